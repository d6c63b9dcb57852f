/*
 * A quantity-purchase dialog priced in either yb or bound yb. SetData reads the options from a
 * Variant, _setPanel chooses the currency label and sprite and resets the count, and every count
 * change (typed, plus, minus, max, close) goes through _setPrice. _setPrice keeps curNum within
 * 1..max and recomputes the total. OnClickBuy checks the matching balance, then either warns or
 * sends the purchase, and always closes the panel, which shows the dice panel's role and shaizi
 * objects again.
 */
using UnityEngine;
using System;

//通用元宝兑换界面
public class BuyTimesPanel : MonoBehaviour
{
    public UILabel Desc;           //文字描述
    public UILabel Price;           //所需价格
    public UILabel Num;             //数量
    public UILabel YBtype;
    public UISprite YBSptype;
    public UIInput Number;  //输入
    public UILabel[] lab_labels;

    int eachPrice = 0;
    int allPrice = 0;
    int max = 0;
    int curNum = 1;
    bool isbnd = false;

    public BuyTimesPanel()
    {

    }

    void Start()
    {
        // The labels are filled only when exactly three are assigned in the inspector.
        if (lab_labels.Length == 3)
        {
            lab_labels[0].text = SystemManager.database.GetLanguagePark("gettreasurepanel", "gettreasurelab12");
            lab_labels[1].text = SystemManager.database.GetLanguagePark("gettreasurepanel", "gettreasurelab13");
            lab_labels[2].text = SystemManager.database.GetLanguagePark("uimarry", "uimarry_lab1");
        }
    }

    public void SetData(Cross.Variant data)
    {
        if (data.ContainsKey("isbnd"))
        {
            isbnd = data["isbnd"]._bool;
        }

        if (data.ContainsKey("tileName"))
            Desc.text = data["tileName"]._str;

        if (data.ContainsKey("need"))
            eachPrice = data["need"]._int;

        if (data.ContainsKey("max"))
        {
            max = data["max"]._int;
        }
        else
            max = (int)PlayerManager.characterInfo.yb / eachPrice <= 0 ? 1 : (int)PlayerManager.characterInfo.yb / eachPrice;
        _setPanel();

        gameObject.SetActive(true);
    }

    void _setPanel()
    {
        if (isbnd)
        {
            YBtype.text = SystemManager.database.GetLanguagePark("itemname", "desc_1610");
            YBSptype.spriteName = "绑元";
        }
        else
        {
            YBtype.text = SystemManager.database.GetLanguagePark("itemname", "desc_1611");
            YBSptype.spriteName = "元宝";
        }

        curNum = 1;
        _setPrice();
    }

    void _setPrice()
    {
        //防呆
        if (curNum <= 0)
            curNum = 1;
        else if (curNum > max)
            curNum = max;

        // For example, 3 units at 50 each give 150.
        allPrice = curNum * eachPrice;

        Num.text = curNum.ToString();
        Price.text = allPrice.ToString();
    }

    public void OnClickBuy()
    {
        string errorStr = string.Empty;
        bool lackYB = false;
        if (isbnd)
        {
            int ybNum = (int)PlayerManager.characterInfo.bndyb;
            if (ybNum < allPrice)
            {
                errorStr = SystemManager.database.GetLanguagePark("ui_text", "nobndYB");
            }
        }
        else
        {
            int ybNum = (int)PlayerManager.characterInfo.yb;
            if (ybNum < allPrice)
            {
                lackYB = true;
                string strTip = SystemManager.database.GetLanguagePark("firstcharge", "notenoughmoney");
                UIToolTipManager.Instance.ShowDialogTip(strTip, delegate {
                    GUIManager.PadShop.SetCurrentToggle(2);
                    GUIManager.PadShop.ShowPad(true);
                }, null, true, "确 定", "取 消");
            }
        }
        // errorStr is only set on the bound-yb path; a yb shortfall instead opens the shop dialog
        // via lackYB.
        if (errorStr != null && errorStr != string.Empty)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(errorStr,PopTipMsgType.SYSMSG_TYPE_MIDMSG);
        }
        else if (!lackYB)
        {
            // Sent only when the balance check passed; the panel closes on every path.
            GameDataManager.playerFunData.getRichman(2, (uint)curNum, isbnd);
        }

        OnClickClose();
    }

    public void Submit()
    {
        try
        {
            // Non-numeric input returns early, leaving the count and labels as they were.
            curNum = Convert.ToInt32(Number.value);
        }
        catch
        {
            return;
        }

        _setPrice();
    }

    public void OnClickAdd()
    {
        if (curNum < max)
        {
            curNum++;
        }

        _setPrice();
    }

    public void OnClickMinus()
    {
        // Stepping down to 0 is undone by _setPrice, which raises it back to 1.
        if (curNum > 0)
        {
            curNum--;
        }

        _setPrice();
    }

    public void OnClickMax()
    {
        curNum = max;
        _setPrice();
    }

    public void OnClickClose()
    {
        // Resetting here means the next opening starts at one unit.
        curNum = 1;
        _setPrice();

        this.gameObject.SetActive(false);
        GUIManager.PadPlayCraps.RoleTrs.gameObject.SetActive(true);
        GUIManager.PadPlayCraps.ShaiziTrs.SetActive(true);
    }
}
