/// <summary>A map's size in tiles (mapInfo.param).</summary>
public class mapParam
{
    public int width;
    public int height;
}
