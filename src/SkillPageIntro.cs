/*
 * Drives a skill-book page. On the first refresh it builds one GuiSkillTemple row per book, then
 * fills each row with its book, progress values and child skills, and records the index of the
 * last learned book. Selecting a book highlights its row and calls Setdata, which looks up the
 * upgrade requirements and tip text and pushes them through updateSkill into the detail labels,
 * colored by comparison with the player's stats. The selected book's required item is kept in
 * _data, _needItemTpid and tmp_item/tmp_tpid, so the buy and shop handlers act on whatever book
 * was last selected. Before opening another pad, those handlers set the static PadBase callback so
 * that the skill panel returns to a given toggle page.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cross;


public class PlayerSkillsIntro : SkillPage
{
    public Transform list;

    public UILabel curskillName;
    public UILabel nextskillName2;
    public UILabel levelName;
    public UILabel curintro;
    public UILabel nextintro;
    public UILabel needSkexp;
    public UILabel needLevel;
    public UILabel needgold;
    public UILabel needitem;

    public GameObject jiahao;

    public GameObject goToTips;
    public GameObject popWindow;

    public UILabel[] lab_rightPanel;
    public UILabel lab_btnPractice;

    public UIScrollView CurskillScrollView;
    public UIScrollView NextSkillScrollView;

    /// <summary>
    /// Rows are created only while this is true, on the first RefreshData. Later refreshes reuse
    /// the same rows, so each later books list must index within GuiSkillTemles.
    /// </summary>
    bool firstOpen = true;

    /// <summary>
    /// Index-aligned with the books list passed to RefreshData: row i shows books[i], and row
    /// indices serve as the book indices in ClickSkillIndex and curTogTitleID.
    /// </summary>
    List<GuiSkillTemple> GuiSkillTemles = new List<GuiSkillTemple>();

    /// <summary>
    /// Index of the highlighted row, set by showClickSkill.
    /// </summary>
    int curTogTitleID = 0;

    public int curTogID = 0;

    public skillbooks CurrBook;

    bool CanDragScrollView = true;
    /// <summary>
    /// Filled in Awake from a comma-separated config value. Each entry is later parsed with
    /// int.Parse, so a non-numeric entry throws FormatException in OnClickBuySkillitem.
    /// </summary>
    string[] jinengID = new string[0];
    string ItemColor = string.Empty;

    PlayerSkills.MultiNeed upLvlData;
    ShowBookTip _data;
    string tmp_item;
    uint tmp_tpid;

    void Awake()
    {
        // The cast assumes the config value is a string; with any other type the cast throws
        // InvalidCastException.
        string _minJinengID = (string)LoadConfigManager.clientGeneralConfig.GetCommonConf("jinengID");
        jinengID = _minJinengID.split(",");

        if (lab_btnPractice != null)
        {
            lab_btnPractice.text = SystemManager.database.GetLanguagePark("uiskill", "uiskil_lab3");
        }
        // The seven tip labels are localized only when exactly seven are assigned; any other count
        // leaves all of them untouched.
        if (lab_rightPanel.Length == 7)
        {
            lab_rightPanel[0].text = SystemManager.database.GetLanguagePark("skill", "skilltips_1");
            lab_rightPanel[1].text = SystemManager.database.GetLanguagePark("skill", "skilltips_2");
            lab_rightPanel[2].text = SystemManager.database.GetLanguagePark("skill", "skilltips_3");
            lab_rightPanel[3].text = SystemManager.database.GetLanguagePark("skill", "skilltips_4");
            lab_rightPanel[4].text = SystemManager.database.GetLanguagePark("skill", "skilltips_5");
            lab_rightPanel[5].text = SystemManager.database.GetLanguagePark("skill", "skilltips_6");
            lab_rightPanel[6].text = SystemManager.database.GetLanguagePark("skill", "skilltips_7");
        }
       
    }

    public override void RefreshData(List<skillbooks> books, Dictionary<int, List<skillsInfo>> att)
    {
        // A null list or dictionary leaves both the rows and ShowSkillIndex unchanged.
        if (books == null || att == null)
            return;
        
        setSkillsList(GuiSkillTemles, books, list);
        // ShowSkillIndex receives the index of the last learned book, which ClickBookSkill uses
        // the first time the page opens.
        setAssOrAttSkill(books, att, GuiSkillTemles, out ShowSkillIndex);
    }
    void setSkillsList(List<GuiSkillTemple> tempSkills, List<skillbooks> books, Transform list)
    {
        if (firstOpen)
        {
            // A non-empty row list on first open is cleared, children and entries alike, so stale
            // rows are not kept alongside the new ones.
            if (tempSkills.Count > 0)
            {
                NGUITools.DestroyChildren(list);
                tempSkills.Clear();
            }
            for (int i = 0; i < books.Count; i++)
            {
                tempSkills.Add(GUIManager.SkillPanel.Creatattack_Skills(list));
            }
            firstOpen = false;
        }
    }

    void setAssOrAttSkill(List<skillbooks> books, Dictionary<int, List<skillsInfo>> att, List<GuiSkillTemple> skills, out int id)
    {
        // Stays 0 when no book is learned. Otherwise the last learned index wins: with islearn
        // flags [true, false, true], id ends as 2.
        id = 0;
        if (books != null)
        {
            for (int i = 0; i < books.Count; i++)
            {
                List<cur_process> cur_valus = GUIManager.SkillPanel.getCurProcessBarValue(GUIManager.SkillPanel.getBookSkillForBkid(books[i]));
               
                skills[i].SetBookSkill(books[i],cur_valus);
                if (books[i].islearn)
                {
                    id = i;
                }

                // The dictionary is indexed directly, so a book whose bkid has no key throws
                // KeyNotFoundException.
                skills[i].SetChildSkills(att[(int)books[i].bkid]);
            }

            // After the rows change, the list scrolls back to its start and the grid re-lays
            // itself out on its next update.
            list.GetComponent<UIScrollView>().SetDragAmount(0f, 0f, false);
            list.GetComponent<UIGrid>().repositionNow = true;
        }
    }

    void showClickSkill(skillbooks books, List<GuiSkillTemple> curSkills)
    {
        // Every row's frame is cleared first, so only the matching row stays highlighted. If two
        // rows share a bkid, the later one becomes curTogTitleID and is the one shown.
        for (int i = 0; i < curSkills.Count; i++)
        {
            curSkills[i].SetSelectFrame(false);
            if (curSkills[i].GuiSkillBook.bkid == books.bkid)
            {
                curTogTitleID = i;
                CurrBook = books;
                Setdata(books);
                curSkills[i].SetSelectFrame(true);
            }
        }
    }

    public void ClickBookSkill(List<skillbooks> books)
    {
        if (books.Count > 0)
        {

            // On the first call after the page opens, OpenPage picks the last learned book. It is
            // then cleared, so later calls reopen the book last clicked. The chosen index must be
            // within books.
            changebookTxt(books[OpenPage == true ? ShowSkillIndex : ClickSkillIndex]);
            OpenPage = false;
        }
    }

    public void changebookTxt(skillbooks books)
    {
        // An unknown bkid yields 0 from getBookIndex, so ClickSkillIndex falls back to the first
        // row.
        ClickSkillIndex = getBookIndex(books.bkid);
        showClickSkill(books, GuiSkillTemles);
        // Both description scroll views reset to the top, so a newly selected book's text starts
        // at its beginning.
        CurskillScrollView.SetDragAmount(0f, 0f, false);
        NextSkillScrollView.SetDragAmount(0f, 0f, false);
    }

    int getBookIndex(uint bookID)
    {
        if (GuiSkillTemles != null && GuiSkillTemles.Count > 0)
        {
            for (int i = 0; i < GuiSkillTemles.Count; i++)
            {
                if (GuiSkillTemles[i].GuiSkillBook.bkid == bookID)
                {
                    return i;
                }
            }
        }
        return 0;
    }

    public void SetScrollView()
    {

    }

    #region 更新技能数据
    /// <summary>
    /// Only the first row whose book has the same bkid is refreshed; with no match nothing happens.
    /// </summary>
    public void RefreshSkillInfoPanel(skillsInfo skillData)
    {
        if (GuiSkillTemles != null)
        {
            for(int i = 0; i < GuiSkillTemles.Count; i++)
            {
                if (skillData.bkid == GuiSkillTemles[i].GuiSkillBook.bkid)
                {
                    GuiSkillTemles[i].RefreshUpSkillData(skillData);
                    break;
                }
            }
        }
    }

    public void btn_UPbook()
    {
        if (CurrBook != null)
        {
            // The send flag is raised before upLvlBook is called, so the flag is already set when
            // that call runs.
            GameDataManager.skillData.isCanSendMsg = true;
            GUIManager.SkillPanel.upLvlBook(CurrBook);
            GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false);
            CanDragScrollView = false;
        }
    }

    //刷新技能突破数据 下面进度条数据等
    public void RrefreshBookLvl(int index,skillbooks data,List<cur_process> value_arrs)
    {
        // index must be a valid row index; it is not checked here.
        GuiSkillTemles[index].SetBookSkill(data,value_arrs);
    }
    #endregion
    #region 用于显示技能的等级限制 120331
    /// <summary>
    /// The required item is set last because _setneeditem writes into the _data field, not into the
    /// argument. So Setdata must have created _data before this is called.
    /// </summary>
    public void updateSkill(ShowBookTip data)
    {
        _setlevelName(data.skillname);
        _setcurskillName(data.curskilllevel);
        _setnextskillName2(data.nextskilllevel);
        _setcurintro(data.curskilldcr);
        _setnextintro(data.nextskilldcr);
        _setneedSkexp(data.needSkexp);
        _setneedLevel(data.needlevel);
        _setneedgold(data.needgold);
        _setneeditem(data.needitem, data.needitemTpid);
    }
    //同技能role——level_limit变量以下为相关调用的函数。
    public void Setdata(skillbooks data)
    {
        uint bk_id = data.bkid;
        uint bk_lvl = data.bk_lvl;

        Cross.Variant curbook = LoadConfigManager.svrSkillConfig.get_book_conf((int)bk_id);
        // When no upgrade data is found, the required experience, level and gold stay at their
        // default of 0, and the item is cleared.
        upLvlData = GUIManager.SkillPanel.getBookUpData(curbook, bk_lvl);

        _data = new ShowBookTip();
        _data.skillname = SystemManager.database.GetLanguagePark("bookName", data.bkid.ToString());

        _data.needitem = string.Empty;

        if (upLvlData != null)
        {
            _data.needSkexp = upLvlData.up_skexp;
            _data.needlevel = upLvlData.up_level;
            _data.needgold = upLvlData.gld_cost;
            if (upLvlData.needItm != null)
            {
                // Only the first entry of needItm is used for the required item.
                uint itmTpid = upLvlData.needItm[0].upitm;
                uint itmCount = upLvlData.needItm[0].upitmcnt;


                _needItemTpid = itmTpid;
                _data.needitemTpid = itmTpid;
            }
            else
            {
                // A tpid of 0 makes _setneeditem show the language null text and hide the plus
                // button; OnClickBuySkillitem does nothing for 0.
                _needItemTpid = 0;
            }
        }
        else
        {
            _needItemTpid = 0;
        }

        List<skillsInfo> curShowBookSkill  = GUIManager.SkillPanel.getCurNeedShowBookSkill();
        // Any name or tip that getSkillTipsData leaves unset keeps the TipDatas default, the
        // language null text. The label setters below test for that text.
        TipDatas _tipsData = GUIManager.SkillPanel.getSkillTipsData(data, curShowBookSkill);

        _data.curskilllevel = _tipsData.curSkillName;
        _data.curskilldcr = _tipsData.curSkillTips;
        _data.nextskilllevel = _tipsData.nextSkillName;
        _data.nextskilldcr = _tipsData.nextSkillTips;
        updateSkill(_data);
    }

    /// <summary>
    /// The item id that the tooltip, buy and shop handlers act on, kept in step with the last
    /// _setneeditem call.
    /// </summary>
    uint _needItemTpid = 0;
    void _setlevelName(string name) { if (levelName != null) { levelName.text = name; } }
    void _setcurskillName(string lvl) { if (curskillName != null) { curskillName.text = lvl; } }

    void _setnextskillName2(string lvl)
    {
        if (nextskillName2 != null)
        {
            nextskillName2.text = lvl;
        }
        // A missing next level is shown as blank instead of the "null" text. This check only
        // runs when nextskillName2 is assigned.
        if (nextskillName2 != null && nextskillName2.text == SystemManager.database.GetLanguagePark("newpanel", "null"))
        {
            nextskillName2.text = string.Empty;
        }
    }
    void _setcurintro(string tro)
    {
        if (curintro != null)
        {
            curintro.text = tro;
        }
        // When the description is the null text, the label's collider is shrunk to zero size, so
        // clicks no longer hit it.
        if (tro == SystemManager.database.GetLanguagePark("newpanel", "null"))
        {
            curintro.gameObject.GetComponent<BoxCollider>().size = new Vector3(0, 0, 0);
        }
    }
    void _setnextintro(string tro)
    {
        if (nextintro != null)
        {
            nextintro.text = tro;
        }
        // Unlike _setcurintro, this compares against a fixed literal rather than the
        // language-table null text.
        if (tro.Equals("无"))
        {
            nextintro.gameObject.GetComponent<BoxCollider>().size = new Vector3(0, 0, 0);
        }
    }
    void _setneedSkexp(uint skexp)
    {
        if (needSkexp != null)
        {
            string _color = "[2C7400]";
            // The first tag is used when the player has enough; the second when the requirement is
            // higher. For example, needing 500 with 300 owned gives the second tag and the text
            // 300/500.
            if (skexp > PlayerManager.characterInfo.skexp)
            {
                _color = "[f90808]";
            }
            needSkexp.text = _color + PlayerManager.characterInfo.skexp.ToString() + "/" + skexp.ToString();
        }
    }
    void _setneedLevel(uint level)
    {
        if (needLevel != null)
        {
            string _color = "[2C7400]";
            if (level > PlayerManager.characterInfo.level)
            {
                _color = "[f90808]";
            }
            // Only the required level is shown, not the player's current level, unlike the
            // experience and gold labels.
            needLevel.text = _color + level.ToString();
        }
    }
    void _setneedgold(uint gold)
    {
        if (needgold != null)
        {
            string _color = "[2C7400]";
            if (gold > PlayerManager.characterInfo.gold)
            {
                _color = "[f90808]";
            }
            // Shown as owned/required, colored the same way as experience.
            needgold.text = _color + PlayerManager.characterInfo.gold.ToString() + "/" + gold.ToString();
        }
    }


    void _setneeditem(string item, uint tpid)
    {
        // The arguments are stored so the shop buyCallback can re-run this with the same values
        // after a purchase and recolor the item.
        tmp_item = item;
        tmp_tpid = tpid;
        _needItemTpid = tpid;
        ItemColor = "[2C7400]";
        int need_item_cnt = PlayerManager.bagPacks.GetItemCount((int)tpid);
        // The item name gets the second tag only when the bag holds none of it; any positive count
        // keeps the first tag.
        if (need_item_cnt == 0)
        {
            ItemColor = "[ff0000]";
        }
        _data.needitem = string.Concat(ItemColor, SystemManager.database.GetLanguagePark("itemname", tpid.ToString()));
        // A tpid of 0 means no item. The colored name built above is discarded, and the label
        // falls back to the null text below.
        if (tpid == 0)
        {
            _data.needitem = string.Empty;
        }
        if (needitem != null)
        {
            needitem.text = _data.needitem;
            jiahao.SetActive(true);
            if (_data.needitem == string.Empty)
            {
                needitem.text = SystemManager.database.GetLanguagePark("newpanel", "null");
                jiahao.SetActive(false);
            }
            // The plus button is also hidden when the shop does not sell the item and the
            // auxiliary skill toggle is off.
            if( !GUIManager.PadShop.CheckSkillItemIsSell((int)tpid) && !GUIManager.SkillPanel.AuxSkillTog.value)
            {
                jiahao.SetActive(false);
            }
        }
    }
    #endregion
    /// <summary>
    /// If the required item matches any config id, the treasure pad opens and returns to page 2.
    /// Otherwise 8002 opens it with a return to page 3, and all other ids, including 8001 and 0, do
    /// nothing.
    /// </summary>
    public void OnClickBuySkillitem()
    {
        bool isFind = false;
        for (int i = 0; i < jinengID.Length; i++)
        {
            if (_needItemTpid == int.Parse(jinengID[i]))
            {
                PadBase.needCallBack = true;
                PadBase.callback = delegate
                {
                    GUIManager.SkillPanel.SetTogByPageId(2);
                };
                GUIManager.GetTreasure.ShowPad();               
                isFind = true;
                break;
            }
        }
        if(isFind == false)
        {
            switch (_needItemTpid)
            {
                case 8002:
                    PadBase.needCallBack = true;
                    PadBase.callback = delegate
                    {
                        GUIManager.SkillPanel.SetTogByPageId(3);
                    };
                    GUIManager.GetTreasure.ShowPad();
                    break;
                case 8001:
                    break;
                case 0:
                    break;
            }
        }
    }
    public void onClickOpenWindow()
    {
        // A generic bag item is built from the required id only for the origin tooltip; it is not
        // added to the bag.
        BagItem _skillItem = BagItem.Create(BagItemType.Generic);
        _skillItem.Init(_needItemTpid);
        UIToolTipManager.Instance.ShowItemOrigian(true, _skillItem, this);
    }
    public void closeOpenWindow()
    {
        if (popWindow.activeSelf)
        {
            popWindow.SetActive(false);
        }
    }
    /// <summary>
    /// Opens a one-unit shop purchase of the required item, returning to page 2 afterwards. After
    /// buying, _setneeditem is re-run to refresh the item color.
    /// </summary>
    public void onClickOpenShop()
    {
        closeOpenWindow();

        PadBase.needCallBack = true;
        PadBase.callback = delegate
        {
            GUIManager.SkillPanel.SetTogByPageId(2);
        };
        TempShop _temp = new TempShop();
        _temp.tpid = _needItemTpid;
        _temp.mktp = 1;
        _temp.gift_cid = -1;
        _temp.cnt = 1;
        _temp.buyType = "shop";
        _temp.buyCallback = delegate()
        {
            _setneeditem(tmp_item,tmp_tpid);
        };
        UIToolTipManager.Instance.ShowShopSecondPad(true, _temp);
    }
    public void FastBuyShopItem()
    {
        // Unlike onClickOpenShop, the cached pad and any old callback are cleared before the new
        // return callback is set.
        PadBase.cachePb = null;
        PadBase.callback = null;
        PadBase.needCallBack = true;
        PadBase.callback = delegate
        {
            GUIManager.SkillPanel.SetTogByPageId(2);
        };
        TempShop _temp = new TempShop();
        _temp.tpid = _needItemTpid;
        _temp.mktp = 1;
        _temp.gift_cid = -1;
        _temp.cnt = 1;
        _temp.buyType = "shop";
        _temp.buyCallback = delegate()
        {
            _setneeditem(tmp_item,tmp_tpid);
        };
        //关闭掉原来的tooltips
        UIToolTipManager.Instance.SetToolTipsHide();

        UIToolTipManager.Instance.ShowShopSecondPad(true, _temp);
    }

    public void CloseGotoTips()
    {
        if(goToTips != null)
        {
            goToTips.SetActive(false);
        }
    }
    public void OnClickBuySkillFirst()
    {
        PadBase.needCallBack = true;
        PadBase.callback = delegate
        {
            GUIManager.SkillPanel.SetTogByPageId(3);
        };
        // The first-charge page opens only while that reward has not been claimed; otherwise the
        // click does nothing visible.
        if (!GameDataManager.cardData.IsFirstChargeGet())
        {
            GUIManager.NewServerActive.SetCurrentType(3,1,0);
            GUIManager.NewServerActive.ShowPad();
        }
    }
    public void OnClickBuySkillVip()
    {
        PadBase.needCallBack = true;
        PadBase.callback = delegate
        {
            GUIManager.SkillPanel.SetTogByPageId(3);
        };
        this.CloseGotoTips();
        GUIManager.PadShop.SetCurrentToggle(3);
        GUIManager.PadShop.ShowPad();
    }
    public void OnClickBuySkillAtk1()
    {
        closeOpenWindow();
        // Below level 45, a localized error tip is shown instead and no pad opens. This variant
        // also closes popWindow first and returns to page 2.
        if (PlayerManager.characterInfo.level >= 45)
        {
            PadBase.needCallBack = true;
            PadBase.callback = delegate
            {
                GUIManager.SkillPanel.SetTogByPageId(2);
            };
            GUIManager.GetTreasure.ShowPad();
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("ServerErrorCode", "-1400"),PopTipMsgType.SYSMSG_TYPE_RB1);
        }
        
    }
    public void OnClickBuySkillAtk()
    {
        if (PlayerManager.characterInfo.level >= 45)
        {
            PadBase.needCallBack = true;
            PadBase.callback = delegate
            {
                GUIManager.SkillPanel.SetTogByPageId(3);
            };
            GUIManager.GetTreasure.ShowPad();
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("ServerErrorCode", "-1400"), PopTipMsgType.SYSMSG_TYPE_RB1);
        }
        // goToTips is closed in both branches, after the level check.
        this.CloseGotoTips();
    }
    public void OnClickBuyEXE()
    {
        PadBase.needCallBack = true;
        // The return page follows the panel's current toggle: from 2 it returns to 2, and from any
        // other toggle to 3.
        if (GUIManager.SkillPanel.curTogID == 2)
        {
            PadBase.callback = delegate
            {
                GUIManager.SkillPanel.SetTogByPageId(2);
            };
        }
        else
        {
            PadBase.callback = delegate
            {
                GUIManager.SkillPanel.SetTogByPageId(3);
            };
        }
        GUIManager.PadShop.ShowPad(true, 4);
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false);
    }
}

/// <summary>
/// Carries one book's display values from Setdata to updateSkill. The constructor sets the text
/// fields to empty strings so they are never null when assigned to labels.
/// </summary>
public class ShowBookTip
{
    public UInt32 skillID;//技能ID   jinengpeizhi
    public string skillname;//技能名称  jinengpeizhi
    public UInt32 skillevel;//技能免过  jinengpeizhi
    public UInt32 skilllevellimit;//角色等级上限
    public string curskilllevel;//当前技能等级描述  jinengpeizhi
    public string nextskilllevel;//下个技能等级描述
    public string curskilldcr;//当前技能说明
    public string nextskilldcr;//下一级技能说明
    public uint needgold;//所需金币
    public uint needlevel;//所需玩家等级
    public uint needitemTpid;
    public string needitem;//所需物品
    public uint needSkexp;//所需技能经验

    public ShowBookTip()
    {
        skillname = string.Empty;
        curskilllevel = string.Empty;
        nextskilllevel = string.Empty;
        curskilldcr = string.Empty;
        nextskilldcr = string.Empty;
    }
}

public class TipDatas
{
    public int curIdx;
    public int nextIdx;

    public string nextSkillName;
    public string nextSkillTips;

    public string curSkillName;
    public string curSkillTips;
    /// <summary>
    /// Every name and tip starts as the language null text, the same text the label setters test
    /// for when deciding to blank a label or disable its collider.
    /// </summary>
    public TipDatas()
    {
        nextSkillName = SystemManager.database.GetLanguagePark("newpanel", "null");
        nextSkillTips = SystemManager.database.GetLanguagePark("newpanel", "null");

        curSkillName = SystemManager.database.GetLanguagePark("newpanel", "null");
        curSkillTips = SystemManager.database.GetLanguagePark("newpanel", "null");
    }
}
public class attSkillsData
{
    public skillbooks bookskill;
    public List<skillsInfo> ChildSkills = null;
}

//技能数据 包括下级和上级技能的进度条数据
public class cur_process
{
    /// <summary>
    /// 技能所在list下标
    /// </summary>
    public int idx;
    /// <summary>
    /// 当前值
    /// </summary>
    public int cur;

    /// <summary>
    /// Defaults to 100 unless the creator sets another maximum.
    /// </summary>
    public uint max = 100;
}
