using System.Collections.Generic;

/// <summary>The NPCs on the current map, by their NPC id.</summary>
public class NpcManager
{
    public static NpcManager Instance = new NpcManager();
    public readonly Dictionary<uint, NPCController> npcs = new Dictionary<uint, NPCController>();

    public NPCController GetNpc(uint npcid)
    {
        NPCController npc;
        npcs.TryGetValue(npcid, out npc);
        return npc;
    }
}
