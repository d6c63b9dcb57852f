using Cross;

/// <summary>
/// The NPCs as the server knows them (Resources/Config/npc.json): "npc" by id (camp, the levels
/// it enters, lentry), and the dialogues "dialog" by id, lines split by "|".
/// </summary>
public class SvrNpcConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("npc");

    public Variant get_npc_data(uint npcid)
    {
        return conf["npc"][npcid.ToString()];
    }

    public string get_dialog(uint did)
    {
        return (string)conf["dialog"][did.ToString()];
    }
}
