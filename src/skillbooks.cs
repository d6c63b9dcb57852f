/// <summary>A skill book (attack or support): its level, the career level it needs, and whether the player has it.</summary>
public class skillbooks
{
    public uint bkid;
    public uint bk_lvl;
    public uint carr_lvl;
    public bool islearn;
}
