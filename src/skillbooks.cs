/// <summary>A skill book the player has learned, and its level.</summary>
public class skillbooks
{
    public uint id;
    public uint bk_lvl;
}
