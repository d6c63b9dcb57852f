/*
 * Drives a panel that shows and upgrades one of two shield kinds, with the kind held in Togid (1
 * or 2) and switched by the left toggles. Awake fills labels and wires button handlers once.
 * OnEnable and each toggle change call GameDataManager.sheildData.OnShieldRes so the data side can
 * refresh the panel. The public setters take server Variants and fill text, textures, progress,
 * cost items and the animated atlas sprite. SetSheildInfo computes canuplvl, which the upgrade
 * buttons check before sending a request. Nearly every method reads Togid to choose between
 * pro_shield and iron_shield data and config keys.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cross;

public class Pad_Sheild : PadBase
{
	/*盾牌*/
	/**盾牌属性激活线类型: 激活 */
	private const string _T_ACTIVATE = "activate";
	/**盾牌属性激活线类型: 升级 */
	private const string _T_UPGRADE = "upgrade";
	/**盾牌属性激活线类型: 普通 */
	private const string _T_NORMAL = "normal";
	/**盾牌属性激活线类型: 升满 */
	private const string _T_MAX = "max";

	/// <summary>
	/// Index 0 is the first shield kind and index 1 the second; OnEnable, OnDisable and InitLabel
	/// index both directly, so at least two toggles must be assigned.
	/// </summary>
	public UIToggle[] LeftTogs;
	public UIButton CloseBtn;
	public UIButton UpLvlBtn;
	public UIButton AutoUpBtn;
	public UIButton AddItemBtn;
	public UIButton BuyNeedItemBtn;
	public UIButton BuyNeedOtherItemBtn;
	public GuiBagItem NeedItem;
	public GuiBagItem NeedOtherItem;
	public UIButton RuleBtn;
	public UISlider shield_pt_progress;
	public UILabel shieldlvl_text;
	public UILabel lvlNeedType;
	public UILabel shield_t_cost;
	public UILabel shield_slider_name;
	public UILabel shield_pt;
	public UILabel shield_cur;

	public GuiBagItem[] bagTemple;
	public UILabel[] costLabel;

	public UISprite ShieldUiSpriteEff;
	public UISprite IronUiSprite;
	public UISprite IronUiSpriteEff;

    string _str_level;
    string _str_line;
    string _str_nonactivated;
    string curLineLvl;
    /// <summary>
    /// Help text shown by OnClickTips when Togid is 1; the other kind fetches its help text at
    /// click time.
    /// </summary>
    string shield_help;

    public UITexture MainTexture;

    public TextureManager levelTexture;
    public TextureManager gradeTexture;

    public UILabel[] lab_leftPart;
    public UILabel[] lab_rightPart;
    /// <summary>
    /// 1为盾牌2为护盾，盾牌和护盾共用一个界面，需要维护自己struct
    /// </summary>
    int Togid;
	public Pad_Sheild()
	{
		// A _curline of -1 marks "no line seen yet", so the first setPtBartext call shows no
		// advance effect.
		Togid = 1;
		oldAtlasname=string.Empty;
		_curline = -1;
    }
    /// <summary>
    /// Each open resets the panel to the first toggle and Togid 1, whatever kind was showing when
    /// it closed, then asks the data side to refresh for that kind.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        LeftTogs[1].Set(false);
        LeftTogs[0].Set(true);
        // The background texture loads asynchronously; OnDisable unloads it by the texture's name.
        LuaHelper.LoadTexture("uibg1", (var) =>
        {
            MainTexture.mainTexture = var;
        });
        //默认盾牌
        Togid = 1;
        GameDataManager.sheildData.OnShieldRes();
    }
	protected override void Awake()
	{
        base.Awake();
		// Awake runs once per component, so the handlers in InitGameObject are added only once;
		// adding them in OnEnable would stack duplicate callbacks.
		InitShieldPanel();
	}

    /// <summary>
    /// Name of the atlas LoadAtlas last applied. An empty value means none is loaded; OnDisable
    /// clears it so the next open loads the atlas again.
    /// </summary>
    string oldAtlasname;

    /// <summary>
    /// Last line and line level seen by setPtBartext, used to tell a line advance from a level
    /// gain.
    /// </summary>
    int _curline;
    int _curline_lvl;
	///<summary>
	///初始化盾牌界面
	///</summary>
	public void InitShieldPanel()
	{
		InitLabel();
		InitGameObject();
	}

	private void InitLabel()
	{
        _str_level = SystemManager.database.GetLanguagePark("shield", "level");
        _str_line = SystemManager.database.GetLanguagePark("shield", "line");
        _str_nonactivated = SystemManager.database.GetLanguagePark("shield", "nonactivated");
        shield_help = SystemManager.database.GetLanguagePark("shield", "shieldhelp");
        // Each toggle must have its text label as child index 1.
        LeftTogs[0].transform.GetChild(1).GetComponent<UILabel>().text = SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab13");
        LeftTogs[1].transform.GetChild(1).GetComponent<UILabel>().text = SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab15");
        // These arrays are filled only at exactly 6 and 10 entries; any other size leaves the
        // scene text untouched. Right-side indices 1 to 4 are not set here.
        if (lab_leftPart.Length == 6)
        {
            lab_leftPart[0].text= SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab0");
            lab_leftPart[1].text = SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab1");
            lab_leftPart[2].text= SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab2");
            lab_leftPart[3].text = SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab3");
            lab_leftPart[4].text= SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab4");
            lab_leftPart[5].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab4");
        }
        if (lab_rightPart.Length == 10)
        {
            lab_rightPart[0].text = SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab5");
            lab_rightPart[5].text= SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab10");
            lab_rightPart[6].text = SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab14");
            lab_rightPart[7].text= SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab14");
            lab_rightPart[8].text = SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab11");
            lab_rightPart[9].text= SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab11");
        }
	}
    public GameObject shield_upgrade;
    public GameObject shield_auto_upgrade;
    public GameObject shield_up_upgrade;

	private void InitGameObject()
	{
		if (LeftTogs != null)
			for (int i = 0; i < LeftTogs.Length; i++) 
			{
				EventDelegate.Add (LeftTogs [i].onChange, LeftTogValueChange);
			}

		EventDelegate.Add (CloseBtn.onClick, OnClickClose);
        EventDelegate.Add(UpLvlBtn.onClick, OnClickLvlUp);
		EventDelegate.Add (AutoUpBtn.onClick, OnClickAutoLvlUp);
        EventDelegate.Add(AddItemBtn.onClick, OnClickGO);
        EventDelegate.Add(BuyNeedItemBtn.onClick, OnClickBuyNeedItem);
        EventDelegate.Add(BuyNeedOtherItemBtn.onClick, OnClickBuyOtherItem);
        EventDelegate.Add(RuleBtn.onClick, OnClickTips);
	}

	#region //////////////////////////////更新盾牌界面
    public UILabel[] _MyshieldArr;
    public UILabel[] _MyNextshieldArr;
    public UILabel[] MyAttDescArr;
    /// <summary>
    /// Last non-null item list passed to lvlUpCostItem, kept so ShowPad can redraw the costs by
    /// passing null.
    /// </summary>
    private List<int> CurrentItemlist;
    /// <summary>
    /// Set only by SetSheildInfo; OnClickLvlUp and OnClickAutoLvlUp send nothing while it is false.
    /// </summary>
    private bool canuplvl;
    /// <summary>
    /// 设置盾牌当前信息
    /// </summary>
    /// <param name="info"></param>
   public void SetShieldInfo(Variant info)
    {
        // The rank key is the line and level strings joined, e.g. line "3" and line_lvl "5" give
        // "shieldRank_35".
        if (info.ContainsKey("line"))
        {
            shield_cur.text = SystemManager.database.GetLanguagePark("shield", "shieldRank_" +(string)info["line"]+(string)info["line_lvl"]);
            // GetNumber maps 0 to 10 to texture names; any other value yields an empty name.
            gradeTexture.LoadTextureNow(GetNumber(info["line"]._int));
            levelTexture.LoadTextureNow(GetNumber(info["line_lvl"]._int));
            // GetAtlasByID also switches which effect sprites are visible for the current kind.
            UISprite LdSprite=GetAtlasByID(Togid);
            if (LdSprite != null)
            {
                string atlasName = GetAtlasNameByID(Togid, info["line"]._int);
                // An empty atlas name, e.g. Togid 2 with line below 2, hides the sprite instead of
                // loading anything.
                bool isValid = !string.IsNullOrEmpty(atlasName);
                LdSprite.gameObject.SetActive(isValid);
                if (isValid)
                {
                    LoadAtlas(GetAtlasNameByID(Togid, info["line"]._int), LdSprite);
                }
            }
        }

    }
    private void LoadAtlas(string atlasname, UISprite Sprite)
    {
        // Skipping a repeated name avoids reloading the same atlas and restarting its animation.
        if (oldAtlasname == atlasname)
        {
            return;
        }
        try
        {
            // The load completes in a callback, so oldAtlasname changes only once the new atlas
            // has arrived.
            LuaHelper.LoadUIAtlas(atlasname.ToLower(), (UIAtlas obj) =>
            {
                if (obj == null)
                {
                    Debug.LogError("LoadAtlas err name : " + atlasname);
                }
                Sprite.atlas = obj;
              

                // The sprite must carry a UISpriteAnimation; its frame list is rebuilt from the
                // new atlas and played from the first frame.
                UISpriteAnimation msa = Sprite.gameObject.GetComponent<UISpriteAnimation>();
                msa.RebuildSpriteList();
                msa.ResetToBeginning();
                msa.Play();
                //卸载资源释放资源
                if (Sprite.atlas != null)
                    LuaHelper.UnloadObject(oldAtlasname.ToLower(),false);
                oldAtlasname = atlasname;
             
            });

        }
        catch (Exception )
        {

        }
    }
    private string GetAtlasNameByID(int ld,int line)
    {
        string path= string.Empty;
        if (ld == 1 )
        {
            if (line > 8) path = "pad_Sheild_Atlas5";
            else if (line > 6) path = "pad_Sheild_Atlas4";
            else if (line > 4) path = "pad_Sheild_Atlas3";
            else if (line > 2) path = "pad_Sheild_Atlas2";
            else path = "pad_Sheild_Atlas1";
        }
        else if (ld == 2)
        {
            if (line > 8) path = "pad_Iron_Atlas4";
            else if (line > 6) path = "pad_Iron_Atlas3";
            else if (line > 4) path = "pad_Iron_Atlas2";
            else if (line >= 2) path = "pad_Iron_Atlas1";
        }

        return path;
    }
    /// <summary>
    /// All three sprites are hidden first, then kind 1 shows the shield effect and kind 2 shows the
    /// iron base and effect. Any other value leaves all hidden and returns the inactive shield
    /// effect.
    /// </summary>
    private UISprite GetAtlasByID(int ld)
    {
        IronUiSprite.gameObject.SetActive(false);
        ShieldUiSpriteEff.gameObject.SetActive(false);
        IronUiSpriteEff.gameObject.SetActive(false);
        if (ld == 1)
        {
            ShieldUiSpriteEff.gameObject.SetActive(true);
            return ShieldUiSpriteEff;
        }
        else if(ld == 2)
        {
            IronUiSprite.gameObject.SetActive(true);
            IronUiSpriteEff.gameObject.SetActive(true);
            return IronUiSpriteEff;
        }
        return ShieldUiSpriteEff;
    }

	public void setPtBartext(Variant info)
	{
        msg_pro_shield msg= GetMyShieldInfo();
        if (msg != null)
        {
            _curline = (int)GetMyShieldInfo().line;
        }
        if (_curline < (int)info["line"])
        {
            // -1 means no earlier data, so the first fill shows no advance effect.
            if (_curline != -1)
            {
                GUIManager.effectManager.ShowEffect("进阶成功", true, false);
            }
        }
        else if ((int)info["line_lvl"] != 10 && _curline_lvl < (int)info["line_lvl"])
        {
            GUIManager.effectManager.ShowShieldEff();
        }
        _curline = (int)info["line"];
        _curline_lvl = (int)info["line_lvl"];

        // Level 10 is treated as full and shows the "full" text. Otherwise the label reads
        // pt/need_pt, with the needed part colored green, or "0" when need_pt is absent.
        if ((int)info["line_lvl"] != 10)
        {
            shield_pt.text = info.ContainsKey("need_pt") ? ((string) info["pt"] + "/[47e517]" + (string) info["need_pt"]) : "0";
            shield_pt.gameObject.SetActive(true);
            shield_slider_name.gameObject.SetActive(true);
        }
        else
        {
            shield_pt.text = SystemManager.database.GetLanguagePark("newpanel","full");
        }

        // The slider fill is pt divided by need_pt, e.g. 30 and 120 give 0.25. It is set even at
        // level 10.
        shield_pt_progress.value = (float)info["pt"] / (float)info["need_pt"];
	}
    /// <summary>
    /// "activate" and "max" hide all three buttons; "upgrade" shows only the line-upgrade button;
    /// "normal" shows upgrade and auto-upgrade. Any other string leaves them as they are.
    /// </summary>
    public void SetShieldBtnState(string btnState)
    {
        switch (btnState)
        {
            case _T_ACTIVATE:
                shield_upgrade.SetActive(false);
                shield_auto_upgrade.SetActive(false);
                shield_up_upgrade.SetActive(false);
                break;
            case _T_UPGRADE:
                shield_upgrade.SetActive(false);
                shield_auto_upgrade.SetActive(false);
                shield_up_upgrade.SetActive(true);
                break;
            case _T_NORMAL:
                shield_upgrade.SetActive(true);
                shield_auto_upgrade.SetActive(true);
                shield_up_upgrade.SetActive(false);
                break;
            case _T_MAX:
                shield_upgrade.SetActive(false);
                shield_auto_upgrade.SetActive(false);
                shield_up_upgrade.SetActive(false);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Sets the disabled visual state and also turns off the collider, so the button receives no
    /// clicks while gray.
    /// </summary>
    private void SetBtnGray(bool isGray, GameObject Btn)
    {
        if (Btn.GetComponent<UIButton>() != null)
        {
            Btn.GetComponent<UIButton>().state = isGray ? UIButtonColor.State.Disabled : UIButtonColor.State.Normal;
        }
        if (Btn.GetComponent<BoxCollider>() != null)
        {
            Btn.GetComponent<BoxCollider>().enabled = !isGray;

        }
    }
    public void setNeedItm(string str)
    {
        lvlNeedType.text = str;
    }
    /// <summary>
    /// 设置属性描述
    /// </summary>
    /// <param name="Atts"></param>
    public void SetCurAttDesc(List<string> Atts)
    {
        // Entry i goes to MyAttDescArr[i] with every "%" removed, so Atts must not have more
        // entries than the array.
        if (Atts != null && Atts.Count > 0)
        {
            for (int i = 0; i < Atts.Count; i++)
            {
                MyAttDescArr[i].text = Atts[i].Replace("%", string.Empty);
            }
        }
    }
    /// <summary>
    /// 设置当前属性
    /// </summary>
    /// <param name="lvlinfo"></param>
    public void setcurNowlvlPropertyInfo(List<Variant> lvlinfo)
    {
        // Clearing first leaves blank any slot beyond the new list, and also blanks the next-level
        // and description labels.
        clearShieldText();
        if (lvlinfo != null && lvlinfo.Count > 0)
        {
            for (int i = 0; i < lvlinfo.Count; i++)
            {
                // A null desc leaves that slot empty from the clear above.
                if (lvlinfo[i]["desc"] == null)
                {
                    continue;
                }
                _MyshieldArr[i].text = (string)lvlinfo[i]["desc"];
            }
        }
    }
    /// <summary>
    /// All three arrays are walked using _MyshieldArr's length, so the other two must be at least
    /// as long.
    /// </summary>
    private void clearShieldText()
    {
        for (int j = 0; j < _MyshieldArr.Length; j++)
        {
            _MyshieldArr[j].text = string.Empty;
            _MyNextshieldArr[j].text = string.Empty;
            MyAttDescArr[j].text= string.Empty;
        }
    }
    /// <summary>
    /// 设置下一级属性
    /// </summary>
    /// <param name="lvlinfo"></param>
    public void setNextlvlPropertyInfo(List<Variant> lvlinfo)
    {
        if (lvlinfo != null && lvlinfo.Count > 0)
        {
            for (int i = 0; i < lvlinfo.Count; i++)
            {
                if (lvlinfo[i]["desc"] == null)
                {
                    continue;
                }
                // For kind 1 the next-level text is shifted down one slot (item 0 goes to slot 1);
                // for kind 2 it lines up with the current values.
                var Toid = GetMySheildTogID() != 1 ? i : i + 1;
                _MyNextshieldArr[Toid].text = "↑" + (string)lvlinfo[i]["desc"];
            }
        }
    }
    /// <summary>
    /// 设置升级消耗物品 
    /// </summary>
    /// <param name="itemlist"></param>
    public void lvlUpCostItem(List<int> itemlist)
    {
        // Null keeps the cached list, so ShowPad can redraw with it. A list of fewer than two ids
        // draws nothing, and only the first two are shown.
        if (itemlist != null)
        {
            CurrentItemlist = itemlist;
        }
        if (CurrentItemlist == null || CurrentItemlist.Count < 2)
        {
            return;
        }
        // costLabel needs four entries: 0 and 1 show the price, 2 and 3 show the item names
        // colored by quality.
        for (int i = 0; i < 2; i++)
        {
            bagTemple[i].SetValue(CurrentItemlist[i]);
            Variant conf = LoadConfigManager.svrItemConfig.get_item_conf((uint)CurrentItemlist[i]);
            costLabel[i].text = SystemManager.database.GetLanguagePark("sheildpanel", "sheildlab14") + (string)conf["conf"]["yb"];
            costLabel[i + 2].text = UIUtility.GetItemColorbyQual((int)bagTemple[i].bagItem.info.qual) + bagTemple[i].bagItem.itemName;
        }
    }
    /// <summary>
    /// 设置升级信息
    /// </summary>
    public void SetSheildInfo()
    {
        SvrGeneralConfig svrGeneralConfig = LoadConfigManager.svrGeneralConfig;
        // Unlike CheckRedPoint, there is no null check here, so Togid must be 1 or 2.
        msg_pro_shield MyShieldInfo = GetMyShieldInfo();
        int line = (int)MyShieldInfo.line;
        int line_lvl = (int)MyShieldInfo.line_lvl;
        line_lvl += 1;
        Variant lvlinfo;
        string shieldconf = GetMyShieldStrID();
        //获取升级所需信息
        lvlinfo = svrGeneralConfig.get_pro_shield_line_lvl(line, line_lvl, shieldconf);
        int MaxLd = (int)svrGeneralConfig.get_shield_Max(GetMyShieldStrID());
        if (lvlinfo == null)
        {
            lvlinfo = svrGeneralConfig.get_pro_shield_line_lvl(line + 1, 1, shieldconf);
        }
        if (line == MaxLd)
        {
            if (Togid == 1) lvlinfo = svrGeneralConfig.get_pro_shield_line_lvl(line, 1, shieldconf);
            else if (Togid == 2) lvlinfo = svrGeneralConfig.get_pro_shield_line_lvl(line, 1, shieldconf);
        }


        RoleInfo role_info = PlayerManager.characterInfo;
        // Starts false and becomes true only when a requirement branch below passes; config
        // without a recognized first requirement leaves upgrades blocked.
        canuplvl = false;

        string str = string.Empty;
        //检查是否显示等级
        if (lvlinfo != null && (lvlinfo["attchk"] != null) && lvlinfo.ContainsKey("attchk") && lvlinfo["attchk"].Count > 0 && (string)lvlinfo["attchk"][0]["name"] == "level")
        {
            if ((role_info.level < (uint)lvlinfo["attchk"][0]["min"]))
            {
                str = "[e64c2e]";
            }
            else
            {
                canuplvl = true;
                str = "[47e517]";
            }
            shieldlvl_text.text = str + (string)lvlinfo["attchk"][0]["min"];
        }
        else if (lvlinfo["attchk"] != null && (string)lvlinfo["attchk"][0]["name"] == "carrlvl")
        {
            //判断技能等级
            int equal = (int)lvlinfo["attchk"][0]["equal"];
            if (equal > role_info.carrlvl)
            {
                str = "[e64c2e]";
            }
            else
            {
                canuplvl = true;
                str = "[47e517]";
            }
            shieldlvl_text.text = str + SystemManager.database.GetLanguagePark("skill_carrlvl", "carrlvl_" + equal);
        }
    }
    #endregion

    /// <summary>
    /// 规则
    /// </summary>
    public void OnClickTips()
    {
        if (Togid == 1)
        {
            UIToolTipManager.Instance.ShowHelpTip(shield_help);
        }
        else
        {
            UIToolTipManager.Instance.ShowHelpTip(SystemManager.database.GetLanguagePark("iron_shield", "iron_shieldhelp"));
        }
    }
    /// <summary>
    /// 盾牌升级
    /// </summary>
    public void OnClickLvlUp()
    {
        // The first argument to use_item_get_pro_shield_pt is 1 here and 2 for auto-upgrade. The
        // second is the kind: 1 for Togid 1, and 2 for any other value.
        if (canuplvl)
        {
            GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1");

            uint ByName = (uint)(Togid==1?1:2);
            GameDataManager.sheildData.use_item_get_pro_shield_pt(1, ByName);
        }
        else
        {
            // When canuplvl is false, the localized server error text -775 is shown instead of
            // sending a request.
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("ServerErrorCode", "-775"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
    }
	/// <summary>
	/// 自动升级
	/// </summary>
	public void OnClickAutoLvlUp()
	{
		if (canuplvl) {
            uint ByName = (uint)(Togid == 1 ? 1 : 2);
			GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1");
			GameDataManager.sheildData.use_item_get_pro_shield_pt(2, ByName);
		} else {
			UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("ServerErrorCode", "-775"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
		}
	}

    /// <summary>
    /// Sends a line upgrade for the current kind rather than a level upgrade.
    /// </summary>
    private void OnClickUpgradeShield()
    {
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1");

        uint ByName = (uint)(Togid == 1 ? 1 : 2); 
        GameDataManager.sheildData.upgrade_pro_shield_line(ByName);
    }
	/// <summary>
	/// 退出
	/// </summary>
	private void OnClickClose()
	{
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1");
        this.ShowPad(false);
	}

    private void OnClickBuyNeedItem()
    {
        OnClickBuy(NeedItem);
    }

    private void OnClickBuyOtherItem()
    {
        OnClickBuy(NeedOtherItem);
    }

    /// <summary>
    /// When the slot holds no item, its GameObject name is parsed as the item tpid, so that name
    /// must be a number or uint.Parse throws.
    /// </summary>
    private void OnClickBuy(GuiBagItem gbi)
    {
        TempShop tempshop = new TempShop();
        tempshop.buyType = "shop";
        if (gbi.bagItem == null)
        {
            tempshop.tpid = uint.Parse(gbi.gameObject.name);
        }
        else
        {
            tempshop.tpid = gbi.bagItem.info.tpid;
        }
        tempshop.npcid = 0;

        // Items whose market type is 16 are bought with mktp 7; all others use mktp 1.
        if (LoadConfigManager.svrMarketConfig.IsMultiType((int)tempshop.tpid) == 16)
        {
            tempshop.mktp = 7;
        }
        else
        {
            tempshop.mktp = 1;
        }
        tempshop.gift_cid = -1;

        UIToolTipManager.Instance.ShowShopSecondPad(true, tempshop);
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1");
    }

    /// <summary>
    /// 追踪道具
    /// </summary>
    public void OnClickGO()
    {
        // The shared PadBase callback fields are reset before opening the item-source view for the
        // item id in NeedCostTpid.
        PadBase.cachePb = null;
        PadBase.callback = null;
        PadBase.needCallBack = true;

        var bagitem=BagItem.Create(BagItemType.Generic);
        bagitem.Init(GameDataManager.sheildData.NeedCostTpid);
        UIToolTipManager.Instance.ShowItemOrigian(true, bagitem);
    }

	/// <summary>
	/// Runs on both show and hide: it redraws costs from the cached list and re-applies toggle
	/// visibility, which ends by selecting the first toggle.
	/// </summary>
	public override void ShowPad(bool isShow)
	{
        base.ShowPad(isShow);
        lvlUpCostItem(null);
        CheckToggleShow();
	}

    public void ShowSheild()
    {
        ShowPad(true);
    }

    /// <summary>
    /// 去更新盾牌界面
    /// </summary>
    public void LeftTogValueChange()
    {
        // Acts only when a toggle in group 301 turns on, and tells kinds apart by GameObject name.
        // Any other name keeps Togid but still triggers a refresh.
        if (UIToggle.current.value == true && UIToggle.current.group == 301)
        {
            if (UIToggle.current.name == "SheildTog")
            {
                Togid = 1;
            }
            else if (UIToggle.current.name == "IronTog")
            {
                Togid = 2;
            }
            GameDataManager.sheildData.OnShieldRes();
        }
    }

    /// <summary>
    /// Toggle i is tied to open-page id i+1 of the shield module and shown only when the
    /// character's level reaches its OpenLevel. Toggles with no page config keep their current
    /// visibility.
    /// </summary>
    public void CheckToggleShow()
    {
        if (LeftTogs != null && LeftTogs.Length > 0)
        {
            for (int i = 0; i < LeftTogs.Length; i++)
            {
                OpenSystemPageData os = SystemManager.database.getOpenSystemPageDataById((int)LMD.Module.MODULE_GUILD_SHEILD, i + 1);
                if (os != null)
                {
                    LeftTogs[i].gameObject.SetActive(PlayerManager.characterInfo.level >= os.OpenLevel);
                }
            }
            LeftTogs[0].Set(true);
        }
    }
    /// <summary>
    /// Clearing oldAtlasname makes the next open reload the atlas. Both effect atlases and the
    /// background texture are unloaded by name.
    /// </summary>
    protected override void OnDisable()
    {
        base.OnDisable();
        
        oldAtlasname = string.Empty;
        LeftTogs[1].Set(false);
        LeftTogs[0].Set(false);
        if (ShieldUiSpriteEff.atlas != null)
            LuaHelper.UnloadObject(ShieldUiSpriteEff.atlas.name.ToLower(), false);
        if (IronUiSpriteEff.atlas != null)
            LuaHelper.UnloadObject(IronUiSpriteEff.atlas.name.ToLower(), false);
        if (MainTexture.mainTexture != null)
            LuaHelper.UnloadObject(MainTexture.mainTexture.name, false);
        // The main GUI's shield value is refreshed each time the panel closes.
        GUIManager.MainGUIPanel.UpdateSheildValue();
    }
    /// <summary>
    /// 红点提示
    /// </summary>
    /// <returns></returns>
    public override bool CheckRedPoint()
    {
        // 显示
        bool visible = true;

        SvrGeneralConfig svrGeneralConfig = LoadConfigManager.svrGeneralConfig;
        msg_pro_shield MyShieldInfo = GetMyShieldInfo();
        if (MyShieldInfo == null)
        {
            return false;
        }
        int line = (int)MyShieldInfo.line;
        int line_lvl = (int)MyShieldInfo.line_lvl;
        line_lvl += 1;
        Variant lvlinfo;
        string shieldconf = GetMyShieldStrID();
        int MaxLd = (int)svrGeneralConfig.get_shield_Max(GetMyShieldStrID());


        //获取升级所需信息
        lvlinfo = svrGeneralConfig.get_pro_shield_line_lvl(line, line_lvl, shieldconf);
        if (lvlinfo == null)
        {
            lvlinfo = svrGeneralConfig.get_pro_shield_line_lvl(line + 1, 1, shieldconf);
        }
        if (line == MaxLd)
        {
            if (Togid == 1) lvlinfo = svrGeneralConfig.get_pro_shield_line_lvl(line, 1, shieldconf);
            else if (Togid == 2) lvlinfo = svrGeneralConfig.get_pro_shield_line_lvl(line, 1, shieldconf);
        }




        RoleInfo role_info = PlayerManager.characterInfo;


        //检查是否显示等级
        if (lvlinfo["attchk"] != null && (string)lvlinfo["attchk"][0]["name"] == "level")
        {
            if ((role_info.level < (uint)lvlinfo["attchk"][0]["min"]))
            {
                visible = false;
            }
        }
        if (visible)
        {
            visible = GameDataManager.sheildData.ItemIsEnough();
        }
        return visible;
    }
    #region /////////////////////编辑器方法
    /// <summary>
    /// Maps n to "zi" plus the two-digit value n+1, e.g. 4 gives "zi05"; values outside 0 to 10
    /// give an empty string.
    /// </summary>
    private string GetNumber(int number)
    {
        string str = string.Empty;
        switch (number)
        {
            case 0:
                str = "zi01";
                break;
            case 1:
                str = "zi02";
                break;
            case 2:
                str = "zi03";
                break;
            case 3:
                str = "zi04";
                break;
            case 4:
                str = "zi05";
                break;
            case 5:
                str = "zi06";
                break;
            case 6:
                str = "zi07";
                break;
            case 7:
                str = "zi08";
                break;
            case 8:
                str = "zi09";
                break;
            case 9:
                str = "zi10";
                break;
            case 10:
                str = "zi11";
                break;
        }
        return str;
    }
    /// <summary>
    /// 指定返回盾牌或护盾属性
    /// </summary>
    /// <returns></returns>
    public msg_pro_shield GetMyShieldInfo()
    {
        if (Togid == 1)
        {
            return PlayerManager.characterInfo.pro_shield;
        }
        else if (Togid == 2)
        {
            return PlayerManager.characterInfo.iron_shield;
        }
        return null;
    }
    /// <summary>
    /// 指定返回盾牌或护盾STRID
    /// </summary>
    /// <returns></returns>
    public string GetMyShieldStrID()
    {
        string shieldStr = "pro_shield";
        if (Togid == 1)
        {
            shieldStr = "pro_shield";
        }
        if (Togid == 2)
        {
            shieldStr = "iron_shield";
        }
        return shieldStr;
    }
    /// <summary>
    /// 返回护盾或盾牌标示
    /// </summary>
    /// <returns></returns>
    public int GetMySheildTogID()
    {
        return Togid;
    }

    #endregion
}
