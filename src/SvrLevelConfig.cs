using Cross;

/// <summary>The levels (dungeons) by id (Resources/Config/level.json).</summary>
public class SvrLevelConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("level");

    public Variant get_level_data(uint ltpid)
    {
        return conf[ltpid.ToString()];
    }
}
