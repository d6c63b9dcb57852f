using Cross;

/// <summary>
/// The server's dungeon table (Resources/Config/svr_level.json), by dungeon id: its difficulties
/// ("diff_lvl": lv, the entries a day "cnt" and the entry checks "attchk"), its id (tpid), its
/// kind (lmtp, 2: a team's) and the missions it needs (acceptmis in progress, premis handed in,
/// finmis not handed in).
/// </summary>
public class SvrLevelConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_level");

    public Variant get_level_data(uint ltpid)
    {
        return table[ltpid.ToString()];
    }
}
