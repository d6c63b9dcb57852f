using Cross;

/// <summary>The NPCs as the server knows them (Resources/Config/npc.json): "npc" by id.</summary>
public class SvrNpcConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("npc");

    public Variant get_npc_data(uint npcid)
    {
        return conf["npc"][npcid.ToString()];
    }
}
