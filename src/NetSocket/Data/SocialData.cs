/*
 * Lottery, worship, clan, quick-bar and player-action data that those messages carry.
 */
using System.Collections.Generic;
using Cross;

public class msg_lotterylogs
{
    public uint id;
    public uint tpid;
    public uint lolvl;
    public uint cnt;
    public int exatt;
    public int make_att;
    public int par;
    public string name;
}

public class msg_lottery_tmp_awd
{
    public uint id;
    public uint cnt;
    public int bnd;
    /// <summary>
    /// vip_awd is the only field here typed as Cross's Variant, while the other three are plain
    /// numbers; bnd is signed, cnt unsigned.
    /// </summary>
    public Variant vip_awd;
}

public class msg_lottery_all_tmp_awd
{
    public uint lolvl;
    /// <summary>
    /// tmp_awd lists the awards under this one lolvl and is null until assigned.
    /// </summary>
    public List<msg_lottery_tmp_awd> tmp_awd;
}

public class msg_lotpts
{
    public uint lotpt_lvl;
    public uint lotpt;
}

public class msg_rout
{
    public uint lvl;
    public List<itmsC> itms;
}

public class msg_worship_wscnt
{
    public uint id;
    public uint cnt;
}

public class msg_worship_logs
{
    public uint wsid;
    public string nm;
    public uint cid;
    public uint tm;
}

public class msg_worship_god
{
    public uint cid;
    public string name;
    public uint sex;
    public int camp;
    public uint carr;
    public int carrlvl;
    /// <summary>
    /// Equipment appears twice, Eqps as EquipInfo objects and eqp as msg_eqp entries, and the class
    /// has both name and nm; each is filled or left null on its own.
    /// </summary>
    public List<EquipInfo> Eqps;
    public List<msg_eqp> eqp;
    public int clanid;
    public int expire;
    public string nm;
}

public class msg_techproc
{
    public uint tp;
    public uint itmtpid;
    public uint techproc;
}

public class msg_quickbar
{
    public uint pos;
    public uint linktp;
    public uint id;
    public uint tpid;
}

public class Pkgs
{
    public uint val;
    public string name;
}

/// <summary>
/// C# names are case-sensitive, so this class cross does not clash with the Cross namespace the
/// file imports.
/// </summary>
public class cross
{
    public uint cross_id;
    /// <summary>
    /// to_pos is null until set; its x and y live in the nested to_posC.
    /// </summary>
    public to_posC to_pos;
    public class to_posC
    {
        public uint x;
        public uint y;
    }
}

public class msg_ques
{
    public uint id;
    public uint choice;
}

/// <summary>An answer of the quiz (s2c_ply_msg tp 57): right (flag 1) or not, and the exp it gave.</summary>
public class msg_answer_list
{
    public uint flag;
    public uint exp;
}

/// <summary>A buddy: the player's cid (fcid).</summary>
public class msg_buddy
{
    public uint fcid;
}
