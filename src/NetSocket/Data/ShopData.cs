/*
 * Shop and recharge data: the market's goods and discount, the event shop's rows, the daily
 * recharge rebate's tiers and claim records, and the holders the activity data names.
 */
using System.Collections.Generic;

/// <summary>One market entry: from the market config or the discounted market reply.</summary>
public class ShopItmsInfo
{
    public uint tpid;
    public uint item_id;
    public uint yb;
    public uint sl_stm;
    public uint sl_estm;
    public uint cntleft;
    public uint stm;
    public uint estm;
    public uint dstm;
    public uint destm;
    public uint pcnt;
}

public class ybmktC
{
    public uint discnt;
}

/// <summary>One row of an event shop; mktp is the currency mark the row writes back (1 yb, 7 bound yb).</summary>
public class msg_php_itm
{
    public uint id;
    public uint cnt;
    public uint prices;
    public uint real_prices;
    public uint buycnt;
    public uint isbndyb;
    public uint racid;
    public int mktp;
}

/// <summary>
/// A rebate tier (type 1 a day's top-up, type 2 a count of claimed days), or one of the player's
/// claim records (id 0 and flag 0 for a top-up not yet claimed; flag 1 claimed once, 2 done).
/// </summary>
public class msg_recharge_info
{
    public uint id;
    public uint type;
    public uint begin;
    public uint end;
    public uint tpval;
    public msg_recharge_info_awd awd;
    public uint agam;
    public msg_recharge_info_attack attchk;
    public uint flag;
    public uint yb;
}

public class msg_recharge_info_awd
{
    public uint gold;
    public uint bndyb;
    public List<ItemInfo> item;
    public List<EquipInfo> eqp;
}

/// <summary>
/// The extra condition of a second claim: type 1 vip, 2 equipment id range, 3 fb count, 4 forge
/// level, 5 weapon add level; min and max are inclusive.
/// </summary>
public class msg_recharge_info_attack
{
    public uint type;
    public uint min;
    public uint max;
}

public class msg_recharge_continuity
{
    public uint id;
    public uint flag;
}

public class msg_cards
{
}

public class msg_fetched_cards
{
}

public class sell
{
}

public class market_data
{
}

public class msg_richmanlog
{
}
