using UnityEngine;

/// <summary>
/// The shop pad (GUIManager.PadShop): the recharge page (RechargePanel) among its pages. A caller
/// picks the page it opens on (2, recharge, for a player short of yb) and then shows it; while a
/// payment waits a spinner (juhua) shows, and the SDK's answer closes it.
/// </summary>
public class OnlineShop : RechargePanel
{
    public int currentToggle;
    public GameObject juhua;

    public void CloseJuhua()
    {
        if (juhua != null) juhua.SetActive(false);
    }

    public void SetCurrentToggle(int toggle)
    {
        currentToggle = toggle;
    }

    public void ShowPad()
    {
        ShowPad(true);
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
