/// <summary>A gate on a map: its tile (x, y) and the map it leads to (goto_pos).</summary>
public class LinkInfo
{
    public int x;
    public int y;
    public uint goto_pos;
}
