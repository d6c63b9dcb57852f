/// <summary>The entry to a level (GUIManager.ScriptEnter), opened by the NPC that leads into it.</summary>
public class GUIScriptEnter : PadBase
{
    public uint ltpid;
    public uint npcid;

    /// <summary>Shows the entry to level ltpid, given by NPC npcid.</summary>
    public void EnterScript(uint ltpid, uint npcid)
    {
        this.ltpid = ltpid;
        this.npcid = npcid;
        ShowPad(true);
    }
}
