using System.Collections.Generic;

/// <summary>The player's character as the server tells it.</summary>
public class RoleInfo
{
    public uint cid;
    public string name;
    public uint level;
    public int carr;
    public uint sex;
    public uint camp;
    /// <summary>The main-line mission the character is on (0: none).</summary>
    public uint cur_mission_id;
    /// <summary>The character's pet (0: none).</summary>
    public int BaoBao_id;
    public uint yb;
    public uint bndyb;
    public uint vip;
    public uint resetlvl;
    public uint carrlvl;
    /// <summary>The server-wide mails whose attachment the character has taken.</summary>
    public List<uint> glbmaillist = new List<uint>();
    public int qexp;
    public int tfexp;
    public uint skexp;
    public uint gold;
    public string user_name;
}
