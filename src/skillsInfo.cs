/// <summary>
/// One skill of the player or of a book's slot list: the server's values (book, level, points,
/// education id) and what the skill panel works out for it (slot index, top level, learned,
/// upgradable, mark).
/// </summary>
public class skillsInfo : baseSkillInfo
{
    public uint bkid;
    public uint bk_lvl;
    public uint spt;
    public uint edu_id;
    public uint maxlvl;
    public int idx;
    public bool islearn;
    public bool can_up_lvl;
    public string mark;
}
