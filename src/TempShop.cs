/// <summary>What the shop's buy pad is opened for: the item, and the shop (npc) and market tab that sell it.</summary>
public class TempShop
{
    public string buyType;
    public uint tpid;
    public uint npcid;
    public int mktp;
    public int gift_cid;
}
