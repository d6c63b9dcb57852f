using System;

/// <summary>The player's VIP state as the server tells it.</summary>
public class VipInfoData
{
    public vip_info info = new vip_info();

    /// <summary>When the VIP state ends, in seconds.</summary>
    public uint expireTime { get { return info.expire; } }

    /// <summary>Hands the VIP data of a player (cid 0: the player's own) to back.</summary>
    public void getVipData(uint cid, uint tp, Action<vip_info> back)
    {
        back(info);
    }
}
