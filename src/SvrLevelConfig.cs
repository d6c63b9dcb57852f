using Cross;

/// <summary>The levels (dungeons) by id (Resources/Config/svr_level.json).</summary>
public class SvrLevelConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_level");

    public Variant get_level_data(uint ltpid)
    {
        return table[ltpid.ToString()];
    }
}
