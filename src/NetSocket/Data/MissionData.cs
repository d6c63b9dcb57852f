/*
 * Missions and achievements as the mission messages carry them.
 */
using System.Collections.Generic;

public class misacept
{
    public uint misid;
    public uint cntleft;
    /// <summary>
    /// km is a list of monid and cnt pairs. misacept also has its own top-level monid and cnt
    /// fields, which are separate from that list.
    /// </summary>
    public List<km> km;
    public List<colm> colm;
    public uint kp;
    public uint pzkp;
    public uint pzckp;
    public uint fintm;
    public uint mis_skil;
    public uint monid;
    public uint cnt;
    public uint colmid;
}

/// <summary>
/// km is a struct, so entries read from a List&lt;km&gt; are copies. A changed entry must be
/// written back by index.
/// </summary>
public struct km
{
    public uint monid;
    public uint cnt;
}

public class misline
{
    public uint lineid;
    public uint curmis;
}

public class prog
{
    public uint id;
    public uint cnt;
}

public class rqual
{
    public uint id;
    public uint qual;
    public uint failcnt;
    public uint freecnt;
}

public class misskil_cds
{
    public uint id;
    public uint cd;
}

public class mis_append
{
    public uint misid;
    public awd awd;
    public goal goal;
}

public class awd
{
    public uint id;
    public uint qual;
}

/// <summary>
/// goal has the same fields as awd but is a separate type, so the two are not interchangeable.
/// </summary>
public class goal
{
    public uint id;
    public uint qual;
}

public class rmis_share
{
    public uint id;
    public uint cnt;
    public uint fincnt;
    public bool dalyawd;
}

public class msg_rmisarry
{
    public uint rmis_id;
    public uint acpmis;
    public uint finmis;
}

public class killmons
{
    public uint gid;
    public List<km> km;
}

/// <summary>
/// msg_ach has the fields of msg_achives, id and tm, plus the bool awd.
/// </summary>
public class msg_ach
{
    public uint id;
    public uint tm;
    public bool awd;
}

public class msg_curr
{
    public uint id;
    /// <summary>
    /// tar here is a list of msg_tar, which is unrelated to the tar class used by awdacts and
    /// festact.
    /// </summary>
    public List<msg_tar> tar;
}

public class msg_tar
{
    public uint tid;
    public uint fin;
    public uint cnt;
}

public class msg_achives
{
    public uint id;
    public uint tm;
}
