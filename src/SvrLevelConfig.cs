using Cross;

/// <summary>
/// The server's dungeon table (Resources/Config/svr_level.json), by dungeon id: its difficulties
/// ("diff_lvl": lv, the entries a day "cnt" and the entry checks "attchk").
/// </summary>
public class SvrLevelConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_level");

    public Variant get_level_data(uint ltpid)
    {
        return table[ltpid.ToString()];
    }
}
