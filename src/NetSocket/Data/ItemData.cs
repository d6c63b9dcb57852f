/*
 * Items and equipment as the item, bag, trade and merge messages carry them. An equipment entry
 * is an item with more to it, and an item is a bag entry with more to it.
 */
using System.Collections.Generic;
using Cross;

/// <summary>
/// itemInfo keeps ci and nci as lists of this base type, so their entries carry only these five
/// fields.
/// </summary>
public class BaseItemInfo
{
    public uint id;
    public uint tpid;
    public uint cnt;
    public bool bnd;
    public uint expire;
}

public class ItemInfo : BaseItemInfo
{
    /// <summary>The item's quality, from its config (BagItem.Init).</summary>
    public uint qual;
    public uint flvl;
    public int flvl_exp;
    public int fpe_exp;
    public uint fpt;
    public uint fp;
    /// <summary>
    /// exatt is an int here, but in msg_eqp a field of the same name is a bool.
    /// </summary>
    public int exatt;
    public uint flag;
    public List<StoneInfo> stn;
    public uint veriex_cnt;
    public AdditionAttInfo addition_att;
    /// <summary>
    /// bcnt, kcnt and brk appear both directly on ItemInfo and inside wh, whose Wh type has the
    /// same three fields. They are separate storage, and nothing in these types keeps the two
    /// copies equal.
    /// </summary>
    public uint fh;
    public uint dura;
    public Wh wh;
    public uint bcnt;
    public uint kcnt;
    public bool brk;
    public int aw;
    public int aw_sk;
    public int aw_sk_lvl;
    public int grdlvl;
    public int fpe_lvl;
    public int suit_lvl;
    public int gs_lvl;
    public int gs_exp;
    public int gs_achive;
    public int gs_lock;
    /// <summary>
    /// btatt and tmpbtatt are two independent lists of the same Btatt type. Both are null until
    /// assigned.
    /// </summary>
    public List<Btatt> btatt;
    public List<Btatt> tmpbtatt;
}

public class EquipInfo : ItemInfo
{
    public bool exatt_show;
    public uint t_lvl;
    public uint avatar_id;
    public uint avatar_expire;
}

public class StoneInfo
{
    public uint id;
    public uint tpid;
    public bool bnd;
    public uint idx;
    /// <summary>
    /// is_active is a Cross.Variant rather than a bool, so it cannot be used directly as a
    /// condition.
    /// </summary>
    public Variant is_active;
}

public class Btatt
{
    public int id;
    public int lvl;
    public int idx;
}

public class AdditionAttInfo
{
    public uint att_id;
    public uint att_lvl;
}

public class Wh
{
    public uint bcnt;
    public uint kcnt;
    public bool brk;
}

/// <summary>
/// itemInfo differs from ItemInfo only in letter case. C# treats them as distinct types. This one
/// groups lists of three levels of the item hierarchy: EquipInfo in eqp, ItemInfo in itm, and
/// BaseItemInfo in ci and nci.
/// </summary>
public class itemInfo
{
    public List<EquipInfo> eqp;
    public uint maxi;
    public uint total_cnt;
    public uint begin_idx;
    public List<ItemInfo> itm;
    public List<BaseItemInfo> ci;
    public List<BaseItemInfo> nci;
}

/// <summary>
/// OtherItemInfo repeats many ItemInfo fields but does not derive from BaseItemInfo, so it cannot
/// be used where an item of that hierarchy is expected.
/// </summary>
public class OtherItemInfo
{
    public uint id;
    public uint tpid;
    public uint flvl;
    public int flvl_exp;
    public uint fpt;
    public uint fp;
    public uint flag;
    public uint cnt;
    public int exatt;
    public uint make_att;
    public uint exatt_ex;
    public bool exatt_show;
    public AdditionAttInfo addition_att;
    public uint fh;
    public int aw;
    public int aw_sk;
    public int aw_sk_lvl;
    public int lolvl;
}

public class msg_eqp
{
    public uint tpid;
    public uint flvl;
    public bool exatt;
    public uint id;
}

public class msg_remote_eqp
{
    public uint tpid;
    public uint flvl;
    public bool exatt_show;
}

public class msg_cost_itms
{
    public uint cnt;
    public uint id;
}

/// <summary>
/// msg_modcnts is a struct with the same fields as the class msg_cost_itms. Assigning it copies the
/// values, and a default msg_modcnts is never null.
/// </summary>
public struct msg_modcnts
{
    public uint cnt;
    public uint id;
}

public class msg_merge_rate
{
    public uint id;
    public uint succ_subrate;
    public uint fail_addrate;
}

public class itmsC
{
    public uint tpid;
    public uint cnt;
    public uint tp;
}

public class msg_itm
{
    public uint id;
    public uint cnt;
}

public class gld
{
    public uint gold;
}

/// <summary>
/// eqp, itm and gold are separate references, and any of them can be null. The gold amount is
/// reached through two levels, as gold.gold.
/// </summary>
public class dropItem
{
    public uint dpid;
    public uint left_tm;
    public uint x;
    public uint y;
    public EquipInfo eqp;
    public ItemInfo itm;
    public gld gold;
}
