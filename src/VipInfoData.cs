using System;
using System.Collections.Generic;

/// <summary>The player's VIP state as the server tells it, and the extra level entries it gives.</summary>
public class VipInfoData
{
    public vip_info info = new vip_info();
    /// <summary>The extra entries a day by level id.</summary>
    public readonly Dictionary<int, int> ltpcnts = new Dictionary<int, int>();

    /// <summary>When the VIP state ends, in seconds.</summary>
    public uint expireTime { get { return info.expire; } }

    /// <summary>Hands the VIP data of a player (cid 0: the player's own) to back.</summary>
    public void getVipData(uint cid, uint tp, Action<vip_info> back)
    {
        back(info);
    }

    public bool isVip()
    {
        return info.expire > NetSocket.Connection.cur_server_tm / 1000;
    }

    public int getLtpcntByID(int ltpid)
    {
        int cnt;
        return ltpcnts.TryGetValue(ltpid, out cnt) ? cnt : 0;
    }
}
