/// <summary>Where a walk is bound: the NPC to reach and the map it stands on.</summary>
public class moveTarget
{
    public int npcId;
    public uint finalMapId;
}
