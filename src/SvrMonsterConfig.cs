using Cross;

/// <summary>The monsters (Resources/Config/monster.json): "monster" by id ({id, name}).</summary>
public class SvrMonsterConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("monster");

    public Variant get_monster_data(Variant monid)
    {
        return conf["monster"][monid._int];
    }
}
