/// <summary>An attribute row: its name (str), its value text (str2) and its place in the sort order.</summary>
public class ArrDescr
{
    public string str;
    public string str2;
    public int index;
}
