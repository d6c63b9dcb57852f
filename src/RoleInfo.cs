/// <summary>The player's character as the server tells it.</summary>
public class RoleInfo
{
    public uint cid;
    public string name;
    public uint level;
    public int carr;
    public uint sex;
    public uint camp;
    public uint yb;
    public uint bndyb;
    public uint vip;
    public uint resetlvl;
    public uint carrlvl;
    public int qexp;
    public int tfexp;
    public uint skexp;
    public uint gold;
    public string user_name;
}
