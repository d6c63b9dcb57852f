using System;
using UnityEngine;

/// <summary>
/// The tips over the screens: messages, questions, the buff tip, the team finder, a page's help,
/// an item's sources and the shop's buy pad. A tip is a view under the UI root (Resources/GUI),
/// made the first time it shows.
/// </summary>
public class UIToolTipManager : MonoBehaviour
{
    public static UIToolTipManager Instance;

    void Awake()
    {
        Instance = this;
    }

    public void ShowPopTipMessage(string msg, PopTipMsgType type, int delay = 0, bool html = false)
    {
        GameObject tip = GUIManager.Instance.GetPanelObj("PopTipMessage");
        tip.GetComponent<UILabel>().text = msg;
        tip.SetActive(true);
    }

    /// <summary>A question: Yes and No close it and run their action (No shows only with showNo).</summary>
    public void ShowDialogTip(string msg, Action yes, Action no, bool showNo, string yesText, string noText)
    {
        GameObject tip = GUIManager.Instance.GetPanelObj("DialogTip");
        tip.transform.Find("Text").GetComponent<UILabel>().text = msg;
        SetDialogButton(tip, "Yes", yesText, yes);
        SetDialogButton(tip, "No", noText, no).SetActive(showNo);
        tip.SetActive(true);
    }

    /// <summary>A question with both answers (the system's form of ShowDialogTip).</summary>
    public void ShowSystemTip(string msg, Action yes, Action no, string yesText, string noText)
    {
        ShowDialogTip(msg, yes, no, true, yesText, noText);
    }

    GameObject SetDialogButton(GameObject tip, string name, string text, Action action)
    {
        GameObject button = tip.transform.Find(name).gameObject;
        button.GetComponentInChildren<UILabel>(true).text = text;
        UIEventListener.Get(button).onClick = go =>
        {
            tip.SetActive(false);
            if (action != null) action();
        };
        return button;
    }

    public void ShowBuffPad(bool isShow, msg_state_par data, Transform target)
    {
        UIToolBuffTip tip = GUIManager.Instance.GetPanelObj("UIToolBuffTip").GetComponent<UIToolBuffTip>();
        if (isShow)
            tip.ShowTip(data, target);
        tip.gameObject.SetActive(isShow);
    }

    public void ShowHelpTip(string txt)
    {
        ShowText("HelpTip", txt);
    }

    /// <summary>Where an item comes from: the item's sources tip, named after it.</summary>
    public void ShowItemOrigian(bool isShow, BagItem item, object caller = null)
    {
        if (isShow)
            ShowText("ItemOrigin", SystemManager.database.GetLanguagePark("itemname", item.info.tpid.ToString()));
        else
            GUIManager.Instance.GetPanelObj("ItemOrigin").SetActive(false);
    }

    /// <summary>The shop's buy pad for an item, named after it.</summary>
    public void ShowShopSecondPad(bool isShow, TempShop item)
    {
        if (isShow)
            ShowText("ShopSecondPad", SystemManager.database.GetLanguagePark("itemname", item.tpid.ToString()));
        else
            GUIManager.Instance.GetPanelObj("ShopSecondPad").SetActive(false);
    }

    /// <summary>An item's tip, named after it.</summary>
    public void ShowPad(bool isShow, BagItem item)
    {
        if (isShow)
            ShowText("ItemTip", SystemManager.database.GetLanguagePark("itemname", item.info.tpid.ToString()));
        else
            GUIManager.Instance.GetPanelObj("ItemTip").SetActive(false);
    }

    /// <summary>Hides the help and item tips.</summary>
    public void SetToolTipsHide()
    {
        GUIManager.Instance.GetPanelObj("HelpTip").SetActive(false);
        GUIManager.Instance.GetPanelObj("ItemOrigin").SetActive(false);
    }

    void ShowText(string tipName, string text)
    {
        GameObject tip = GUIManager.Instance.GetPanelObj(tipName);
        tip.GetComponent<UILabel>().text = text;
        tip.SetActive(true);
    }

    /// <summary>The team finder: the team panel's page of published teams.</summary>
    public void ShowTeamPanelTip()
    {
        GUIManager.Teampanel.ShowPad(true, 2);
    }
}
