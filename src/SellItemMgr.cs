/*
 * Shows one shop entry and handles its purchase click. InitSellItem works out how many bundles may
 * still be bought from the item's limit and any purchases recorded for its activity, fills the
 * name, price, currency sprite and limit labels, and keeps the item for buying. A click on the
 * object runs OnClickBuyItem, which either opens the purchase flow with the currency mark and
 * remaining count or shows a limit-reached tip.
 */
using System;
using NetSocket;
using NetSocket.Request;
using UnityEngine;
using XLua;

public class SellItemMgr : MonoBehaviour
{
    public GuiBagItem SellItemObj;
    public UILabel ItemNameLab;
    public UILabel ItemPriceLab;
    public UISprite MoneyTypeSpr;
    public UILabel LimitLeftCnt;
    msg_php_itm buyItemt;
    int ItemMark;

    int ItemStatus;//购买按钮的状态 1可购买 -1不可购买
    int itemLeft; //购买上限
    int itemCnt;//单价数量

    /// <summary>
    /// Routes a click anywhere on this object to OnClickBuyItem; with no listener nothing is hooked
    /// up.
    /// </summary>
    void Start()
    {
        UIEventListener listener = UIEventListener.Get(gameObject);
        if (listener == null)
        {
            return;
        }

        listener.onClick = (GameObject o) =>
        {
            OnClickBuyItem();
        };
    }

    public void InitSellItem(msg_php_itm itm)
    {
        uint originalMoney = itm.prices;
        uint salePrice = itm.real_prices;
        // A cnt of 0 or 1 becomes 1, so the divisions below never divide by zero.
        itemCnt = itm.cnt <= 1 ? 1 : (int)itm.cnt;
        int leftCount = getLeftCnt(itm);
        // Without a purchase record the limit is buycnt divided by the bundle size. Otherwise the
        // recorded count is subtracted first: buycnt 10, cnt 2 and 4 recorded give (10 - 4) / 2 =
        // 3.
        itemLeft = leftCount == -1 ? (int)(itm.buycnt / itemCnt) : (int)(itm.buycnt - leftCount) / itemCnt;
        SellItemObj.SetValue((int)itm.id);
        // A nonzero original price is shown struck through before the sale price.
        ItemPriceLab.text = originalMoney <= 0 ? (salePrice.ToString()+ "       ") : ("[s] " + originalMoney + " [/s]  " + salePrice);
        ItemNameLab.text = UIUtility.GetItemColorbyQual((int)SellItemObj.bagItem.info.qual) + SellItemObj.bagItem.itemName;
        LimitLeftCnt.text = itemLeft <= 0 ? SystemManager.database.GetLanguagePark("playershop", "playershoplab27") : (SystemManager.database.GetLanguagePark("uihaoli", "uihaolilab21")+itemLeft);
        SellItemObj.ShowSpecialNum(itm.cnt <= 1? "1" : itm.cnt.ToString());
        ItemStatus = itm.buycnt / itemCnt > 0 ? 1 : -1; 
        // A positive isbndyb selects mark 7 and the second currency sprite; otherwise mark 1 and
        // the first.
        ItemMark = itm.isbndyb <= 0 ? 1 : 7;
        MoneyTypeSpr.spriteName = ItemMark != 7 ? "元宝" : "绑元";

        itm.mktp = ItemMark;//命令
        buyItemt = itm;//购买对象
    }
    public void OnClickBuyItem()
    {
        if (ItemStatus == 1) //可购买
        {
            if (itemLeft > 0)
            {
                GameDataManager.lguiNewKfActivityData._onEvtBack("buyShopAct", ItemMark.ToString(), itemLeft, buyItemt);//打开购买
            }
            else
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("newpanel","buyMax"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);//已达到购买上限
            }
        }
    }
    /// <summary>
    /// Returns -1 when the activity has no shop info or does not list this item id; otherwise it
    /// returns the count reported by getBuyBtnCnt.
    /// </summary>
    int getLeftCnt(msg_php_itm itm)
    {
        s2c_get_ract_res info = GameDataManager.newActivityData.GetShopActInfo(itm.racid);
        if ((info == null || info.shoppingact == null || info.shoppingact.Count <= 0))
        {
            return -1;
        }
        bool haveId = false;
        for (int i = 0; i < info.shoppingact.Count; i++)
        {
            if (info.shoppingact[i].tpid == itm.id)
            {
                haveId = true;
                break;
            }
        }
        if(!haveId)
        {
            return -1;
        }
        return GameDataManager.newActivityData.getBuyBtnCnt(itm.id, itm.racid);
    }
}
