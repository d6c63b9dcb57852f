/// <summary>The shop panel: it opens on a tab (SetCurrentToggle) and tells whether the market sells an item.</summary>
public class OnlineShop : PadBase
{
    public int curToggle;

    public void SetCurrentToggle(int toggle)
    {
        curToggle = toggle;
    }

    public override void ShowPad(bool isShow, int toggle)
    {
        SetCurrentToggle(toggle);
        ShowPad(isShow);
    }

    public bool CheckSkillItemIsSell(int tpid)
    {
        return LoadConfigManager.svrMarketConfig.get_market_sellitem_by_tpid(tpid) != null;
    }
}
