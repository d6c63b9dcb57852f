using System.Collections.Generic;

/// <summary>An NPC as the client shows it (SystemManager.database.npcIndexs), a row of Resources/Data/npc.json.</summary>
public class NpcData
{
    public int id;
    public int modelId;
    public string name = string.Empty;
    public float modelscale;
    public List<string> sounds = new List<string>();

    /// <summary>The NPC's voice lines, one of which plays when its dialogue opens.</summary>
    public List<string> GetSoundNames()
    {
        return sounds;
    }
}
