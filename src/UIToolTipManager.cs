using System.Collections.Generic;

/// <summary>
/// The tips over the screens: messages, help, the shop's buy pad, an item's tip and where an item
/// comes from. It keeps what each shows (null once hidden).
/// </summary>
public class UIToolTipManager
{
    public static UIToolTipManager Instance = new UIToolTipManager();
    public readonly List<string> popTips = new List<string>();
    public string helpTip;
    public TempShop shopItem;
    public BagItem itemTip;
    public BagItem itemOrigin;

    public void ShowPopTipMessage(string msg, PopTipMsgType type, int time = 0)
    {
        popTips.Add(msg);
    }

    public void ShowHelpTip(string text)
    {
        helpTip = text;
    }

    /// <summary>The shop's pad for buying one item (what, where, in which market tab).</summary>
    public void ShowShopSecondPad(bool isShow, TempShop shop)
    {
        shopItem = isShow ? shop : null;
    }

    public void ShowPad(bool isShow, BagItem item)
    {
        itemTip = isShow ? item : null;
    }

    /// <summary>Where the item can be had.</summary>
    public void ShowItemOrigian(bool isShow, BagItem item)
    {
        itemOrigin = isShow ? item : null;
    }
}
