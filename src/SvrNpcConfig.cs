using Cross;

/// <summary>
/// The NPCs as the server knows them (Resources/Config/svr_npc.json): "npc" by id (camp, the levels
/// it enters, lentry), and the dialogues "dialog" by id, lines split by "|".
/// </summary>
public class SvrNpcConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_npc");

    public Variant get_npc_data(uint npcid)
    {
        return table["npc"][npcid.ToString()];
    }

    public string get_dialog(uint did)
    {
        return (string)table["dialog"][did.ToString()];
    }
}
