using Cross;

/// <summary>
/// The maps by id (Resources/Config/svr_map.json): size in tiles (width, height), the tiles that
/// cannot be walked (blocks, [x, y] each), the gates to other maps (links: x, y, goto_pos),
/// the crossing points (cross: id, x, y, to_x, to_y) and the NPCs on it (npcs).
/// </summary>
public class SvrMapConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_map");

    public Variant get_map_data(uint mapid)
    {
        return table[mapid.ToString()];
    }

    /// <summary>The map NPC npcid stands on, or 0.</summary>
    public uint get_npc_map_id(uint npcid)
    {
        foreach (string id in table.StrKeys)
            if (table[id].ContainsKey("npcs") && table[id]["npcs"]._arr.Exists(n => n._uint == npcid))
                return uint.Parse(id);
        return 0;
    }
}
