/*
 * Runs a trade panel with three views, chosen through ShowPanel: incoming trade requests, the live
 * trade window, and a tip about the chosen player. Clicking bag slots or entering gold only sends
 * requests through GameDataManager.tradeData. The ten-slot own and opposing rows are filled only
 * from server replies passed to addSelfTrade, rmvMyItem, addOppTradeBag and rmvOppoItem. The bag
 * view shows only tradable items that pass the current filter, and idList keeps the ids already
 * offered so their icons stay grey when the bag is refilled. Lock flags from both sides, set by
 * refreshSelfLock and refreshTradeMask, gate the trade button and the final confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetSocket.Request;
using UnityEngine;
using XLua;


[Hotfix]
public class Pad_Trade : PadBase
{
    /// <summary>
    /// Player id of the trade partner; SendTrad, SearchInof, addfiend, addTeam and GetOppName all
    /// read it, so it must be set before the SeeTip view or those buttons are used.
    /// </summary>
    public uint TradePid;
    /// <summary>
    /// 当前点击选择申请列表
    /// </summary>
    public uint currentChoseGUID;

    public string Name; //交易对方姓名

    public GameObject trade;
    public GameObject tradeApply;
    public GameObject seeTip;
    public UILabel seeName;//查看提示玩家名称
    public GameObject numberChangeTip;

    /// <summary>
    /// Own and partner lock flags; only when both are true is the trade button enabled and
    /// trade_done sent.
    /// </summary>
    bool isMyLock;
    bool isOpppLock;
    /// <summary>
    /// True until the Trade view has been opened once; initTradeState leaves the filter toggles
    /// alone on that first open.
    /// </summary>
    bool isFirstOpen;
    public UIGrid applyGrid;
    public GameObject applyTemple;
    /// <summary>
    /// Request rows keyed by the requester's cid, so a second request from the same player is
    /// ignored.
    /// </summary>
    Dictionary<uint, GameObject> applyDict;
    public GameObject bagObj;
    /// <summary>
    /// One hundred bag slots; initObj fills them from the first hundred children of bagObj, in
    /// child order.
    /// </summary>
    GuiBagItem[] bagItems;
    /// <summary>
    /// Name of the active filter toggle; an empty string applies no type filter in
    /// PutItemInCurrentPackage.
    /// </summary>
    string currentType;
    /// <summary>
    /// Ids of own items currently offered; used to grey their bag icons again after each refill.
    /// </summary>
    public List<uint> idList;
    public UILabel capLabel;
    public UILabel myGoldLabel;
    public UIToggle toggleAll, toggleEquip, toggleMater, toggleUse;
    public GameObject topRight;
    /// <summary>
    /// Slots showing the partner's offered items, filled by addOppTradeBag.
    /// </summary>
    GuiBagItem[] topRightItems;

    public GameObject lockMask;
    public UILabel oppName;
    public UILabel lockState;
    public UILabel goldNum;//对方的金币
    /// <summary>
    /// Running total of gold the partner has offered; each server message adds to it.
    /// </summary>
    public uint oppoGoldUint;

    public GameObject bottemRight;//交易栏
    /// <summary>
    /// Slots showing the local player's offered items; a click on one asks the server to remove it.
    /// </summary>
    GuiBagItem[] preTradeItems;
    public UILabel myName;
    public UIInput myGoldPut;//交易的金币
    public GameObject lockBtn;
    public GameObject cancelLockBtn;
    public UIButton tradeBtnButton;

    /// <summary>
    /// Gold the server has confirmed as the local offer; input handlers compare against it and send
    /// only the difference.
    /// </summary>
    public uint goldUint;
    public UIInput playerGoldInput;//个人输入的金币
    public GameObject goldInputPanel;

    //拆分物品
    public GameObject splitObj;
    public GuiBagItem splitItem;
    public UIInput splitNumInput;
    public UILabel itemName;
    public UILabel[] lab_tradeapply;
    public UILabel[] lab_trade;
    public UILabel[] lab_seetip;
    /// <summary>
    /// Count chosen in the split dialog, kept between 1 and the stack's count by addSplitNum and
    /// decSplitNum.
    /// </summary>
    uint currentSplitNum;
    /// <summary>
    /// 当前选中玩家id
    /// </summary>
    uint currentApplyId;
    /// <summary>
    /// 上次合法输入的金币
    /// </summary>
    uint lastPlayerInputGold;

    /// <summary>
    /// The slot arrays are only sized here; their cells stay empty until initObj runs when the
    /// Trade view opens.
    /// </summary>
    public Pad_Trade()
    {
        isFirstOpen = true;
        applyDict = new Dictionary<uint, GameObject>();
        bagItems = new GuiBagItem[100];
        idList = new List<uint>();
        topRightItems = new GuiBagItem[10];
        preTradeItems = new GuiBagItem[10];
        currentSplitNum = 1;
    }

    /// <summary>
    /// Each label group is localised only when its array has exactly the expected length; otherwise
    /// the labels keep their scene text.
    /// </summary>
    void Start()
    {
        if (lab_tradeapply.Length == 3)
        {
            lab_tradeapply[0].text = SystemManager.database.GetLanguagePark("uisystem","systemlab130");
            lab_tradeapply[1].text = SystemManager.database.GetLanguagePark("uimarry","uimarry_lab5");
            lab_tradeapply[2].text = SystemManager.database.GetLanguagePark("lan_panel", "npc2");
        }
        if (lab_trade.Length == 17)
        {
            lab_trade[0].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab0");
            lab_trade[1].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab0");
            lab_trade[2].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab1");
            lab_trade[3].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab1");
            lab_trade[4].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab2");
            lab_trade[5].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab2");
            lab_trade[6].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab3");
            lab_trade[7].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab3");
            lab_trade[8].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab31");
            lab_trade[9].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab131");
            lab_trade[10].text = SystemManager.database.GetLanguagePark("newpanel", "lock");
            lab_trade[11].text = SystemManager.database.GetLanguagePark("lan_panel", "system4");
            lab_trade[12].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab132");
            lab_trade[13].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab133");
            lab_trade[14].text = SystemManager.database.GetLanguagePark("bagpanel", "bagpanellab14");
            lab_trade[15].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab135");
            lab_trade[16].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab87");
        }
        if (lab_seetip.Length == 7)
        {
            lab_seetip[0].text = SystemManager.database.GetLanguagePark("clanpanel", "clanpanellab53");
            lab_seetip[1].text = SystemManager.database.GetLanguagePark("uiteam", "teamlab10");
            lab_seetip[2].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab132");
            lab_seetip[3].text = SystemManager.database.GetLanguagePark("clanpanel", "clanpanellab54");
            lab_seetip[4].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab105");
            lab_seetip[5].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab134");
            lab_seetip[6].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab105");
        }
    }

    /// <summary>
    /// Requires bagObj to have at least 100 children and each trade row at least 10. It runs on
    /// every Trade open, so slot references are fetched again each time.
    /// </summary>
    void initObj()
    {
        for (int i = 0; i < 100; i++)
        {
            bagItems[i] = bagObj.transform.GetChild(i).GetComponent<GuiBagItem>();
        }

        for (int i = 0; i < 10; i++)
        {
            preTradeItems[i] = bottemRight.transform.GetChild(i).GetComponent<GuiBagItem>();
            topRightItems[i] = topRight.transform.GetChild(i).GetComponent<GuiBagItem>();
        }
    }

    /// <summary>
    /// Resets both lock flags, both gold totals, the offered-id list and the filter before the
    /// trade begins. The trade button is refreshed after the flags are cleared, so it starts
    /// disabled.
    /// </summary>
    void initTradeState()
    {
        initObj();
        ClearAllItems();
        lockBtn.SetActive(true);
        cancelLockBtn.SetActive(false);
        lockMask.SetActive(false);
        isMyLock = false;
        isOpppLock = false;
        refreshTradeBtnState();
        goldUint = 0;
        oppoGoldUint = 0;
        goldNum.text = "0";
        myGoldPut.value = "0";
        // The balance shown comes from the character's current gold, not from what is already
        // offered.
        myGoldLabel.text = PlayerManager.characterInfo.gold.ToString();
        idList.Clear();
        // Clearing the filter means every tradable item is shown until a toggle sets a type again.
        currentType = string.Empty;
        lockState.text = SystemManager.database.GetLanguagePark("lan_panel", "trade1");
        if (!isFirstOpen)
        {
            // If toggleAll is already on, the bag is cleared and refilled directly here; otherwise
            // toggleAll is only switched on, and the other three toggles are switched off in both
            // cases.
            if (toggleAll.value)
            {
                ClearBagItems();
                SelectedItem();
            }
            else
            {
                toggleAll.value = true;
            }

            toggleEquip.value = false;
            toggleMater.value = false;
            toggleUse.value = false;
        }
    }

    /// <summary>
    /// 刷新筛选和背包内容
    /// </summary>
    public void RfreshToggleAndBag()
    {
        ClearBagItems();
        SelectedItem();
    }

    /// <summary>
    /// 新增交易申请
    /// </summary>
    public void addTradeApply(s2c_trade_req msg)
    {
        // A cid that already has a row is ignored, so repeated requests do not stack.
        if (applyDict.ContainsKey(msg.cid))
        {
            return;
        }
        GameObject go = NGUITools.AddChild(applyGrid.gameObject, applyTemple);
        // Finds the requester among known remote players to fill the head, level and relation. For
        // example, carr 2, sex 1 and camp 0 give the sprite "head_2_1_0". If the player is not
        // found, those parts keep the template's content.
        foreach (KeyValuePair<uint, RemotePlayerInfo> item in RemotePlayerManager.Instance.RemotePlayerInfos)
        {
            if (item.Value.cid == msg.cid)
            {
                string vv = "head_" + item.Value.carr + "_" + item.Value.sex + "_" + item.Value.camp;
                go.transform.FindChild("headSprite").GetComponent<UISprite>().spriteName = vv;
                go.transform.FindChild("lvl").GetComponent<UILabel>().text = "Lv" + item.Value.level.ToString();
                go.transform.FindChild("relation").GetComponent<UILabel>().text = JudgeIsFriend(msg.cid) ? SystemManager.database.GetLanguagePark("lan_panel", "trade2") : SystemManager.database.GetLanguagePark("lan_panel", "trade3");
                break;
            }
        }

        go.transform.FindChild("name").GetComponent<UILabel>().text = msg.name;
        // The row object's name holds the cid, and OnClickChoose parses it back from there.
        go.name = msg.cid.ToString();
        go.SetActive(true);
        UIEventListener.Get(go).onClick = OnClickChoose;
        applyDict.Add(msg.cid, go);
        applyGrid.repositionNow = true;
        // The first row added to an empty list is selected automatically, so agree or refuse works
        // without a click.
        if (applyDict.Count == 1)
        {
            currentApplyId = msg.cid;
            go.transform.FindChild("select").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Looks only in buddy list 1 and matches on fcid; a null list counts as no friend.
    /// </summary>
    bool JudgeIsFriend(uint cid)
    {
        if (GameDataManager.buddyData.getBuddyList(1) == null)
        {
            return false;
        }

        foreach (msg_buddy item in GameDataManager.buddyData.getBuddyList(1))
        {
            if (item.fcid == cid)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Marks the clicked row, stores its cid, then unmarks every other row.
    /// </summary>
    void OnClickChoose(GameObject go)
    {
        go.transform.FindChild("select").gameObject.SetActive(true);
        currentApplyId = uint.Parse(go.name);
        makeSelectShow(currentApplyId);
    }

    void makeSelectShow(uint cid)
    {
        foreach (KeyValuePair<uint, GameObject> item in applyDict)
        {
            if (item.Key != cid)
            {
                item.Value.transform.FindChild("select").gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 点击同意申请
    /// </summary>
    public void agreeApply()
    {
        if (currentApplyId == 0)
        {
            return;
        }

        GameDataManager.tradeData.trade_req_confirm(currentApplyId, true);
        clearApplyChild();
        playClickMuscic();
    }

    /// <summary>
    /// 根据当前选中的玩家id，清除选中玩家申请条目
    /// </summary>
    public void clearApplyChild()
    {
        GameObject g;
        if (applyDict.TryGetValue(currentApplyId, out g))
        {
            GameObject.Destroy(g);
            applyDict.Remove(currentApplyId);
            applyGrid.repositionNow = true;
        }

        currentApplyId = 0;
    }

    /// <summary>
    /// 点击拒绝申请
    /// </summary>
    public void refuseApply()
    {
        if (currentApplyId == 0)
        {
            return;
        }

        GameDataManager.tradeData.trade_req_confirm(currentApplyId, false);
        clearApplyChild();

        //选中下一个玩家
        foreach (var item in applyDict)
        {
            currentApplyId = item.Key;
            item.Value.transform.FindChild("select").gameObject.SetActive(true);
            break;
        }

        playClickMuscic();
    }

    public void clearAllApply()
    {
        // Row objects are copied to a list first, and the dictionary is cleared only after they
        // are destroyed.
        List<GameObject> objs = new List<GameObject>(applyDict.Values);

        for (int i = 0; i < objs.Count; i++)
        {
            GameObject.Destroy(objs[i]);
        }

        applyDict.Clear();
        playClickMuscic();
    }

    /// <summary>
    /// Click handler of the bag slots. An item already offered only shows a tip. A stack of more
    /// than one opens the split dialog instead of sending. A single item is sent only if a trade
    /// slot is free, and it appears in the row only when the server reply reaches addSelfTrade.
    /// </summary>
    public void addItemToTrade(GuiBagItem gi)
    {
        if (judgeHasPut(gi))
        {
            return;
        }

        //先向服务器发送请求 不能单纯在前端添加item
        if (gi.bagItem.info.cnt > 1)
        {
            splitObj.SetActive(true);
            splitItem.SetValue(gi.bagItem);
            // The name is wrapped in a quality colour and closed with the NGUI colour end tag
            // "[-]".
            itemName.text = UIUtility.GetItemColorbyQual((int)gi.bagItem.info.qual, false) + SystemManager.database.GetLanguagePark("itemname", gi.bagItem.info.tpid.ToString()) + "[-]";
            return;
        }
        else
        {
            bool judgehas = true;
            int i = 0;

            // Ends with judgehas true only when all ten own trade slots hold an item.
            for (; i < 10; i++)
            {
                if (preTradeItems[i].bagItem != null)
                {
                    continue;
                }
                else
                {
                    judgehas = false;
                    break;
                }
            }

            if (judgehas)//如果交易栏没有空位
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade4"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                return;
            }

            List<uint> addL = new List<uint>();
            addL.Add(gi.bagItem.info.id);
            // Sends no gold, only this item's id in the list.
            GameDataManager.tradeData.trade_add_itm(0, 0, addL);
        }
    }

    /// <summary>
    /// Sends an item id with the same free-slot check as the single-item branch of addItemToTrade;
    /// used when the whole stack is offered from the split dialog.
    /// </summary>
    public void sendSplitItemToTrade(uint id)
    {
        bool judgehas = true;
        int i = 0;

        for (; i < 10; i++)
        {
            if (preTradeItems[i].bagItem != null)
            {
                continue;
            }
            else
            {
                judgehas = false;
                break;
            }
        }

        if (judgehas)//如果交易栏没有空位
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade4"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            return;
        }

        List<uint> addL = new List<uint>();
        addL.Add(id);
        GameDataManager.tradeData.trade_add_itm(0, 0, addL);
    }

    /// <summary>
    /// Matches on the item instance id, not the template id, so two separate stacks of the same
    /// item both count as new.
    /// </summary>
    public bool judgeHasPut(GuiBagItem gi)
    {
        for (int i = 0; i < preTradeItems.Length; i++)
        {
            if (preTradeItems[i].bagItem == null)
            {
                continue;
            }

            if (preTradeItems[i].bagItem.info.id == gi.bagItem.info.id)
            {
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade5"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 物品置灰
    /// </summary>
    public void makeSpriteGray(uint id, bool yes)
    {
        if (!idList.Contains(id))
        {
            if (yes)
            {
                idList.Add(id);
            }
        }

        if (idList.Contains(id) && !yes)
        {
            idList.Remove(id);
        }

        for (int i = 0; i < bagItems.Length; i++)
        {
            if (bagItems[i].bagItem == null)
            {
                continue;
            }
            if (bagItems[i].bagItem.info.id == id)
            {
                bagItems[i].SetIconSpriteGray(yes);
            }
        }
    }

    /// <summary>
    /// 切换选项
    /// </summary>
    public void SwitchToggle()
    {
        if (UIToggle.current.value && UIToggle.current.group == 221)
        {
            currentType = UIToggle.current.name;

            for (int i = 0; i < bagItems.Length; ++i)
            {
                bagItems[i].SetValue(null);
                if (i >= PlayerManager.bagPacks.bagOpenCount)
                    bagItems[i].SetLock(true);
            }

            SelectedItem();
            GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
        }
    }

    /// <summary>
    /// 初始化物品
    /// </summary>
    private void SelectedItem()
    {
        var enumerator = PlayerManager.bagPacks.BagItemPackIndexs.GetEnumerator();
        int count = 0;

        while (enumerator.MoveNext())
        {
            GuiBagItem gi = PutItemInCurrentPackage(enumerator.Current.Value);

            if (gi != null)//找到空位
            {
                count++;
                continue;
            }
        }

        capLabel.text = count + "/" + PlayerManager.bagPacks.bagOpenCount;
        enumerator.Dispose();
    }

    /// <summary>
    /// 放物品到相应背包
    /// </summary>
    /// <returns>成功放入返回 放入的格子，失败则返回null</returns>
    public GuiBagItem PutItemInCurrentPackage(BagItem bi)
    {

        if (currentType == "BtnEquipment")
        {
            if ((bi.GetBaseItemTempValue("type")._int32 != 1))
            {
                return null;
            }
        }
        else if (currentType == "BtnMaterial")
        {
            if ((bi.GetBaseItemTempValue("type")._int32 != 2) && (bi.GetBaseItemTempValue("type")._int32 != 4) && (bi.GetBaseItemTempValue("type")._int32 != 32))
            {
                return null;
            }
        }
        else if (currentType == "BtnGoods")
        {
            if ((bi.GetBaseItemTempValue("type")._int32 != 0) && (bi.GetBaseItemTempValue("type")._int32 != 16))
            {
                return null;
            }
        }

        if (bi.info.bnd || bi.info.expire != 0)//不为交易类物品
        {
            return null;
        }

        //找到空格位置 放入物品
        if (bagItems != null)
        {
            for (int i = 0; i < bagItems.Length; i++)
            {
                if (bagItems[i].bagItem == null)
                {
                    bagItems[i].SetValue(bi);
                    // Keeps an item that is already offered grey after the bag has been cleared
                    // and refilled.
                    if (idList.Contains(bi.info.id))
                    {
                        bagItems[i].SetIconSpriteGray(true);
                    }

                    // The slot's click now offers its item to the trade.
                    bagItems[i].ActionOnClick = this.addItemToTrade;
                    return bagItems[i];
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 从交易栏移除物品
    /// </summary>
    public void removeFromPrepare(GuiBagItem bi)
    {
        if (bi.bagItem != null)
        {
            List<uint> l = new List<uint>();
            l.Add(bi.bagItem.info.id);
            GameDataManager.tradeData.trade_rmv_itm(l);
        }
    }

    /// <summary>
    /// 点击金币按钮
    /// </summary>
    public void oppenInputGold()
    {
        goldInputPanel.SetActive(true);
        playClickMuscic();
    }

    /// <summary>
    /// Resets the entry to "0" so the next opening starts clean; addSelfTrade also calls this after
    /// gold is confirmed.
    /// </summary>
    public void CloseInputGoldPanel()
    {
        playerGoldInput.value = "0";
        goldInputPanel.SetActive(false);
        playClickMuscic();
    }

    /// <summary>
    /// The entered amount is added on top of the gold already offered. With goldUint 300, an entry
    /// of 200 and a balance of 1000, the sum 500 fits and 200 is sent. goldUint rises only when the
    /// reply reaches addSelfTrade.
    /// </summary>
    public void OnClickSureGold()
    {
        if (!judge(playerGoldInput.value))
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade6"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            playerGoldInput.value = "0";
            return;
        }

        uint gold = uint.Parse(playerGoldInput.value);
        if (gold + goldUint > PlayerManager.characterInfo.gold)//自己金币不够
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade7"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            playerGoldInput.value = "0";
            return;
        }

        GameDataManager.tradeData.trade_add_itm(gold, 0, null);
        playClickMuscic();
    }

    /// <summary>
    /// 系数输入数值是否合法
    /// </summary>
    public void JudgeGoldIsValid()
    {
        if (!judge(playerGoldInput.value))
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade6"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            return;
        }

        if (uint.Parse(playerGoldInput.value) > PlayerManager.characterInfo.gold)
        {
            playerGoldInput.value = lastPlayerInputGold.ToString();
            return;
        }

        lastPlayerInputGold = uint.Parse(playerGoldInput.value);
    }

    /// <summary>
    /// 确定升值交易的金额
    /// </summary>
    public void inputTradeGold()
    {
        if (!judge(myGoldPut.value))
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade6"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            myGoldPut.value = "0";
            return;
        }

        uint gold = uint.Parse(myGoldPut.value);
        if (gold > PlayerManager.characterInfo.gold)//自己金币不够
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade7"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            myGoldPut.value = goldUint.ToString();
            return;
        }

        if (gold <= goldUint)
        {
            myGoldPut.value = goldUint.ToString();
            return;
        }

        GameDataManager.tradeData.trade_add_itm(gold - goldUint, 0, null);
    }

    /// <summary>
    /// 是否为数字
    /// </summary>
    private bool judge(string str)
    {
        if (str == string.Empty)
        {
            return false;
        }

        for (int i = 0; i < str.Length; i++)
        {
            char c = str[i];
            if (c < '0' || c > '9')
            {
                return false;
            }
        }

        uint parsed;
        if (!uint.TryParse(str, out parsed))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 交易
    /// </summary>
    public void addSelfTrade(s2c_trade_add_itm msg)
    {
        if (msg.gold > 0)
        {
            goldUint += (uint)msg.gold;//交易栏金额
            myGoldPut.value = goldUint.ToString();
            CloseInputGoldPanel();
        }

        for (int i = 0; i < msg.add.Count; i++)
        {
            Cross.Variant item_conf = LoadConfigManager.svrItemConfig.get_item_conf((uint)msg.add[i].tpid);
            BagItem bgItem;

            if ((int)item_conf["tp"] == 3)
            {
                bgItem = BagItem.Create(BagItemType.Equement);
            }
            else
            {
                bgItem = BagItem.Create(BagItemType.Generic);
            }

            bgItem.Init((BaseItemInfo)msg.add[i]);
            // Fills the first empty own slot. With none free the item is not shown, but it is
            // still greyed below.
            for (int j = 0; j < 10; j++)
            {
                if (preTradeItems[j].bagItem != null)
                {
                    continue;
                }

                preTradeItems[j].SetValue(bgItem);
                preTradeItems[j].ActionOnClick = removeFromPrepare;
                break;
            }
            makeSpriteGray(bgItem.info.id, true);
        }
    }

    /// <summary>
    /// 从交易栏自己移除物品
    /// </summary>
    public void rmvMyItem(s2c_trade_rmv_itm msg)
    {
        for (int i = 0; i < preTradeItems.Length; i++)
        {
            if (preTradeItems[i].bagItem == null)
                continue;

            if (msg.rmv[0].id == preTradeItems[i].bagItem.info.id)
            {
                makeSpriteGray(msg.rmv[0].id, false);
                preTradeItems[i].SetValue(null);
                return;
            }
        }
    }

    /// <summary>
    /// Players below level 51 cannot send a request; otherwise a tip is shown, the request goes to
    /// TradePid and the panel hides.
    /// </summary>
    public void SendTrad()
    {
        if (PlayerManager.characterInfo.level < 51)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade8"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            return;
        }

        UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("lan_panel", "trade9"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
        GameDataManager.tradeData.trade_req(TradePid);
        GUIManager.TradPanel.ShowPad(false);
    }

    public void SearchInof()
    {
        RemotePlayerManager.Instance.GetPlayerInfoByCid(TradePid, GUIManager.RoleInfoPanel.setVlaue, 1);
        playClickMuscic();
    }

    /// <summary>
    /// Hides the trade panel and opens the chat panel on channel 5 with a private chat to Name.
    /// </summary>
    public void privateChat()
    {
        GUIManager.TradPanel.ShowPad(false);
        GUIManager.chattingroomPanel.ShowPad(true, 5);
        GUIManager.chattingroomPanel.setClickRadio(5);
        GUIManager.chattingroomPanel.AddPrivateChat(Name);
        playClickMuscic();
    }

    public void addfiend()
    {
        GUIManager.FriendPanel.changeFriendType(3, 1, TradePid);

        GUIManager.TradPanel.ShowPad(false);
        playClickMuscic();
    }

    /// <summary>
    /// 邀他组队
    /// </summary>
    public void addTeam()//组队
    {
        if (GameDataManager.teamData.selfHasTeam)
        {
            GameDataManager.teamData.invite_join_team(TradePid, string.Empty, GameDataManager.teamData.team_ltpid, -9999999);
        }
        else
        {
            GameDataManager.teamData.create_teamToCid((int)PlayerManager.characterInfo.cid, () =>
            {
                GameDataManager.teamData.invite_join_team(TradePid, string.Empty, GameDataManager.teamData.team_ltpid, -9999999);
            });
        }

        GUIManager.TradPanel.ShowPad(false);
        playClickMuscic();
    }

    public void ClanInvite()
    {
    }

    /// <summary>
    /// 点击锁定交易
    /// </summary>
    public void OnClickLock()
    {
        GameDataManager.tradeData.trade_lock();
    }

    /// <summary>
    /// 刷新自身锁定按钮状态
    /// </summary>
    public void refreshSelfLock(bool isLock)
    {
        isMyLock = isLock;
        lockBtn.SetActive(!isMyLock);
        refreshTradeBtnState();
    }

    /// <summary>
    /// 交易完成
    /// </summary>
    public void OnClickTradeDone()
    {
        UIToolTipManager.Instance.ShowDialogTip(SystemManager.database.GetLanguagePark("lan_panel", "trade10"), () =>
       {
           if (isMyLock && isOpppLock)
           {
               GameDataManager.tradeData.trade_done();
           }
       }, null, true, "确 定","取 消");

    }

    /// <summary>
    /// The button is both disabled and drawn in the disabled state unless both sides are locked.
    /// </summary>
    public void refreshTradeBtnState()
    {
        if (isMyLock && isOpppLock)
        {
            tradeBtnButton.enabled = true;
            tradeBtnButton.state = UIButtonColor.State.Normal;
        }
        else
        {
            tradeBtnButton.enabled = false;
            tradeBtnButton.state = UIButtonColor.State.Disabled;
        }
    }

    /// <summary>
    /// 设置对方名台
    /// </summary>
    public void setOppoName(uint cid, string name)
    {
        if (PlayerManager.characterInfo.cid == cid)
        {
            oppName.text = name;
        }
        else
        {
            foreach (KeyValuePair<uint, RemotePlayerInfo> item in RemotePlayerManager.Instance.RemotePlayerInfos)
            {
                if (item.Value.cid == cid)
                {
                    oppName.text = item.Value.name;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 添加对方
    /// </summary>
    /// <param name="msg"></param>
    public void addOppTradeBag(s2c_trade_add_itm msg)
    {
        if (msg.gold > 0)
        {
            oppoGoldUint += (uint)msg.gold;
            goldNum.text = oppoGoldUint.ToString();
        }

        for (int i = 0; i < msg.add.Count; i++)
        {
            Cross.Variant item_conf = LoadConfigManager.svrItemConfig.get_item_conf((uint)msg.add[i].tpid);
            BagItem bgItem;
            if ((int)item_conf["tp"] == 3)
            {
                bgItem = BagItem.Create(BagItemType.Equement);
            }
            else
            {
                bgItem = BagItem.Create(BagItemType.Generic);
            }

            bgItem.Init((BaseItemInfo)msg.add[i]);
            for (int j = 0; j < 10; j++)
            {
                if (topRightItems[j].bagItem != null)
                {
                    continue;
                }
                topRightItems[j].SetValue(bgItem);
                break;
            }
        }

        // After each addition, warns when the local bag cannot hold the partner's items.
        bagLeftJudge();
    }

    /// <summary>
    /// Counts the partner's occupied slots against free bag slots. With 60 open and 55 used, 5 are
    /// free, so 6 offered items show error tip -1101. The result is true on every path.
    /// </summary>
    public bool bagLeftJudge()
    {
        bool result = true;
        int itemCount = 0;

        foreach (var item in topRightItems)
        {
            if (item.bagItem != null)
            {
                itemCount++;
            }
        }

        long freeSlots = PlayerManager.bagPacks.bagOpenCount - PlayerManager.bagPacks.BagItemPackIndexs.Count;
        if (itemCount > freeSlots)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetSystemErrorMsg(-1101), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
        }

        return result;
    }

    /// <summary>
    /// 从对方交易栏移除物品
    /// </summary>
    public void rmvOppoItem(s2c_trade_rmv_itm msg)
    {
        for (int i = 0; i < topRightItems.Length; i++)
        {
            if (topRightItems[i].bagItem == null)
                continue;

            if (msg.rmv[0].id == topRightItems[i].bagItem.info.id)
            {
                topRightItems[i].SetValue(null);
                return;
            }
        }
    }

    /// <summary>
    /// Returns the partner's name from the remote players, or an empty string when TradePid is not
    /// among them.
    /// </summary>
    public string GetOppName()
    {
        foreach (KeyValuePair<uint, RemotePlayerInfo> item in RemotePlayerManager.Instance.RemotePlayerInfos)
        {
            if (item.Value.cid == TradePid)
            {
                return item.Value.name;
            }
        }

        return string.Empty;
    }

    /// <summary>
    /// 对方点击确定交易
    /// </summary>
    public void refreshTradeMask(bool isLock)
    {
        isOpppLock = isLock;
        lockState.text = !isOpppLock ? SystemManager.database.GetLanguagePark("lan_panel", "trade1") : SystemManager.database.GetLanguagePark("lan_panel", "trade11");
        lockMask.SetActive(isOpppLock);
        refreshTradeBtnState();
    }

    public void refreshTrade()
    {
    }

    void ClearBagItems()
    {
        for (int i = 0; i < bagItems.Length; i++)
        {
            bagItems[i].SetValue(null);
        }
    }

    /// <summary>
    /// Empties the bag slots and both trade rows; initObj must have filled the arrays first.
    /// </summary>
    void ClearAllItems()
    {
        ClearBagItems();

        for (int i = 0; i < 10; i++)
        {
            topRightItems[i].SetValue(null);
            preTradeItems[i].SetValue(null);
        }
    }

    /// <summary>
    /// Local cancel notifies the server before clearing and hiding; OnCloseTradePanel does the same
    /// cleanup without notifying, for when the partner cancelled.
    /// </summary>
    public void OnCloseTrade()//取消交易
    {
        GameDataManager.tradeData.cancel_trade();
        idList.Clear();
        ClearAllItems();
        ShowPad(false);
    }

    /// <summary>
    /// Only hides the panel and keeps the whole trade state.
    /// </summary>
    public void OnCloseTradeForTip()
    {
        ShowPad(false);
    }

    public void OnCloseTradePanel()//当别人取消交易
    {
        idList.Clear();
        ClearAllItems();
        ShowPad(false);
    }

    /// <summary>
    /// The split dialog is closed on every show. Opening Trade resets its state, and isFirstOpen is
    /// cleared only after that reset, so the first open skips the toggle reset.
    /// </summary>
    public void ShowPanel(bool show, trade_panel_type type = trade_panel_type.Trade)
    {
        ShowPad(show);

        if (show)
        {
            splitObj.SetActive(false);
            switch (type)
            {
                case trade_panel_type.Apply:
                    seeTip.SetActive(false);
                    tradeApply.SetActive(true);
                    trade.SetActive(false);
                    break;
                case trade_panel_type.Trade:
                    seeTip.SetActive(false);
                    tradeApply.SetActive(false);
                    trade.SetActive(true);
                    initTradeState();
                    isFirstOpen = false;
                    break;
                case trade_panel_type.SeeTip:
                    // The name is taken from TradePid at show time, so TradePid must be set before
                    // this view opens.
                    seeName.text = GetOppName();
                    seeTip.SetActive(true);
                    tradeApply.SetActive(false);
                    trade.SetActive(false);
                    break;
                default:
                    break;
            }
        }
    }

    #region Split

    /// <summary>
    /// 拆分物品
    /// </summary>
    public void sendSplitItem(uint id, uint splitNum)
    {
        GameDataManager.itemData.split_item(id, splitNum);
    }

    /// <summary>
    /// The count comes from currentSplitNum, not from the text in splitNumInput.
    /// </summary>
    public void split()
    {
        // Taking the whole stack skips the split request and offers the stack's own id directly;
        // any smaller count is sent to the server as a split instead, whose reply
        // (MsgManager.WhenSplitItemRes) offers the new stack.
        if (currentSplitNum == splitItem.bagItem.info.cnt)
        {
            sendSplitAllItem();
            return;
        }

        sendSplitItem(splitItem.bagItem.info.id, currentSplitNum);
    }

    /// <summary>
    /// The count cannot go above the stack; for a stack of 5 it stops at 5. decSplitNum stops at 1.
    /// </summary>
    public void addSplitNum()
    {
        if (currentSplitNum < splitItem.bagItem.info.cnt)
        {
            currentSplitNum++;
            splitNumInput.value = currentSplitNum.ToString();
            playClickMuscic();
        }
    }

    public void decSplitNum()
    {
        if (currentSplitNum > 1)
        {
            currentSplitNum--;
            splitNumInput.value = currentSplitNum.ToString();
            playClickMuscic();
        }
    }

    /// <summary>
    /// 关闭物品拆分界面
    /// </summary>
    public void CloseSplitObj()
    {
        currentSplitNum = 1;
        splitNumInput.value = "1";
        splitObj.SetActive(false);
        playClickMuscic();
    }

    /// <summary>
    /// 全部物品放到交易栏
    /// </summary>
    public void sendSplitAllItem()
    {
        CloseSplitObj();
        sendSplitItemToTrade(splitItem.bagItem.info.id);
    }

    /// <summary>
    /// Plays the shared click sound, the same one SwitchToggle plays.
    /// </summary>
    void playClickMuscic()
    {
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }
    #endregion
}
