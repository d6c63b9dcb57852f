/// <summary>
/// One step of a tutorial guide (SystemManager.database.GetGuildDataByID(GuildID, GuildIndex)),
/// a row of Resources/Data/guild.json. Flags are 0/1; a text the step has none of is empty.
/// </summary>
public class GuildData
{
    public int GuildID;
    public int GuildIndex;
    public int OpenTaskID;
    public int OpenLevel;
    public int GuildIsOver;
    public int ShowNpc;
    public float NpcPos;
    public int IsMirror;
    public string NpcWords = string.Empty;
    public string AudioSource = string.Empty;
    public string GuildPanel = string.Empty;
    public int ShowArrow;
    public string objPath = string.Empty;
    public int ArrowDir;
    public int IsNewIcon;
    public string NewIconName = string.Empty;
    public string NeedMethodPanel = string.Empty;
    public string NeedMethod = string.Empty;
    public string NeedMethodParam = string.Empty;
    public string CheckMethod = string.Empty;
    public int isAnyArea;
    public int NeedCollider;
    public int AutoRunNext;
}
