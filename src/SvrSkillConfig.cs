using Cross;

/// <summary>The server's skill table (Resources/Config/svr_skill.json): the skill books ("book", by id: carr_lvl, bk_lvl levels).</summary>
public class SvrSkillConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_skill");

    public Variant get_book_conf(int id)
    {
        return table["book"][id.ToString()];
    }
}
