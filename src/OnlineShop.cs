/// <summary>
/// The shop pad (GUIManager.PadShop). A caller picks the page it opens on (2, recharge, for a
/// player short of yb) and then shows it.
/// </summary>
public class OnlineShop : PadBase
{
    public int currentToggle;

    public void SetCurrentToggle(int toggle)
    {
        currentToggle = toggle;
    }
}
