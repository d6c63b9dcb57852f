/*
 * Awards, rankings, activities and VIP state as their replies carry them.
 */
using System.Collections.Generic;

/// <summary>
/// ccnt, tccnt and fetched are all uint, so none of them can go below zero; a subtraction between
/// them that would go negative wraps around to a large value instead.
/// </summary>
public class msg_clogawd
{
    public uint ccnt;
    public uint tccnt;
    public uint fetched;
}

public class msg_day_awd
{
    public uint day;
    /// <summary>
    /// fetched and fetched_vip are two separate lists with no initializer, so each stays null until
    /// assigned. Code that reads Count or iterates them has to allow for null.
    /// </summary>
    public List<uint> fetched;
    public List<uint> fetched_vip;
}

public class msg_signin_awd
{
    public List<uint> signday;
    public List<uint> fetched;
}

/// <summary>
/// This type carries cid, camp and nm, as msg_rnkary and msg_pt_plys_ary do. The three share no
/// base type, so an instance of one cannot be passed where another is expected.
/// </summary>
public class msg_w_hexp_rnks
{
    public uint cid;
    public uint hexpt;
    public uint carr;
    public uint camp;
    public string nm;
}

public class msg_rnkary
{
    public uint kp;
    public uint ac;
    public uint camp;
    public string nm;
}

public class msg_recallexps
{
    public uint misget;
    public uint lvlget;
    public uint miscnt;
    public uint misexp;
    public uint lvlcnt;
    public uint lvlexp;
}

public class msg_fguess
{
    public uint curstrp;
    public uint lvl;
    public uint gid;
    public List<uint> ary;
    public uint bpt;
    public uint ppt;
    public uint opt;
}

public class msg_ary
{
    public uint cid;
    public uint fgid;
    public string nm;
}

public class msg_cardgame
{
    public uint getawd_cnt;
    public List<msg_cardgame_cards> cards;
}

public class msg_cardgame_cards
{
    public uint id;
    public uint pt;
    public uint fcnt;
    public uint ybbuy;
}

public class msg_pt_plys_ary
{
    public uint cid;
    public uint pt;
    public uint camp;
    public string nm;
    /// <summary>
    /// sideid is an int, while every other number in this type is a uint.
    /// </summary>
    public int sideid;
}

/// <summary>
/// Every number here is an int except rnkv, which is a uint. In C#, adding or comparing rnkv with
/// any of the int fields promotes both operands to long.
/// </summary>
public class msg_rank_info
{
    public int lvl;
    public int resetlvl;
    public int ltpid;
    public int besttm;
    public int tm;
    public int clanid;
    public int whid;
    public int whtp;
    public int whlv;
    public int wexp;
    public int pid;
    public int plvl;
    public int qual;
    public int rari;
    public int attper;
    public string pname;
    public int tpid;
    public int itmid;
    public string par;
    public int ipar;
    public uint rnkv;
    public int svrid;
    public string svrnm;
    public int cid;
    public int carr;
    public int carrlvl;
    public string name;
    public int sex;
    public int vip;
    public int camp;
    public int man;
    public int mlvl;
    public int mcarr;
    public int mcarrlvl;
    public int woman;
    public int wlvl;
    public int wcarr;
    public int wcarrlvl;
    public string mnm;
    public string wnm;
}

/// <summary>
/// pls is a struct, so an element read out of a List&lt;pls&gt; (as in msg_cclan_res.pls) is a
/// copy. Setting its fields changes nothing in the list until the copy is written back at its
/// index.
/// </summary>
public struct pls
{
    public uint cid;
    public uint rnkv;
    public string name;
}

public class awdacts
{
    public uint id;
    public List<tar> tar;
}

/// <summary>
/// tar entries are held two ways: as a list in awdacts.tar and as dictionary values keyed by uint
/// in festact.tar.
/// </summary>
public class tar
{
    public uint tid;
    public uint leftcnt;
    public bool selfgot;
    public uint monid;
    public uint cnt;
    public bool can_get_awd;
}

/// <summary>
/// A default ranks value has clid 0 and clname null.
/// </summary>
public struct ranks
{
    public uint clid;
    public string clname;
}

public class ybract
{
    public uint expire_tm;
    public bool act_over;
    public bool gotawd;
    /// <summary>
    /// ybract and csract both hold rnkary entries, but here the list is named _rnkary and self_ybs
    /// is an int. In csract the list is rnkary and self_ybs is a uint. Code written against one
    /// does not compile against the other.
    /// </summary>
    public List<rnkary> _rnkary;
    public uint self_idx;
    public int self_ybs;
}

public struct rnkary
{
    public uint ybs;
    public string name;
    public uint cid;
    public uint carr;
}

/// <summary>
/// festact is a struct whose only field is a dictionary reference. Copies of a festact share the
/// same Dictionary, and default(festact) has tar null, so tar must be assigned before anything is
/// added.
/// </summary>
public struct festact
{
    public Dictionary<uint,tar> tar;
}

public class csract
{
    public uint expire_tm;
    public bool act_over;
    public bool gotawd;
    public List<rnkary> rnkary;
    public uint self_idx;
    public uint self_ybs;
}

public class shoppingact
{
    public uint tpid;
    public uint buycnt;
}

/// <summary>
/// maxply has the same two fields as shoppingact but is a separate type, so the two are not
/// interchangeable.
/// </summary>
public class maxply
{
    public uint tpid;
    public uint buycnt;
}

public class fbvip_awd
{
    public uint lvl;
    public uint get_state;
}

public class vip_data
{
    public uint ritm;
    public uint lot;
    public uint iawdcnt;
    public uint petracnt;
    public uint lmiscnt;
    public uint reset_attpt;
    public uint resetlvl;
    public uint respawn;
    /// <summary>
    /// lvlcnt is a list of level_data entries, the type declared with the level messages.
    /// </summary>
    public List<level_data> lvlcnt;
    public uint expire;
    public uint trans;
}

/// <summary>
/// The fields come in two matching sets of six: a plain set and a set prefixed with blue. Examples
/// are lmawd_ids and bluelmawd_ids, and dfetch and bluedfetch. A change to one set usually needs
/// the same change in the other.
/// </summary>
public class pvip_data
{
    public List<uint> lmawd_ids;
    public uint dfetch;
    public uint ydfetch;
    public uint sdfetch;
    public uint newfetch;
    public uint specfetch;
    public List<uint> bluelmawd_ids;
    public uint bluedfetch;
    public uint blueydfetch;
    public uint bluesdfetch;
    public uint bluenewfetch;
    public uint bluespecfetch;
}
