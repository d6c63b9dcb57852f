using Cross;

/// <summary>
/// The missions (Resources/Config/mission.json): "mis" by id ({id, camp, accept: {npc, gld, skexp,
/// skill_book_chk}, goal: {kp, kilmon, colitm, attchk, tm}, carr_goal, awards: {npc}}).
/// </summary>
public class SvrMissionConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("mission");

    /// <summary>Mission id as a character of camp sees it; a mission of another camp is none.</summary>
    public Variant get_mission_conf(uint id, uint camp)
    {
        Variant mis = conf["mis"][id.ToString()];
        if (mis != null && mis.ContainsKey("camp") && mis["camp"]._uint != camp) return null;
        return mis;
    }
}
