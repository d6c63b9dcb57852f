/*
 * Players and monsters as the world, show-info and query messages carry them.
 */
using System.Collections.Generic;

/// <summary>
/// Lists and nested messages in every class here have no initializer, so each stays null until the
/// decoder assigns it; check states, pro_shield, iron_shield, moving and atking before reading
/// their fields.
/// </summary>
public class RemotePlayerEnter
{
    public msg_states states;
    public uint max_shield;
    public uint shield;
    public uint shield_recovery_add;
    public uint shield_in_add;
    public uint shield_subdmg;
    /// <summary>
    /// Both shields use the msg_pro_shield shape of line, line_lvl and pt, and each can be null on
    /// its own.
    /// </summary>
    public msg_pro_shield pro_shield;
    public msg_pro_shield iron_shield;
    public uint iid;
    public uint cid;
    public bool isdie;
    public uint x;
    public uint y;
    /// <summary>
    /// speed is a uint here, while MonsterInfo keeps its speed as the float _speed, so moving a
    /// value between them needs a conversion.
    /// </summary>
    public uint speed;
    public uint face;
    public uint rednm;
    public uint invisible;
    public uint lvlsideid;
    public bool in_pczone;
    public bool ghost;
    public uint rev;
    /// <summary>
    /// hp and max_hp are unsigned here but signed in MonsterInfo; in unchecked code, a cast between
    /// them turns values above int.MaxValue negative.
    /// </summary>
    public uint hp;
    public uint max_hp;
    public uint dp;
    public uint max_dp;
    public uint mlmisid;
    public uint teamid;
    public uint follow;
    public msg_moving moving;
    public msg_atking atking;
}

public class RemotePlayerInfo
{
    /// <summary>
    /// Each msg_pvipinfo carries a pf string with its own pvip, ypvip, platvip and platyvip, beside
    /// the single set of those four at the end of this class.
    /// </summary>
    public List<msg_pvipinfo> pvipinfo;
    public uint camp;
    public uint ride_mon_id;
    public uint clanid;
    public string clanname;
    public uint clanc;
    public uint clientflag;
    /// <summary>
    /// eqp holds EquipInfo objects here but only uint values in msg_showinfo, so one list cannot be
    /// assigned to the other.
    /// </summary>
    public List<EquipInfo> eqp;
    public string name;
    public msg_curpet curpet;
    public msg_mount mount;
    public msg_edu_monster edu_monster;
    public msg_edu_equip edu_equip;
    public msg_edu_weapon edu_weapon;
    public msg_edu_pet edu_pet;
    public msg_edu_baobao edu_baobao;
    public msg_edu_wing edu_wing;
    public uint eqp_flvl_total_lvl;
    public uint eqp_stone_total_lvl;
    public uint eqp_talent_total_lvl;
    public uint eqp_fh_total_lvl;
    /// <summary>
    /// The eight eqp total counters mix types: the first four are uint, and these last four are
    /// int, two of them ending in _lvl_id.
    /// </summary>
    public int eqp_grdlvl_total_lvl;
    public int eqp_suit_total_lvl;
    public int eqp_aw_total_lvl_id;
    public int eqp_fpe_total_lvl_id;
    public uint noblv;
    public bool nobshow;
    public List<msg_nob_break> nob_break;
    public uint cid;
    public uint level;
    public uint carr;
    public uint carrlvl;
    public uint sex;
    public uint rednm;
    public List<uint> achs;
    public uint wpnflvl;
    public uint eqpflvl;
    public uint stnlvl;
    public uint rev;
    public uint teamid;
    public uint vip;
    public uint pvip;
    public uint ypvip;
    public uint platvip;
    public uint platyvip;
}

public class MonsterInfo
{
    public uint mid;
    public uint level;
    public uint iid;
    public uint x;
    public uint y;
    public float _speed;
    public uint face;
    public uint invisible;
    public uint lvlsideid;
    public bool isdie;
    public int hp;
    public int max_hp;
    public uint owner_cid;
    public msg_moving moving;
    public msg_atking atking;
    public msg_states states;
    /// <summary>
    /// showinfo nests a msg_showinfo, with its own cid, level, name and equipment ids, inside the
    /// monster record; it is null when not decoded.
    /// </summary>
    public msg_showinfo showinfo;
}

public class msg_moving
{
    public uint start_tm;
    public uint to_x;
    public uint to_y;
}

public class msg_atking
{
    public uint tar_iid;
}

public class msg_states
{
    /// <summary>
    /// Each msg_state_par keeps its own start_tm and end_tm, so the list can hold several states at
    /// once.
    /// </summary>
    public List<msg_state_par> state_par;
}

public class msg_state_par
{
    public int par;
    /// <summary>
    /// The state times are signed int, while msg_moving.start_tm is uint, so comparing the two
    /// needs a cast.
    /// </summary>
    public int start_tm;
    public int end_tm;
    public uint id;
    public bool bless;
}

public class msg_showinfo
{
    public uint cid;
    public uint level;
    public uint carr;
    public uint sex;
    public uint camp;
    public uint carrlvl;
    public List<uint> eqp;
    public string name;
    public msg_edu_equip edu_equip;
    public msg_edu_weapon edu_weapon;
    public msg_edu_wing edu_wing;
}

public class pinfo
{
    public uint exp;
    public uint expex;
    public uint max_hp;
    public uint max_mp;
    public uint max_dp;
    public uint att_pt;
}

public class msg_pro_shield
{
    public uint line;
    public uint line_lvl;
    public uint pt;
}

public class msg_shield_skill
{
    public uint skid;
    public uint sklvl;
}

/// <summary>
/// education has expire where the six msg_edu_* classes have is_active; those six share id, line
/// and line_lvl but are distinct types, so one cannot be assigned to another's field.
/// </summary>
public class education
{
    public uint id;
    public uint line;
    public uint line_lvl;
    public uint expire;
}

public class msg_edu_monster
{
    public uint id;
    public uint line;
    public uint line_lvl;
    public bool is_active;
}

public class msg_edu_equip
{
    public uint id;
    public uint line;
    public uint line_lvl;
    public bool is_active;
}

public class msg_edu_weapon
{
    public uint id;
    public uint line;
    public uint line_lvl;
    public bool is_active;
}

public class msg_edu_pet
{
    public uint id;
    public uint line;
    public uint line_lvl;
    public bool is_active;
}

public class msg_edu_baobao
{
    public uint id;
    public uint line;
    public uint line_lvl;
    public bool is_active;
}

public class msg_edu_wing
{
    public uint id;
    public uint line;
    public uint line_lvl;
    public bool is_active;
}

public class msg_pvipinfo
{
    public string pf;
    public uint pvip;
    public uint ypvip;
    public uint platvip;
    public uint platyvip;
}

public class msg_curpet
{
    public uint petid;
    public uint tpid;
    public uint qual;
    public uint lvl;
    public uint attper;
    public uint exp;
    public uint actp;
    public string name;
}

public class msg_mount
{
    public uint lvl;
    public uint qual;
    public uint exp;
    public bool ride;
}

public class msg_nob_break
{
    public uint lvl;
    public uint exp;
    public uint nobtp;
}
