using System.Collections.Generic;

/// <summary>The player's character as the server tells it.</summary>
public class RoleInfo
{
    public uint cid;
    public string name;
    public uint level;
    public uint carr;
    public uint sex;
    public uint camp;
    public uint yb;
    public uint bndyb;
    public uint vip;
    public uint resetlvl;
    public uint carrlvl;
    public uint gold;
    /// <summary>The server-wide mails whose attachment the character has taken.</summary>
    public List<uint> glbmaillist = new List<uint>();
}
