/// <summary>The player's character as the server tells it.</summary>
public class RoleInfo
{
    public uint cid;
    public string name;
    public uint level;
    public uint carr;
    public uint sex;
    public uint camp;
    public string user_name;
    public uint yb;
}
