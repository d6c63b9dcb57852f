/*
 * Levels, arenas and clan territory as the level messages carry them.
 */
using System.Collections.Generic;

/// <summary>
/// Every field is an int. vip_data.lvlcnt holds a list of these.
/// </summary>
public class level_data
{
    public int ltpid;
    public int collect_cnt;
    public int cnt;
}

/// <summary>
/// m_ply mixes uint fields (cid, level, carr, carrlvl, cwin, crttm) with int fields (svrid, pt,
/// tpt, win, lose, fcnt, tfcnt). Combining a field from each group in arithmetic promotes both to
/// long.
/// </summary>
public class m_ply
{
    public uint cid;
    public int svrid;
    public string svrnm;
    public uint level;
    public uint carr;
    public uint carrlvl;
    public uint cwin;
    public uint crttm;
    public string name;
    public int pt;
    public int tpt;
    public int win;
    public int lose;
    public int fcnt;
    public int tfcnt;
}

public class kprec
{
    public uint mkp;
    public uint kp;
    public uint ckp;
    public uint dc;
    public uint mdc;
    public uint ac;
}

public class msg_level_km
{
    public uint mid;
    public uint cntleft;
    public uint cnt;
}

/// <summary>
/// Each msg_level_sidekm groups a list of msg_level_km entries under one sideid.
/// </summary>
public class msg_level_sidekm
{
    public uint sideid;
    public List<msg_level_km> km;
}

public class msg_level_sidept
{
    public uint sideid;
    public uint pt;
}

public class kumiteply
{
    public uint cid;
    public uint combpt;
    public uint lvl;
    public uint stat;
    public string name;
}

public class sideclan
{
    public uint sideid;
    public uint clanlvl;
    public string clname;
}

public class cltwar
{
    public uint owner_clanid;
    public uint max_clanid;
    public uint max_clanpt;
    public uint self_clanpt;
    /// <summary>
    /// cntleft is an int here, while clcqwar.cntleft is a uint, so only this one can hold a
    /// negative value.
    /// </summary>
    public int cntleft;
}

public class clcqwar
{
    public uint atk_clanid;
    public uint def_clanid;
    public uint cntleft;
}

public class msg_stastic_cost
{
    public uint yb;
    public uint gold;
}

public class msg_lvls
{
    public uint llid;
    public uint end_tm;
    public uint ltpid;
    public uint diff_lvl;
}

public class msg_entercds
{
    public uint cdtp;
    public uint cdtm;
}

public class msg_lvls_info
{
    /// <summary>
    /// diff_besttm holds one msg_diff_besttm pair per diff_lvl. This type also carries its own
    /// single diff_lvl and besttm fields, and nothing here ties those two to the list.
    /// </summary>
    public List<msg_diff_besttm> diff_besttm;
    public uint ltpid;
    public int cntleft;
    public uint fin_diff;
    public uint fcnt;
    public uint diff_lvl;
    public uint besttm;
    public uint score;
    public uint lastetm;
    public uint kmcnt;
}

public class msg_diff_besttm
{
    public uint diff_lvl;
    public uint besttm;
}

public class msg_buy_lvls
{
    public uint ltpid;
    public uint buy_cnt;
}

/// <summary>
/// fin_diff, besttm and diff_lvl are ints here, but the fields of the same names in msg_lvls_info
/// are uints.
/// </summary>
public class msg_ply_res
{
    public int fin_diff;
    public int besttm;
    public uint kmcnt;
    public uint cid;
    public bool has_prz;
    public uint score;
    public List<uint> achives;
    public int diff_lvl;
}

/// <summary>
/// Each entry in winer and loser is an msg_aply. Its points are nested as ainfo.pt, and ainfo may
/// be null.
/// </summary>
public class msg_aply_res
{
    public List<msg_aply> winer;
    public List<msg_aply> loser;
}

public class msg_aply
{
    public ainfo ainfo;
    public uint level;
    public uint carr;
    public uint carrlvl;
    public uint sex;
    /// <summary>
    /// ptchange is the only signed number in msg_aply, so it can carry a negative change.
    /// </summary>
    public int ptchange;
    public string name;
}

public class ainfo
{
    public uint pt;
}

