using System.Collections.Generic;

/// <summary>The player's VIP (GameDataManager.vipInfoData): its level and the extra level entries it gives.</summary>
public class VipInfoData
{
    public uint viplvl;
    /// <summary>The extra entries a day by level id.</summary>
    public readonly Dictionary<int, int> ltpcnts = new Dictionary<int, int>();

    public bool isVip()
    {
        return viplvl > 0;
    }

    public int getLtpcntByID(int ltpid)
    {
        int cnt;
        return ltpcnts.TryGetValue(ltpid, out cnt) ? cnt : 0;
    }
}
