using System.Collections.Generic;

/// <summary>The player's skills (GameDataManager.skillData): the skill books learned, by id.</summary>
public class SkillData
{
    readonly Dictionary<uint, skillbooks> books = new Dictionary<uint, skillbooks>();

    public Dictionary<uint, skillbooks> get_book_list()
    {
        return books;
    }
}
