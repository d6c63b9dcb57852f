/*
 * Teams as the team messages carry them: a published team (its leader and the dungeon it goes to)
 * and a teammate.
 */
public class team_info
{
    public uint tid;
    public uint ltpid;
    public uint ldiff;
    public uint lcarr;
    public uint lsex;
    public string lname;
    public uint curcnt;
    public uint llevel;
    public uint camp;
}

public class team_teammate
{
    public uint cid;
    public uint sex;
    public uint camp;
    public uint carr;
    public string name;
    public uint level;
    public uint carrlvl;
}
