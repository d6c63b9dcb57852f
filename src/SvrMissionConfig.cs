using Cross;

/// <summary>
/// The missions (Resources/Config/svr_mission.json): "mis" by id (name with its "(%s/%s)" progress,
/// type, camp, the NPCs that give and take it, awards, rmis), and the rare missions "rmis" by id.
/// </summary>
public class SvrMissionConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_mission");

    /// <summary>Mission id as a character of camp sees it; a mission of another camp is none.</summary>
    public Variant get_mission_conf(uint id, uint camp)
    {
        Variant mis = table["mis"][id.ToString()];
        if (mis != null && mis.ContainsKey("camp") && mis["camp"]._uint != camp) return null;
        return mis;
    }

    public string getMisName(uint id)
    {
        Variant mis = table["mis"][id.ToString()];
        return mis == null ? string.Empty : mis["name"]._str;
    }

    /// <summary>Every mission, in the table's order.</summary>
    public System.Collections.Generic.List<Variant> get_missions()
    {
        return table["mis"]._dct;
    }

    public Variant get_rmis_conf(int id)
    {
        return table["rmis"][id.ToString()];
    }
}