public class msg_cply_res
{
    public uint cid;
    public uint pt;
    public string name;
}

public class msg_cclan_res
{
    public uint clanid;
    /// <summary>
    /// pls is a list of the pls struct declared with the award data.
    /// </summary>
    public List<pls> pls;
}

public class msg_ply_rnk_idx
{
    public uint cid;
    public uint rnk_idx;
}

public class round_change
{
    /// <summary>
    /// preptm is an int here, but kumrs.preptm is a uint.
    /// </summary>
    public int preptm;
    public List<uint> winplycids;
    public uint cur_round;
    public uint round_tm;
    public int ghostcnt;
}

public class kumrs
{
    public uint preptm;
    public uint rndtm;
    public List<rndkpls> rndkpls;
}

public class kumre
{
    public bool ko;
    public List<rndkpls> losekpl;
    /// <summary>
    /// winkpl is a single reference and may be null, while losekpl is a list.
    /// </summary>
    public rndkpls winkpl;
}

public class rndkpls
{
    public uint cid;
    public uint pt;
}

public class msg_clanter_showinfo
{
    public List<msg_eqp> eqp;
    public string name;
    public uint cid;
    public uint level;
    public uint carr;
    public uint sex;
    public uint carrlvl;
}

public class msg_cost_awd
{
    public uint yb;
    public uint gld;
}

public class msg_clanter_show_ply
{
    public uint cid;
    public uint clanc;
    public uint clanid;
    public string name;
}

public class msg_clanter_office_awd
{
    public uint cid;
    public uint clanc;
    public uint state;
}

/// <summary>
/// The nesting runs three levels deep. msg_buildhp holds a list of mon_hp_pers_c, one per mapid.
/// Each of those holds a list of hp_pers_c, one per mid, with its hp_per.
/// </summary>
public class msg_buildhp
{
    public uint clteid;
    public List<mon_hp_pers_c> mon_hp_pers;
}

public class mon_hp_pers_c
{
    public uint mapid;
    public List<hp_pers_c> hp_pers;
}

public class hp_pers_c
{
    public uint mid;
    public uint hp_per;
}

public class msg_lvl_res_info
{
    public uint ltpid;
    public uint tm;
    public uint cid;
    public uint sex;
    public uint carr;
    public string name;
}

public class msg_lvl_res_bfin
{
    public uint tm;
    public uint cid;
    public uint sex;
    public uint carr;
    /// <summary>
    /// eqp here is a list of msg_remote_eqp, which has no id and a bool exatt_show.
    /// msg_clanter_showinfo and msg_arena_showinfos use msg_eqp instead.
    /// </summary>
    public List<msg_remote_eqp> eqp;
    public uint level;
    public uint wpnflvl;
    public uint eqpflvl;
    public uint stnlvl;
    public string name;
}

public class msg_lvlwipe
{
    public uint maxcnt;
    public List<msg_lvlwipe_lvls> lvls;
}

public class msg_lvlwipe_lvls
{
    public uint fintm;
    public uint ltpid;
    public uint diff_lvl;
}

/// <summary>
/// The nested msg_buy_state_arr entries repeat an id of their own, each paired with a cnt.
/// </summary>
public class msg_buy_state
{
    public uint id;
    public List<msg_buy_state_arr> state;
}

public class msg_buy_state_arr
{
    public uint id;
    public uint cnt;
}

public class msg_arena_showinfos
{
    public uint cid;
    public uint level;
    public uint carr;
    public uint sex;
    public uint wpnflvl;
    public uint eqpflvl;
    public uint stnlvl;
    public List<msg_eqp> eqp;
    public string name;
}

public class msg_arena_chrnd
{
    public uint cid;
    public uint rnd;
    public uint sex;
    public uint carr;
    public string name;
}

public class msg_pvipinfo_board
{
    public uint cid;
    public uint sideid;
    public uint kp;
    public uint dc;
    public uint pt;
}

public class msg_lvlshare
{
    public uint tp;
    public uint cntleft;
    public uint buycnt;
    /// <summary>
    /// costbuycnt is the one signed field in msg_lvlshare.
    /// </summary>
    public int costbuycnt;
}
