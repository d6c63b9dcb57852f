/// <summary>The new-server events panel; SetCurrentType picks the event page it opens on.</summary>
public class Pad_NewServerActive : PadBase
{
    public int curType;
    public int curPage;
    public int curIndex;

    public void SetCurrentType(int type, int page, int index)
    {
        curType = type;
        curPage = page;
        curIndex = index;
    }
}
