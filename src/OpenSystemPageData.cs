/// <summary>A page of a system (group, key) and the player level that opens it.</summary>
public class OpenSystemPageData
{
    public int group;
    public int key;
    public int OpenLevel;
}
