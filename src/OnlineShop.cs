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

    public override void ShowPad(bool isShow, int toggle)
    {
        SetCurrentToggle(toggle);
        ShowPad(isShow);
    }

    /// <summary>Whether the market sells the item.</summary>
    public bool CheckSkillItemIsSell(int tpid)
    {
        return LoadConfigManager.svrMarketConfig.get_market_sellitem_by_tpid(tpid) != null;
    }
}
