/// <summary>
/// The player's mission tracking (PlayerManager.Instance.mission): the links a mission's text
/// carries to go where it is done, "[url=&lt;event&gt;_&lt;kind&gt;_&lt;id&gt;]", which the track panel follows.
/// </summary>
public class Mission
{
    /// <summary>Set when the track's lines are to be made again, for the track panel (not in this part of the client).</summary>
    public bool trackChanged;

    public void RefreshMisTrack(string misid)
    {
        trackChanged = true;
    }

    /// <summary>A link that takes the player to NPC npcid (event: the way, e.g. fly_1).</summary>
    public string get_npc_trans_event(uint npcid, int type, string onClick, string evt)
    {
        return Link(evt + "_npc_" + npcid);
    }

    /// <summary>A link that takes the player to where mission misid's goal is.</summary>
    public string get_Goal_trans_event(uint misid, string onClick, string evt)
    {
        return Link(evt + "_mis_" + misid);
    }

    /// <summary>The hint for mission misid while the character is below the level lvl it needs.</summary>
    public string LevelMisList(int misid, int lvl)
    {
        return "[e64c2e]" + DebugTrace.Printf(SystemManager.database.GetLanguagePark("mission_manager", "need_lvl"), lvl.ToString()) + "[-]\n";
    }

    static string Link(string url)
    {
        return " [u][url=" + url + "]" + SystemManager.database.GetLanguagePark("mission_manager", "go") + "[/url][/u]";
    }
}
