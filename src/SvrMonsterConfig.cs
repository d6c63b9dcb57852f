using Cross;

/// <summary>The monsters (Resources/Config/svr_monster.json): "monster" by id ({id, name}).</summary>
public class SvrMonsterConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("svr_monster");

    public Variant get_monster_data(Variant monid)
    {
        return conf["monster"][monid._int];
    }
}
