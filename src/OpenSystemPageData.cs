/// <summary>A page of a game system and the level that opens it (Resources/Data/opensystem.json).</summary>
public class OpenSystemPageData
{
    public int id;
    public int page;
    public int OpenLevel;
}
