/*
 * Runs the player skill panel. It has five tabbed pages, selected by tab IDs 1–5 held in curTogID,
 * and it keeps the client-side skill and skill-book lists those pages show. Full server lists
 * arrive through refreshSkillList and refreshBookList. These sort entries into per-category lists
 * by the configured skill_type or bk_type and merge them with config-defined catalogs.
 * refreshSkillData then hands the list for curTogID to that tab's page. Tab changes go from the
 * toggles through LeftTogValueChange and RefreshPanel into the ShowActions table, and every show
 * method calls RestPage. Upgrade clicks build a MultiNeed requirement set from config and check it
 * against the character before a request is sent, and the same checks light the red-point
 * indicators.
 */
using System;
using System.Collections.Generic;
using Cross;
using UnityEngine;
using NetSocket.Request;

/// <summary>
/// Most shared methods read curTogID to pick their page and list instead of taking the page as an
/// argument, so curTogID must be set before they run.
/// </summary>
public class PlayerSkills : PadBase
{
	public UITexture MainBg;
	public Transform SubLeftList;
	public Transform CloakActiveList;
	public Transform CloakInActiveList;
	public GameObject QiSkillPage;
	public GameObject AttSkillPage;
	public GameObject AuxSkillPage;
	public GameObject CloakSkillPage;
	public GameObject ImSkillPage;
	public UIScrollView QIscrollview;
	public UIScrollView ATTscrollview;
	public UIScrollView Assscrollview;
	public UIGrid LeftToggles;

	public UIToggle QiSkillTog;
	public UIToggle AttSkillTog;
	public UIToggle AuxSkillTog;
	public UIToggle CloakSkillTog;
	public UIToggle ImSkillTog;

	//PrefabType
	public GameObject QISkillPrefab;
	public GameObject AttSkillPrefab;
	public GameObject CloakSkillPrefab;

	public CloakTips CloakShowTips;
	/// <summary>
	/// Assist-tab skill rows, read by showClickSkill in parallel with _resetAssisBookListArr, so
	/// row i belongs to book i.
	/// </summary>
	private List<GuiSkillTemple> assisSkill = new List<GuiSkillTemple> ();
	/// <summary>
	/// Cloak items created once by Creatcloak_Skills, in the same order as cloakConf;
	/// RefreshCloakDate relies on that shared index.
	/// </summary>
	private List<skillCloakprefab> cloakSkill =new List<skillCloakprefab> ();

	//变量
	private  const string SKill_TYPE_IMM = "skill_type";
	//气功技能预制体
	public QiSkillsPage qiSkillPage;
	//攻击技能预制体
	public PlayerSkillsIntro ShowATTTipPanel;
	//辅助技能预制体
	public PlayerSkillsIntro ShowASSTipPanel;
	//记录打开界面
	[HideInInspector]
	public int curTogID;
	//记录打开界面的
	[HideInInspector]
	public int curTogTitleID;
	//技能气功点击加点 提示板
	public skillbooks CurrBook;
	/// <summary>
	/// Scene-wired widgets for the qigong page, red points and the attack/assist description scroll
	/// views follow.
	/// </summary>
	public GameObject ShowQiPanel;
	public skillprefabpanel SkillPrefabPanel;
	public UILabel QiSkillPageCarrName;
	public UILabel QiSkillQexp;
	public UILabel Tfexplab;
	public UITexture QISkillBG;
	public GameObject QiPoint;
	public GameObject AttPoint;
	public GameObject AuxPoint;
	public UIScrollView Attcurskill;
	public UIScrollView Attnextskill;
	public UIScrollView Asscurskill;
	public UIScrollView Assnextskill;

	public UILabel CloakSkillName;
	public GameObject NoCloakSkillMsg;
	public GuiBagItem CloakBagItem;
	public UIGrid gridOne;
	public UIGrid gridTwo;

	/// <summary>
	/// Extra cap on qigong skill level, rebuilt by addLimitNum on each enable and added to the
	/// server maximum in upLvlQiGong and _canLearnQiSkills.
	/// </summary>
	[HideInInspector]
	public int limitAddNum;

	public UISpriteAnimation bomEffect;
	public UIPlayTween playTween;

	/// <summary>
	/// Needs at least five labels, since InitLabel writes indexes 0–4, one per tab in tab-ID order.
	/// </summary>
	public UILabel[] lab_leftTogs;
	public UILabel lab_btnRepair;
	public UILabel lab_btnRepair2;
	public UILabel lab_yijihuo;
	public UILabel lab_weijihuo;
	public UILabel lab_cloakStart;
	public UILabel lab_dangqianji;
	public UILabel lab_keshezhiji;
	public UILabel lab_zanwuji;
	/// <summary>
	/// RefreshImmortalDate fills entry i-1 with immortal sub-type i, so this needs one entry per
	/// sub-type.
	/// </summary>
	public List<ImmortalSkill> ImmortalSkList;
	/// <summary>
	/// Level cap for immortal skills, used by upLvlQiGong in place of the per-skill server maximum.
	/// </summary>
	public int imMaxLvl;

	/// <summary>
	/// Every name passed to LoadTexture is recorded here so UnloadTexture can release it on
	/// disable.
	/// </summary>
	List<string> AddTextureName;
	bool isfirst = true;
	/// <summary>
	/// Only tabs 1–3 are registered; the cloak and immortal tabs are refreshed through
	/// RefreshCloakDate and RefreshImmortalDate instead.
	/// </summary>
	Dictionary<int, SkillPage> SkillPages;
	bool firstopentog2 = true;
	bool firstopentog3 = true;
	/// <summary>
	/// Cleared by SetCloakSkill once the cloak items exist, so cloak config parsing and item
	/// creation happen only on the first cloak tab show.
	/// </summary>
	bool firstopentog4 = true;
	bool firstopentog5 = true;


	/// <summary>
	/// Maps tab ID to the method that shows that page; RefreshPanel and SetTogByPageId invoke it by
	/// ID.
	/// </summary>
	private Dictionary<int,Action> ShowActions;        //每个显示界面的方法初始化
	/// <summary>
	/// Maps tab ID to turning that tab's toggle on; OpenShowPad uses it to pick a tab after the pad
	/// opens.
	/// </summary>
	private Dictionary<int,Action> TogClickActions;    //所有tog的方法初始化

	private int _AssIDIndex;
	/// <summary>
	/// Assist books for display: the config catalog with owned books in place of placeholders,
	/// sorted by carr_lvl. It is cleared in place rather than replaced, so holders of the list see
	/// the new contents.
	/// </summary>
	private List<skillbooks> _resetAssisBookListArr = new List<skillbooks> ();
	/// <summary>
	/// Attack books for display, in config catalog order; a new list is assigned on every rebuild.
	/// </summary>
	private List<skillbooks> _resetAttkBookListarr = new List<skillbooks> ();
	/// <summary>
	/// Qigong skills from the last full server list. It stays null until refreshSkillList runs, and
	/// addNewSkill checks for that before appending.
	/// </summary>
	protected List<skillsInfo> _skillArr;
	protected List<skillsInfo> _attkSkillArr;
	protected List<skillsInfo> _assisSkillArr;
	protected List<skillsInfo> _cloakSkillArr;
	protected List<skillsInfo> _immortalSkillArr;
	protected Dictionary<int, List<skillsInfo>> SkillArrs;
	/// <summary>
	/// Server-owned books split by bk_type 1 (attack) and 2 (assist); all are marked learned during
	/// the rebuild.
	/// </summary>
	protected List<skillbooks> _atkBookArr = new List<skillbooks> ();
	protected List<skillbooks> _assisBookArr = new List<skillbooks> ();
	/// <summary>
	/// Qigong skills without the "general" mark; refreshAllSkillData treats an empty list as no
	/// data yet.
	/// </summary>
	private List<skillsInfo> _resetSkillListarr;
	/// <summary>
	/// Career levels that bound the qigong groups. A level's position in this array is its key in
	/// _qiGongSkillData, so a skill with carr_lvl 8 lands in group 7.
	/// </summary>
	private int[] curCarrLVL = new int[] { 0, 1, 2, 3, 4, 5, 6, 8, 10, 12 };
	/// <summary>
	/// Keys 0–9, one per curCarrLVL entry. Lists start from the config catalog, and server skills
	/// replace the entry with the same skid.
	/// </summary>
	private Dictionary<int, List<skillsInfo>> _qiGongSkillData = new Dictionary<int, List<skillsInfo>> ();
	private List<skillsInfo> _resetAttkSkillList;
	private List<skillsInfo> _resetAssisSkillList;
	/// <summary>
	/// Receives the failure messages from OnSelfLvlup's automatic upgrade check.
	/// </summary>
	public List<string> arrFailedMsg = new List<string> ();
	/// <summary>
	/// Set by isCanUpSkillLvl when an item requirement fails; upLvlBook reads it to decide whether
	/// to play the item tip tween.
	/// </summary>
	private bool _showEff;
	/// <summary>
	/// Backing store for hideBkidArr, filled lazily on first read.
	/// </summary>
	private List<uint> _hideBkidArr;
	private skillbooks _curShowAttkSkillData;
	/// <summary>
	/// Education config entries with a skid, each skid kept once; positions match cloakSkill.
	/// </summary>
	private List<Variant> cloakConf = new List<Variant> ();
	private List<skillsInfo> _cloakSkillList = new List<skillsInfo> ();
	/// <summary>
	/// Number of entries in cloakConf, used as the loop bound in RefreshCloakDate.
	/// </summary>
	private int skillCont;
	private bool isBreak;
	private List<skillsInfo> _resetImmortalSkillListarr;
	/// <summary>
	/// Immortal skills grouped by their configured skill_sub_type.
	/// </summary>
	private Dictionary<int, List<skillsInfo>> _ImmortalSkillData = new Dictionary<int, List<skillsInfo>> ();

	protected override void Awake ()
	{
		base.Awake ();
		// Init runs here so labels and lookup tables exist before OnEnable and any tab handler.
		Init ();
	}

	private void Init ()
	{
		// The isfirst guard keeps labels and action tables from being rebuilt if Init runs again.
		if (isfirst) {
			InitLabel ();
			InitGameObject ();
			isfirst = false;
		}
	}

	private void InitLabel ()
	{
		// Read once here; upLvlQiGong uses it as the cap for every immortal skill.
		imMaxLvl = LoadConfigManager.clientGeneralConfig.GetCommonConf ("max_qexp_lvl")._int;
	    // Labels go in tab-ID order: index 0 is tab 1 (qigong) and index 4 is tab 5 (immortal).
	    lab_leftTogs[0].text =SystemManager.database.GetLanguagePark ("skill", "tianfuskill");
        lab_leftTogs[1].text =SystemManager.database.GetLanguagePark ("skill", "attackskill");
        lab_leftTogs[2].text =SystemManager.database.GetLanguagePark ("skill", "wuxingskill");
        lab_leftTogs[3].text =SystemManager.database.GetLanguagePark ("skill", "shizhuangskill");
        lab_leftTogs[4].text =SystemManager.database.GetLanguagePark ("skill", "xianyuanskill");

	    lab_btnRepair.text =SystemManager.database.GetLanguagePark ("uiskill", "uiskil_lab2");
	    lab_btnRepair2.text =SystemManager.database.GetLanguagePark ("uiskill", "uiskil_lab2");
        lab_yijihuo.text =SystemManager.database.GetLanguagePark ("uiskill", "uiskil_lab7");
        lab_weijihuo.text =SystemManager.database.GetLanguagePark ("uiskill", "uiskil_lab8");
        lab_cloakStart.text =SystemManager.database.GetLanguagePark ("uiskill", "uiskil_lab9");

	    lab_dangqianji.text =SystemManager.database.GetLanguagePark ("uiskill", "uiskil_lab4");
	    lab_keshezhiji.text =SystemManager.database.GetLanguagePark ("uiskill", "uiskil_lab5");
	    lab_zanwuji.text =SystemManager.database.GetLanguagePark ("uiskill", "uiskil_lab6");
	}

	private void InitGameObject ()
	{
		// Builds the tab-ID tables. RefreshPanel and OpenShowPad check that the tables hold at
		// least five entries before indexing them.
		AddTextureName = new List<string>();
		ShowActions=new Dictionary<int, Action>();
		ShowActions.Add(1,()=>{ShowQiSkillTog();});  
		ShowActions.Add(2,()=>{ShowAttSkillTog();});  
		ShowActions.Add(3,()=>{ShowAuxSkillTog();}); 
        ShowActions.Add(4, () => { showTog4(); }); 
		ShowActions.Add(5,()=>{showTog5();});
        
        TogClickActions=new Dictionary<int, Action>();
        TogClickActions.Add(1,()=>{QiSkillTog.Set(true);});  
        TogClickActions.Add(2,()=>{AttSkillTog.Set(true);});  
		TogClickActions.Add(3,()=>{AuxSkillTog.Set(true);});
        TogClickActions.Add(4,()=>{CloakSkillTog.Set(true);});
		TogClickActions.Add(5,()=>{ImSkillTog.Set(true);});

		// The three pages share the SkillPage base. ResetSkillList and the attack/assist show
		// methods cast entries 2 and 3 to PlayerSkillsIntro.
		SkillPages = new Dictionary<int, SkillPage> ();
        SkillPages.Add(1, qiSkillPage);
		SkillPages.Add(2, ShowATTTipPanel);
		SkillPages.Add(3, ShowASSTipPanel);
	}

	protected override void OnEnable ()
	{
		base.OnEnable ();
		// The order matters. The prefab panel is hidden, then limitAddNum is recomputed before any
		// upgrade check can read it, then textures load, and only then is skill info requested.
		SkillPrefabPanel.gameObject.SetActive(false);
		addLimitNum ();
        loadSkillTexture ();
		AskSkillInfo ();
	}

	private void addLimitNum ()
	{
		// Counts from zero each time, because equipment can change while the panel is hidden.
		limitAddNum = 0;
		Dictionary<uint,EquipmentItem>.Enumerator it = PlayerManager.bagPacks.EquipmentPackIndexs.GetEnumerator ();
		while (it.MoveNext()) {
			// Only equipped items at pos 1 count, and each item matches at most one of the four
			// ids. Example: one item with id 42511 and one with 42518 give 2 + 3 = 5; an item
			// matching none adds nothing.
			if (it.Current.Value.GetBaseItemTempValue ("pos")._int == 1 &&
			    it.Current.Value.GetBaseItemTempValue ("id")._int == 42510) {
				limitAddNum += 1;
			}
			
			if (it.Current.Value.GetBaseItemTempValue ("pos")._int == 1 &&
			    it.Current.Value.GetBaseItemTempValue ("id")._int == 42511) {
				limitAddNum += 2;
			}
			
			if (it.Current.Value.GetBaseItemTempValue ("pos")._int == 1 &&
			    it.Current.Value.GetBaseItemTempValue ("id")._int == 42517) {
				limitAddNum += 1;
			}
			
			if (it.Current.Value.GetBaseItemTempValue ("pos")._int == 1 &&
			    it.Current.Value.GetBaseItemTempValue ("id")._int == 42518) {
				limitAddNum += 3;
			}
		}
	}

	void loadSkillTexture ()
	{
		LoadTexture ("skillqibg", QISkillBG);
		LoadTexture ("uibg2", MainBg);
	}

	public void AskSkillInfo ()
	{
		// Below level 60 no request is sent, and the panel keeps whatever lists it already has.
		if (PlayerManager.characterInfo.level >= 60) {
			c2s_get_skill_info skillinfo = new c2s_get_skill_info ();
			NetworkManager.ClientHandle.Send (skillinfo);
		}
	}

	#region UnityCall
	protected override void OnDisable ()
	{
		// Textures are released and tabs turned off, so the next enable reloads art and starts
		// with no tab page showing.
		base.OnDisable ();
		UnloadTexture ();
		CloseOpeningObject ();
	}

	private void UnloadTexture ()
	{
		for (int i = 0; i < AddTextureName.Count; i++) {
			LuaHelper.UnloadObject (AddTextureName [i]);
		}
	}

	private void CloseOpeningObject ()
	{
		// Turns off the first four tab toggles; the immortal toggle is left as it is.
		SkillPrefabPanel.gameObject.SetActive (false);
		QiSkillTog.Set (false);
		AttSkillTog.Set (false);
		AuxSkillTog.Set (false);
		CloakSkillTog.Set(false);
	}

	void Update ()
	{
		// Polled every frame so the one-shot burst effect is hidden as soon as its animation
		// stops.
		checkBomEffect ();
	}

	void checkBomEffect ()
	{
		//特效是否播放完毕
		if (bomEffect.gameObject.activeSelf && !bomEffect.isPlaying) {
			// Hiding it here means PlayBomEff always starts from a hidden object.
			bomEffect.gameObject.SetActive (false);
			
		}
	}
	#endregion
	
	//加载图片
	void LoadTexture (string name, UITexture texture)
	{
		// Loading is asynchronous. The callback assigns only when both the loaded texture and the
		// target widget are non-null, and the name is recorded at once whether or not the load
		// succeeds.
		LuaHelper.LoadTexture (name, (Texture2D tex) => {
			if (tex != null && texture != null) {
				texture.mainTexture = tex;
			} 
		});
		AddTextureName.Add (name);
	}


	public void ShowRule ()
	{
		// The help key comes from the open tab; for tab 3 it is "help_3".
		string txt = UIUtility.tansformTxt ("bookItem", "help_" + curTogID.ToString ());
		UIToolTipManager.Instance.ShowHelpTip (txt);
		GameManager.audioManager.PlayPeristSoundWithName ("jm_ty_1", "jm_ty_1");
	}

	//点击加力控制 用于技能升级 跳转到加力界面
	public void SetTogByPageId (int PageID)
	{
		// Exactly one toggle ends up on. The page is then shown directly rather than left to the
		// toggle handler, and a PageID outside 1–5 makes the dictionary lookup throw
		// KeyNotFoundException.
		QiSkillTog.Set (PageID == 1);
		AttSkillTog.Set (PageID == 2);
		AuxSkillTog.Set (PageID == 3);
        CloakSkillTog.Set(PageID == 4);
		ImSkillTog.Set(PageID == 5);

		ShowActions[PageID]();
	}
	//重置左侧的技能列表
	void ResetSkillList ()
	{
		// Runs through Invoke by method name from RestPage, so renaming it breaks the delayed call
		// without a compile error. Pages that are not PlayerSkillsIntro fail the as-cast and are
		// skipped.
		if (SkillPages.ContainsKey(curTogID)) {
			PlayerSkillsIntro skillPage = SkillPages [curTogID] as PlayerSkillsIntro;
			if (skillPage != null) {
				skillPage.SetScrollView ();
			}
		}
	}

	public int GetEqpAddLevel ()
	{
		// Sums the "lvl" of the first add_skil_lvl entry on each equipped item whose skid is 601
		// or more. Example: two items granting lvl 1 and 2 return 3. Items without conf or
		// add_skil_lvl add nothing.
		int addSkillWakeLvl = 0;
		Dictionary<uint,EquipmentItem>.Enumerator it = PlayerManager.bagPacks.EquipmentPackIndexs.GetEnumerator ();
		while (it.MoveNext()) {
			uint pos = it.Current.Key;
			EquipmentItem eqp = it.Current.Value;
			if (eqp.baseItemTemp.ContainsKey ("conf")) {
				if (eqp.baseItemTemp ["conf"].ContainsKey ("add_skil_lvl")) {
					Variant addSkillConf = eqp.baseItemTemp ["conf"] ["add_skil_lvl"];
					if (addSkillConf [0].ContainsKey ("skid")) {
						if (addSkillConf [0] ["skid"]._int >= 601) {
							addSkillWakeLvl += addSkillConf [0] ["lvl"]._int;
						}
					}
				}
			}
		}
		// The enumerator is disposed once the scan finishes.
		it.Dispose ();
		return addSkillWakeLvl;
	}

	//根据传过来的Transform 实例化一个攻击技能 并返回一个GuiSkillTemple
	public GuiSkillTemple Creatattack_Skills (Transform tf)
	{
		// The instance is parented under tf with zero local position and unit scale so NGUI layout
		// places it. The return value is null if the prefab has no GuiSkillTemple.
		GameObject Ggo = (GameObject)Instantiate (AttSkillPrefab);
		Ggo.transform.parent = tf;
		Ggo.transform.localPosition = Vector3.zero;
		Ggo.transform.localScale = Vector3.one;
		GuiSkillTemple attk = Ggo.GetComponent<GuiSkillTemple> ();
		return attk;
	}

	public void RefreshPanel ()
	{
		// Does nothing while hidden or before InitGameObject has filled ShowActions; otherwise it
		// shows the page for curTogID.
		if (IsShow ()) {
			if (ShowActions != null && ShowActions.Count >= 5) {
				ShowActions [curTogID] ();
			}
		}
	}

	//显示气功界面
	public void ShowQiSkillTog ()
	{
		// RestPage hides every page first, so only the qigong page is left visible.
		RestPage ();
		QiSkillPage.SetActive (true);
	}
	//显示攻击技能
	public void ShowAttSkillTog ()
	{
		// After RestPage the attack page gets the attack book list. This assumes curTogID is 2,
		// because SkillPages is indexed by curTogID.
		RestPage ();
		AttSkillPage.SetActive (true);
		(SkillPages [curTogID] as PlayerSkillsIntro).ClickBookSkill (_resetAttkBookListarr);
	}
	//点击攻击天赋气功的书 切换显示数据
	public void ClickAttBook (skillbooks skillbook)
	{
		(SkillPages [curTogID] as PlayerSkillsIntro).changebookTxt (skillbook);
	}
	//显示辅助技能
	public void ShowAuxSkillTog ()
	{
		// Same pattern as the attack tab, using the assist book list and assuming curTogID is 3.
		RestPage ();
		AuxSkillPage.SetActive (true);
		(SkillPages [curTogID] as PlayerSkillsIntro).ClickBookSkill (_resetAssisBookListArr);
	}
	public void showTog4 ()
	{
		// On the first show this parses cloak config and creates the items; later shows rely on
		// RestPage and refreshSkillData calling RefreshCloakDate.
		if (firstopentog4) {
			initCloakSkillData ();
			SetCloakSkill (_cloakSkillList);
		}
		RestPage ();
		CloakSkillPage.SetActive (true);
	}
	public void showTog5()
	{
		// Skill info is requested again on each immortal tab show, so the data may update after
		// the page is drawn.
		AskSkillInfo ();
		RestPage ();
		ImSkillPage.SetActive (true);
	}


	private void RestPage ()
	{
		// Hides all pages, pushes data to the current one, then schedules ResetSkillList 0.065
		// seconds later instead of calling it at once.
		closAllTog ();
		refreshSkillData ();
		Invoke ("ResetSkillList", 0.065f);
	}

	//突变读取ToggleID 从新刷新界面
	public void LeftTogValueChange ()
	{
		// Only toggles in group 2 that are turning on switch tabs. Tabs 1 and 5 refresh even when
		// reselected, while tabs 2–4 refresh only on a real change. The selected toggle's sprite
		// is hidden and a deselected one's is shown.
		if (UIToggle.current.value && UIToggle.current.group == 2) {
			int tmpID = getLeftTogID (UIToggle.current.name);
			if (curTogID != tmpID || curTogID == 1 || curTogID == 5) {
				curTogID = tmpID;
				RefreshPanel ();
			}
			UIToggle.current.GetComponent<UISprite> ().enabled = false;
		} else {
			UIToggle.current.GetComponent<UISprite> ().enabled = true;
		}
	}

	//设置左侧技能列表的选择项ID
	int getLeftTogID (string togName)
	{
		// Maps the toggle's GameObject name to a tab ID; any unknown name falls back to tab 1.
		switch (togName) {
		case "QiSkillTog":
			return 1;
		case "AttSkillTog":
			return 2;
		case "AuxSkillTog":
			return 3;
		case "CloakSkillTog":
			return 4;
		case "ImSkillTog":
			return 5;
		}
		return 1;
	}
    
	public void closAllTog ()
	{
		// Hides all five pages; RestPage calls this before showing the chosen one.
		QiSkillPage.gameObject.SetActive (false);
		AttSkillPage.SetActive (false);
		AuxSkillPage.SetActive (false);
		CloakSkillPage.SetActive(false);
		ImSkillPage.SetActive(false);
	}

	public override void  ShowPad (bool isShow)
	{
		// On open, the qigong tab is chosen at level 31 or above and the attack tab otherwise, but
		// Levellimit runs straight after and forces tab 2. On close, the click selection of the
		// assist and attack pages is cleared.
		base.ShowPad (isShow);
		if (isShow) {
            if (PlayerManager.characterInfo.level >= 31) {
                QiSkillTog.Set(true);
            } else {
                AttSkillTog.Set(true);
            }
            
			Levellimit ();
		} else {
			SkillPages [3].ClearClickIndex ();
			SkillPages [2].ClearClickIndex ();
		}
	}

    


    //等级限制技能界面
	public void Levellimit ()
	{
		// Visibility follows open-level config group 1: key 1 is attack, key 2 is qigong, key 3 is
		// assist. The immortal tab needs carrlvl 14 or more. curTogID is forced to 2 and the
		// attack page is shown whatever tab was picked before.
		bool attflag = getOpenlvlStateById (goup: 1, key: 1);
		bool qiflag = getOpenlvlStateById (goup: 1, key: 2);
		QiSkillTog.gameObject.SetActive (qiflag);
		QiSkillTog.Set (qiflag);
        AttSkillTog.Set (attflag);
        curTogID = 2;
        ShowAttSkillTog();
		
		bool assflag = getOpenlvlStateById (goup: 1, key: 3);
		AuxSkillTog.gameObject.SetActive (assflag);
		ImSkillTog.gameObject.SetActive(PlayerManager.characterInfo.carrlvl >= 14);
		LeftToggles.enabled = true;
	}
    
	//点击退出按钮
	public void closebtn ()
	{
		// Closing goes through ShowPad(false), so the pages' click indexes are cleared as well.
		ShowPad (false);
	}
	#region 重置技能点数
	//清除气功修为
	public void clearQexp ()
	{
		// Uses the item configured under clear_qexp_need_itemid to reset qigong points.
		ResetSkillsByItem ("clear_qexp_need_itemid");
	}

	/// <summary>
	/// Bag item found by ResetSkillsByItem and used later by the Doclear confirm callback.
	/// </summary>
	BagItem item;
    
    //清理指定技能点
	public void ResetSkillsByItem (string txt)
	{
		// txt is a config key whose value is an item id. If the item has no config the method
		// returns silently. An owned item opens a confirm dialog; otherwise a one-unit purchase
		// window opens.
		int itemId = LoadConfigManager.clientGeneralConfig.GetCommonConf (txt)._int;
		Variant qextConf = LoadConfigManager.svrItemConfig.get_item_conf ((uint)itemId);
		if (qextConf == null) {
			return;
		}
		// The quality color is a rich-text prefix that the "[-]" in the dialog text closes.
		string color = UIUtility.GetItemColorbyQual (qextConf ["conf"] ["qual"]._int, false);
		item = PlayerManager.bagPacks.GetItemDataBytpid ((uint)itemId);
		if (item != null && item.info.cnt > 0) {
			UIToolTipManager.Instance.ShowDialogTip (SystemManager.database.GetLanguagePark ("newpanel", "skill5") + color + SystemManager.database.GetLanguagePark ("itemname", itemId.ToString ())  + "[-]*1", Doclear,null,true,"确 定","取 消");
		} else {
			setTempItem (itemId);
			GameManager.audioManager.PlayPeristSoundWithName ("jm_ty_1", "jm_ty_1");
		}
	}

	static void setTempItem (int tpid)
	{
		// Builds a shop purchase request for one unit of tpid with no callback.
		TempShop info = new TempShop ();
		info.buyType = "shop";
		info.tpid = (uint)tpid;
		info.npcid = 0;
		info.mktp = 1;
		info.buydata = null;
		info.gift_cid = -1;
		info.cnt = 1;
		info.buyCallback = null;
		UIToolTipManager.Instance.ShowShopSecondPad (true, info);
	}

	void Doclear () {
		// Uses the item stored by ResetSkillsByItem, so it must only run as that dialog's confirm
		// action.
		PlayerManager.bagPacks.UseItem(item.info.id);
    }
	#endregion

	#region 气功 、 攻击技能  、 辅助技能  界面相关
    
	/// <summary>
	/// 初始化所有技能 设置技能TOG列表数据
	/// </summary>
	/// <param name="tempSkills">临时技能列表.</param>
	/// <param name="att">技能列表.</param>
	/// <param name="list">父类容器.</param>
	private void setSkillsList (List<GuiSkillTemple> tempSkills, List<skillbooks> attbook, Transform list)
	{
		//是否需要清除子物体
		if (tempSkills.Count > 0) {
			// Old rows are destroyed only when the list already holds some, and the list is
			// cleared with them so it stays in step with the children.
			NGUITools.DestroyChildren (list);
			tempSkills.Clear ();
		}
      
		// One row is created per book, so row i corresponds to book i.
		for (int i = 0; i < attbook.Count; i++) {
			tempSkills.Add (Creatattack_Skills (list));
		}
	}
    
	//根据得到的攻击技能书的数据本地已实例化的攻击技能块
	private void setAssOrAttSkill (List<skillbooks> attbook, Dictionary<int, List <skillsInfo>> att, List<GuiSkillTemple> skills, int id)
	{
		// skills must hold at least as many rows as attbook, and att must have an entry for each
		// book's bkid, as getAllrNeedShowBookSkill builds.
		if (attbook != null) {
			for (int i = 0; i < attbook.Count; i++) {

				// Progress bar values are computed from this book's own skill slots.
				List<cur_process> cur = getCurProcessBarValue (getBookSkillForBkid (attbook [i]));

				skills [i].SetBookSkill (attbook [i], cur);
				if (attbook [i].islearn) {
					id = i; 
				}
				skills [i].SetChildSkills (att [(int)attbook [i].bkid]);
			}
		}
	}
    
	//设置攻击技能说明
	public void changebookTxt (skillbooks books)
	{
        // On both tabs the current and next description scroll views are reset to the start; on
        // the assist tab the clicked book is also selected and shown.
        if (curTogID == 2)
        {
		    Attcurskill.SetDragAmount (0f, 0f, false);
		    Attnextskill.SetDragAmount (0f, 0f, false);
        }
        else if (curTogID == 3)
        {
            showClickSkill(books, _resetAssisBookListArr, assisSkill, ShowASSTipPanel);
		    Asscurskill.SetDragAmount (0f, 0f, false);
		    Assnextskill.SetDragAmount (0f, 0f, false);
        }
	}

	//获取当前选中的技能书
	public skillbooks GetCurBook ()
	{
		// The book comes from the page's ClickSkillIndex, which must be in range of the matching
		// list; other tabs return null.
		skillbooks book = null;
		if (curTogID == 2) {
			book = _resetAttkBookListarr [ShowATTTipPanel.ClickSkillIndex];
		} else if (curTogID == 3) {
			book = _resetAssisBookListArr [ShowASSTipPanel.ClickSkillIndex];
		}
		return book;
	}

	//设置点击的技能书的选中框并刷新显示
	private void showClickSkill (skillbooks books, List<skillbooks> showSkillListArr, List<GuiSkillTemple> curSkills, PlayerSkillsIntro showPanel)
	{
		// All frames are cleared first. The row whose book matches bkid is then selected and
		// recorded in curTogTitleID and CurrBook. With no match, every frame stays cleared and
		// CurrBook keeps its old value.
		for (int i = 0; i < showSkillListArr.Count; i++) {
			curSkills [i].SetSelectFrame (false);
			if (showSkillListArr [i].bkid == books.bkid && showPanel != null) {
				curTogTitleID = i;
				CurrBook = showSkillListArr [i];
				showPanel.Setdata (books);
				curSkills [i].SetSelectFrame (true);
			}
		}
	}

	private void FirstBookClick ()
	{
		// Reopens the book at curTogTitleID, which must still be a valid index after the list was
		// rebuilt.
		if (curTogID == 2) {
			if (_resetAttkBookListarr.Count > 0) {
				changebookTxt (_resetAttkBookListarr [curTogTitleID]);
			}
		} else if (curTogID == 3 && _resetAssisBookListArr.Count > 0) {
			changebookTxt (_resetAssisBookListArr [curTogTitleID]);
		}
	}

	public void OpenShowPad (bool isShow, int tog)
	{
		// The pad is shown first, which selects a default tab. The requested tab's toggle is then
		// turned on once the action table exists.
		ShowPad (isShow);
		if (TogClickActions != null && TogClickActions.Count >= 5) {
			TogClickActions [tog] ();
		}
	}

	public void setBar (float x)
	{
		// x is the horizontal drag position from 0 to 1; the vertical position is held at 0.
		UIScrollView scrollView = QIscrollview.GetComponent<UIScrollView> ();
		scrollView.SetDragAmount (x, 0f, false);
	}

	//判断系统是否达到开放等级
	private bool getOpenlvlStateById (int goup, int key)
	{
		// The level is compared as long against the system's configured OpenLevel.
		OpenSystemPageData pageData = SystemManager.database.getOpenSystemPageDataById (goup, key);
		return (long)PlayerManager.characterInfo.level >= pageData.OpenLevel;
	}

	//服务器下发的技能列表 按技能类型分类
	public void refreshSkillList (Dictionary<uint, skillsInfo> skillList)
	{
		// Every category list is rebuilt from scratch. Skills with no config or no skill_type are
		// skipped, and types outside the five categories are dropped.
		_skillArr = new List<skillsInfo> ();
		_attkSkillArr = new List<skillsInfo> ();
		_assisSkillArr = new List<skillsInfo> ();
		_cloakSkillArr = new List<skillsInfo> ();
		_immortalSkillArr = new List<skillsInfo> ();
		SkillArrs = new Dictionary<int, List<skillsInfo>> ();
		Dictionary<uint, skillsInfo>.Enumerator it = skillList.GetEnumerator ();
		while (it.MoveNext ()) {
			uint key = it.Current.Key;
			Variant skillConf = LoadConfigManager.svrSkillConfig.get_skill_conf ((int)skillList [key].skid);
			if (skillConf == null || !skillConf.ContainsKey (SKill_TYPE_IMM)) {
				continue;
			}
			if (skillConf ["skill_type"]._uint == Const.SKILL_TYPE_BREATH) {
				_skillArr.Add (skillList [key]);
			} else if (skillConf ["skill_type"]._uint == Const.SKILL_TYPE_CHEATS) {
				_attkSkillArr.Add (skillList [key]);
			} else if (skillConf ["skill_type"]._uint == Const.SKILL_TYPE_CHEATS_OTHER) {
				_assisSkillArr.Add (skillList [key]);
			} else if (skillConf ["skill_type"]._uint == Const.SKILL_TYPE_CLOAK) {
				_cloakSkillArr.Add (skillList [key]);
			} else if (skillConf ["skill_type"]._uint == Const.SKILL_TYPE_IMMORTAL) {
				_immortalSkillArr.Add (skillList [key]);
			}
		}
		it.Dispose ();
		// Display lists are rebuilt from the new raw lists before refreshAllSkillData pushes them
		// to the open page.
		_resetSkillList ();
		_resetAttkSkill ();
		_resetAssisSkill ();
		_resetImmortalSkillList ();
		refreshAllSkillData ();
	}

	//服务器下发的技能书列表 按技能书类型分类
	public void refreshBookList (Dictionary<uint, skillbooks> bookList)
	{
		// bk_type 1 goes to attack and 2 to assist, and each book's carr_lvl is copied from its
		// config. Iteration stops at the first book without config, so later books in enumeration
		// order are not placed.
		_atkBookArr = new List<skillbooks> ();
		_assisBookArr = new List<skillbooks> ();
		Dictionary<uint, skillbooks>.Enumerator it = bookList.GetEnumerator ();
		while (it.MoveNext ()) {
			uint key = it.Current.Key;
			Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)bookList [key].bkid);
			if (bookConf == null) {
				break;
			}
			bookList [key].carr_lvl = bookConf ["carr_lvl"]._uint;
			if (bookConf.ContainsKey ("bk_type")) {
				if (bookConf ["bk_type"]._uint == 1) {
					_atkBookArr.Add (bookList [key]);
				}
				if (bookConf ["bk_type"]._uint == 2) {
					_assisBookArr.Add (bookList [key]);
				}
			}
		}
		it.Dispose ();
		// Catalog merging uses the fresh raw lists, so it must follow the split above.
		_resetAttkBookList ();
		_resetAssisBookList ();
	}

	protected void _resetSkillList ()
	{
		// A skill counts as learned when the player's skill list holds a non-null entry for its
		// skid. Skills marked "general" are left out of the display list.
		_resetSkillListarr = new List<skillsInfo> ();
		Dictionary<uint, skillsInfo> playerSkill_data = GameDataManager.skillData.get_skill_list ();
		for (int i = 0; i < _skillArr.Count; i++) {
			skillsInfo skill = _skillArr [i];
			if (playerSkill_data [skill.skid] != null) {
				skill.islearn = true;
			} else {
				skill.islearn = false;
			}
		}
		for (int i = 0; i < _skillArr.Count; i++) {
			skillsInfo skill = _skillArr [i];
			if (skill.mark != "general") {
				_resetSkillListarr.Add (skill);
			}
		}
		initQiGongSkillData (_resetSkillListarr);
	}

	//按转职等级整理气功技能
	protected void initQiGongSkillData (List<skillsInfo> skillArr)
	{
		// Config catalogs are fetched only while the group table is empty, and kept after that. A
		// server skill whose carr_lvl matches no curCarrLVL value goes to group 0. Example:
		// carr_lvl 10 is index 8, so group 8.
		if (_qiGongSkillData == null || _qiGongSkillData.Count == 0) {
			_qiGongSkillData = new Dictionary<int, List<skillsInfo>> ();
			for (int i = 0; i < curCarrLVL.Length; i++) {
				_qiGongSkillData [i] = LoadConfigManager.svrSkillConfig.get_qigong_skill (curCarrLVL [i], PlayerManager.characterInfo.carr);
			}
		}
		for (int i = 0; i < skillArr.Count; i++) {
			Variant skconf = LoadConfigManager.svrSkillConfig.get_skill_conf ((int)skillArr [i].skid);
			if (skconf.ContainsKey ("carr_lvl")) {
				int curIndex = 0;
				for (int j = 0; j < curCarrLVL.Length; j++) {
					if (skconf ["carr_lvl"]._int == curCarrLVL [j]) {
						curIndex = j;
						break;
					}
				}
				List<skillsInfo> skillArry = _qiGongSkillData [curIndex];
				// The server entry replaces the catalog entry with the same skid; skills not in
				// the catalog are not added here.
				for (int k = 0; k < skillArry.Count; k++) {
					if (skillArry [k].skid == skillArr [i].skid) {
						skillArry [k] = skillArr [i];
						break;
					}
				}
			}
		}
		for (int i = 0; i < curCarrLVL.Length; i++) {
			// Each group ends up in ascending skid order.
			_qiGongSkillData [i].Sort ((skillsInfo small, skillsInfo big) => { return small.skid.CompareTo (big.skid); });
		}
	}

	protected void _resetAttkBookList ()
	{
		// Attack books follow config order for the player's career and camp. Hidden ids are
		// skipped, owned books are reused, and unowned ones become level-0 placeholders with
		// islearn false. If the config has no list, the new list stays empty.
		_resetAttkBookListarr = new List<skillbooks> ();
		int carr = PlayerManager.characterInfo.carr;
		int camp = (int)PlayerManager.characterInfo.camp;
		string[] bookIds = LoadConfigManager.clientGeneralConfig.getBookListCampId (1, carr, camp);
		for (int i = 0; i < _atkBookArr.Count; i++) {
			_atkBookArr [i].islearn = true;
		}
		bool isFound = false;
		if (bookIds == null) {
			return;
		}
		for (int i = 0; i < bookIds.Length; i++) {
			string bkid = bookIds [i];
			if (hideBkidArr.IndexOf (Convert.ToUInt32 (bkid)) > -1) {
				continue;
			}
			isFound = false;
			for (int j = 0; j < _atkBookArr.Count; j++) {
				skillbooks book = _atkBookArr [j];
				if (Convert.ToUInt32 (bkid) == book.bkid) {
					isFound = true;
					_resetAttkBookListarr.Add (book);
					break;
				}
			}
			if (isFound) {
				continue;
			}
			// The placeholder gets carr_lvl only when its config holds the key.
			Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf (Convert.ToInt32 (bkid));
			skillbooks newBook = new skillbooks ();
			newBook.bkid = Convert.ToUInt32 (bkid);
			newBook.bk_lvl = 0;
			newBook.islearn = false;
			if (bookConf.ContainsKey ("carr_lvl")) {
				newBook.carr_lvl = bookConf ["carr_lvl"]._uint;
			}
			_resetAttkBookListarr.Add (newBook);
		}
	}

	protected void _resetAssisBookList ()
	{
		// Same merge as the attack list, except the list is cleared in place, building stops at
		// the first id without config, and the result is sorted by carr_lvl.
		_resetAssisBookListArr.Clear ();
		int carr = PlayerManager.characterInfo.carr;
		int camp = (int)PlayerManager.characterInfo.camp;
		string[] bookIds = LoadConfigManager.clientGeneralConfig.getBookListCampId (2, carr, camp);
		for (int i = 0; i < _assisBookArr.Count; i++) {
			_assisBookArr [i].islearn = true;
		}
		bool isFound = false;
		if (bookIds == null) {
			return;
		}
		foreach (string bkid in bookIds) {
			if (hideBkidArr.IndexOf (Convert.ToUInt32 (bkid)) > -1) {
				continue;
			}
			isFound = false;
			for (int j = 0; j < _assisBookArr.Count; j++) {
				skillbooks book = _assisBookArr [j];
				if (Convert.ToUInt32 (bkid) == book.bkid) {
					isFound = true;
					_resetAssisBookListArr.Add (book);
					break;
				}
			}
			if (isFound) {
				continue;
			}
			Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf (Convert.ToInt32 (bkid));
			if (bookConf == null) {
				return;
			}
			skillbooks newBook = new skillbooks ();
			newBook.bkid = Convert.ToUInt32 (bkid);
			newBook.bk_lvl = 0;
			newBook.islearn = false;
			newBook.carr_lvl = bookConf ["carr_lvl"]._uint;
			_resetAssisBookListArr.Add (newBook);
		}
		// List.Sort is not stable, so books with equal carr_lvl may not keep their config order.
		_resetAssisBookListArr.Sort ((skillbooks small, skillbooks big) => { return small.carr_lvl.CompareTo (big.carr_lvl); });
	}

	protected void _resetAttkSkill ()
	{
		_resetAttkSkillList = new List<skillsInfo> ();
		// The display list is new each time because resetSkillByArr appends and never clears.
		resetSkillByArr (_attkSkillArr, _resetAttkSkillList);
	}

	protected void resetSkillByArr (List<skillsInfo> arr, List<skillsInfo> showArr)
	{
		// Every entry is marked learned. Those not marked "general" are appended to showArr, which
		// the caller must pass in empty.
		for (int i = 0; i < arr.Count; i++) {
			arr [i].islearn = true;
		}
		for (int i = 0; i < arr.Count; i++) {
			skillsInfo skill = arr [i];
			if (skill.mark != "general") {
				showArr.Add (skill);
			}
		}
	}

	protected void _resetAssisSkill ()
	{
		_resetAssisSkillList = new List<skillsInfo> ();
		resetSkillByArr (_assisSkillArr, _resetAssisSkillList);
	}

	//初始化拿到所有数据后 更新技能列表
	public void refreshSkillData ()
	{
		// Does nothing while hidden. Tab 1 gets the grouped qigong table, tabs 2 and 3 get their
		// books plus each book's slot list, and tabs 4 and 5 refresh through their own methods.
		if (!IsShow())
			return;
		if (curTogID == 1) {
            SkillPages[curTogID].RefreshData(_qiGongSkillData);
		} else if (curTogID == 2) {
			SkillPages [curTogID].RefreshData (_resetAttkBookListarr, getAllrNeedShowBookSkill (_resetAttkBookListarr));
		} else if (curTogID == 3) {
			SkillPages [curTogID].RefreshData (_resetAssisBookListArr, getAllrNeedShowBookSkill (_resetAssisBookListArr));
		} else if(curTogID == 4) {
			RefreshCloakDate (_cloakSkillList);
		} else if (curTogID == 5){
			RefreshImmortalDate(_ImmortalSkillData);
		}
	}
	//在切换攻击隘口的时候得到所有技能书需要显示的所有技能
	public Dictionary<int,List<skillsInfo>> getAllrNeedShowBookSkill(List <skillbooks> books)
	{
		// The key is the book's bkid; a repeated bkid keeps the last book's slots. A book without
		// config maps to null.
		Dictionary<int,List<skillsInfo>> allNeedSkials = new Dictionary<int, List<skillsInfo>>();
		for (int i = 0; i < books.Count; ++i) 
		{
			allNeedSkials[(int)books[i].bkid] = getBookSkillForBkid(books[i]);
		}
		return allNeedSkials;
	}

	//更新数据 
	protected void refreshAllSkillData ()
	{
		// Skips the refresh until the qigong display list has content, so a book push that arrives
		// before the full skill list draws nothing.
		if (IsShow ()) {
			if (_resetSkillListarr == null || _resetSkillListarr.Count == 0)
				return;
			refreshSkillData ();
		}
	}

	#region 服务器主动推送的 技能数据方法
	//服务器推送学习完毕的气功技能 
	public void addNewSkill (s2c_skill_learn msgData)
	{
		// The skill type decides the category. Each category list is updated only if
		// refreshSkillList has created it, and curTogID is set to that category so
		// refreshSkillData targets its page.
		Variant skillConf = LoadConfigManager.svrSkillConfig.get_skill_conf ((int)msgData.skid);
		if (skillConf != null && skillConf.ContainsKey (SKill_TYPE_IMM)) {
			skillsInfo tmpSd = changeMsgDataForSkillsInfo (msgData);
			// Each branch refreshes the open page directly after updating its list.
			if (_skillArr != null && skillConf ["skill_type"]._uint == Const.SKILL_TYPE_BREATH) {
				// The qigong grouping and display list are updated before the refresh reads them.
				_skillArr.Add (tmpSd);
				_changeSkillListArr (tmpSd);
                curTogID = 1;
				refreshSkillData ();
			} else if (_attkSkillArr != null && skillConf ["skill_type"]._uint == Const.SKILL_TYPE_CHEATS) {
				_attkSkillArr.Add (tmpSd);
                curTogID = 2;
				_changeAttkSkillListArr (tmpSd);
				refreshSkillData ();
			} else if (_assisSkillArr != null && skillConf ["skill_type"]._uint == Const.SKILL_TYPE_CHEATS_OTHER) {
				_assisSkillArr.Add (tmpSd);
                curTogID = 3;
				_changeAssisSkillListArr (tmpSd);
				refreshSkillData ();
			} else if (_cloakSkillArr != null && skillConf ["skill_type"]._uint == Const.SKILL_TYPE_CLOAK) {
				_cloakSkillArr.Add (tmpSd);
                curTogID = 4;
				_changeCloakSkillListArr (tmpSd);
				refreshSkillData ();
                // When the cloak strip exists, learning a cloak skill also updates its image lock.
                if (skillPiFengStr._instance != null)
                {
                    skillPiFengStr._instance.LockImgSystem(true);
                }
			} else if (_immortalSkillArr != null && skillConf["skill_type"]._uint == Const.SKILL_TYPE_IMMORTAL) {
				_immortalSkillArr.Add (tmpSd);
				curTogID = 5;
				_changeImmorSkillListArr (tmpSd);
				refreshSkillData ();
			}
		}
	}
    //服务器推送学习的 天赋类心诀类心法技能 
    public void addNewBook(s2c_skillup_res msgData)
    { 
		// Only bkid and level come from the push. _changeBookListArr marks the book learned and
		// places it by its config bk_type.
		skillbooks bookdata = new skillbooks();
		bookdata.bkid = msgData.bkid;
		bookdata.bk_lvl = msgData.bk_lvl;
        _changeBookListArr(bookdata);
		refreshAllSkillData ();
    }

	public void SetBookUpLvl (skillbooks bookData)
	{
		// The list is updated even when hidden. If shown, the left row and the detail panel of the
		// open attack or assist tab are refreshed.
		_changeBookListArr (bookData);
		if (IsShow ()) {
			if (curTogID == 2) {
				ShowSkillslvl (bookData);
				refreshAttkSkillInfo (bookData, ShowATTTipPanel);
			} else if (curTogID == 3) {
				ShowAssisslvl (bookData);
				refreshAttkSkillInfo (bookData, ShowASSTipPanel);
			}
		}
	}

	//升级一级 更新数据
	public void setSkillUp (skillsInfo skillData)
	{
		// Both description panels are refreshed, because one skill can appear on either tab.
		if (IsShow ()) {
			_refreshSkillInfoPanel (skillData);
		}
	}

	private void _refreshSkillInfoPanel (skillsInfo skillData)
	{
		ShowATTTipPanel.RefreshSkillInfoPanel (skillData);
		ShowASSTipPanel.RefreshSkillInfoPanel (skillData);
	}

	//气功技能 服务器端发送升级成功的后处理 
	public void SetQiGongUpLvl (skillsInfo skillData)
	{
		// Updates the qigong group table and the display list only; no page refresh is forced
		// here.
		_changeSkillListArr (skillData);
	}
	//服务器端的限制条件 避免还没拿到最新数据就发送升级请求
	private void isCanSendMsg ()
	{
		GameDataManager.skillData.isCanSendMsg = true;
	}
	#endregion

	#region 根据当前技能ID 获取对应的可以生效的技能
	//根据技能书的ID去获取技能作用数据
	public List<skillsInfo> getBookSkillForBkid (skillbooks bkdata)
	{
		//根据bkid获得对应的书
		Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)bkdata.bkid);
		// Slot list for the book from client config (index -1 requests all slots). Each slot gets
		// level and learned state from the server config for the book's current level.
		Variant bkOpenlvl = LoadConfigManager.clientGeneralConfig.GetBookSkillForIndex ((int)bkdata.bkid, -1);
		skillsInfo skillData;
		List<skillsInfo> bk_skillDatas = new List<skillsInfo> ();
		if (bookConf == null) {
			return null;
		}
		if (bookConf.ContainsKey ("bk_lvl")) {
			// Book levels are read by the book's level number, so bk_lvl must hold an entry for
			// that level.
			Variant currbk_lvl = bookConf ["bk_lvl"] [(int)bkdata.bk_lvl];
			Variant bkskill = null;
			if (currbk_lvl.ContainsKey ("bk_skill")) {
				bkskill = currbk_lvl ["bk_skill"];
			}
			// Slots granted at this book level are learned with their configured sklvl; the rest
			// get level 0, unlearned. Example: slots idx 1 and 2 where the level grants idx 1 at
			// sklvl 3 give idx 1 at 3 learned and idx 2 at 0 unlearned.
			for (int i = 0; i < bkOpenlvl._arr.Count; i++) {
				skillData = new skillsInfo ();
				skillData.skid = bkOpenlvl [i] ["skid"]._uint;
				skillData.idx = bkOpenlvl [i] ["idx"]._int;
				bool isFounded = false;
				if (bkskill != null)
				{
					for (int j = 0; j < bkskill._arr.Count; j ++)
					{
						Variant sk = bkskill[j];
						if (sk["idx"]._int == skillData.idx)
						{
							isFounded = true;
							skillData.idx = sk["idx"]._int;
							skillData.sklvl = sk["sklvl"]._uint;
							skillData.bkid = bkdata.bkid;
							skillData.bk_lvl = bkdata.bk_lvl;
							skillData.islearn = true;
							skillData.can_up_lvl = isBookSkillCanLearn (bkdata, skillData);
							bk_skillDatas.Add (skillData);
							break;
						}
					}
				}
				if(!isFounded)
				{
					skillData.islearn = false;
					skillData.sklvl = 0;
					skillData.bkid = bkdata.bkid;
					skillData.bk_lvl = bkdata.bk_lvl;
					skillData.can_up_lvl = isBookSkillCanLearn (bkdata, skillData);
					bk_skillDatas.Add (skillData);
				}
			}
			return bk_skillDatas;
		}
		return null;
	}
	//判断这个技能是否可以升级
	protected bool isBookSkillCanLearn (skillbooks bkdata, skillsInfo skillData)
	{
		// Unowned books never allow upgrades. The skill's maximum comes from the last book level's
		// bk_skill and is written back into skillData.maxlvl, and at the maximum the answer is
		// false.
		if (!bkdata.islearn)
			return false;
		Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)bkdata.bkid);
		Variant bk_lvl = bookConf ["bk_lvl"];
		Variant maxBk_lvl = bk_lvl [bk_lvl.Count - 1] ["bk_skill"];
		uint curlvl = skillData.sklvl;
		uint nextLvl = skillData.sklvl + 1;
		for (int i = 0; i < maxBk_lvl._arr.Count; i ++)
		{
			if (maxBk_lvl [i] ["skid"]._uint == skillData.skid)
			{
				skillData.maxlvl = maxBk_lvl [i] ["sklvl"]._uint;
				break;
			}
		}
		if (skillData.sklvl == skillData.maxlvl)
		{
			return false;
		}
		MultiNeed skillUpRequire = null;
		baseSkillInfo skillbasedata = new baseSkillInfo ();
		skillbasedata.skid = skillData.skid;
		skillbasedata.sklvl = nextLvl;
		// Finds the book level that grants the next skill level, then totals the requirements from
		// the current book level up to it.
		int bookLvl = getNextSKilllvlBooklvl (skillbasedata, bookConf);
		skillUpRequire = getMultiBookUpData (bkdata.bk_lvl, bookLvl, bookConf);
		List<string> failedmsg = new List<string> ();
		return isCanUpSkillLvl (skillUpRequire, out failedmsg);

	}
	//通过下次技能等级 从技能ID 拿到
	protected int getNextSKilllvlBooklvl (baseSkillInfo skillData, Variant bookConf)
	{
		// Scans book levels for the bk_skill entry matching both skid and sklvl and returns that
		// level's "lvl"; 0 when none matches. Example: skill 5 level 2 granted at book lvl 4
		// returns 4.
		Variant bk_lvl = bookConf ["bk_lvl"];
		
		if (bk_lvl != null) {
			foreach (Variant data in bk_lvl._uintdct.Values) {
				if (data.ContainsKey ("bk_skill")) {
					for (int i = 0; i < data ["bk_skill"]._arr.Count; ++i) {
						Variant skinfo = data ["bk_skill"] [i];
						if (skinfo ["skid"]._uint == skillData.skid && skinfo ["sklvl"]._uint == skillData.sklvl) {
							return data ["lvl"]._int;
						}
					}
				}
			}
		}
		return 0;
	}

    //返回技能升级信息 和拿到的技能书等级
	public MultiNeed getMultiBookUpData (uint curbooklvl, int nextbookLvl, Variant bookConf)
	{
		// Totals requirements over book levels curbooklvl+1 through nextbookLvl. Gold and skill
		// exp are summed, up_level keeps the last level's value, and items are merged by tpid.
		// When nextbookLvl is not above the current level the loop never runs, all costs stay 0
		// and needItm stays null.
		MultiNeed objSkillUpRequire = new MultiNeed ();
		List<multiNeedItm> needItm = new List<multiNeedItm>();
		Variant tmpCurbooklvlConf = getBookConfForLvl (bookConf, (uint)curbooklvl);
		Variant tmpNextbooklvlConf;
		for (uint i = (uint)curbooklvl + 1; i < nextbookLvl + 1; i ++)
		{
			tmpNextbooklvlConf = getBookConfForLvl (bookConf, (uint)i);
			// A level missing from config is skipped; if the current level itself is missing,
			// every level is skipped.
			if (tmpNextbooklvlConf == null || tmpCurbooklvlConf == null) {
				continue;
			}
			objSkillUpRequire.up_level = tmpNextbooklvlConf ["up_level"]._uint;
			// Since the fields start at 0, each branch pair adds up the per-level costs. Example:
			// levels 3 and 4 asking 100 and 150 gold give gld_cost 250.
			if (objSkillUpRequire.up_skexp > 0)
			{
				objSkillUpRequire.up_skexp += getDataFromSkillConf (tmpNextbooklvlConf, "up_skexp");
			}
			else
			{
				objSkillUpRequire.up_skexp  = getDataFromSkillConf (tmpNextbooklvlConf, "up_skexp");
			}
			if (objSkillUpRequire.gld_cost > 0)
			{
				objSkillUpRequire.gld_cost += getDataFromSkillConf (tmpNextbooklvlConf, "up_gold");
			}
			else
			{
				objSkillUpRequire.gld_cost  = getDataFromSkillConf (tmpNextbooklvlConf, "up_gold");
			}
			if (tmpNextbooklvlConf.ContainsKey ("cost_item")) 
			{
				// Only the first cost_item entry of each level is counted. Matching tpids add up,
				// so 2 + 3 of one item become a single need of 5.
				Variant needItmConf = tmpNextbooklvlConf["cost_item"][0];
				bool isUpdated = false;
				for (int j = 0; j < needItm.Count; j++)
				{
					multiNeedItm obj = needItm[j];
					if (obj.upitm == needItmConf["tpid"]._uint)
					{
						obj.upitmcnt += needItmConf["cnt"]._uint;
						isUpdated = true;
					}
				}
				if (!isUpdated)
				{
					multiNeedItm objItm = new multiNeedItm();
					objItm.upitm = needItmConf["tpid"]._uint;
					objItm.upitmcnt = needItmConf["cnt"]._uint;
					needItm.Add(objItm);
				}
			}
			objSkillUpRequire.needItm = needItm;
		}
		return objSkillUpRequire;
	}
	//获取指定技能等级对应的书等级的数据
	protected Variant getBookConfForLvl (Variant bookConf, uint bookLvl)
	{
		// Matches on each entry's "lvl" field, not on its dictionary key; returns null when
		// nothing matches or bookConf is null.
		if (bookConf != null) {
			foreach (Variant bk_lvl in bookConf ["bk_lvl"]._uintdct.Values) {
				if (bookLvl == bk_lvl ["lvl"]._uint) {
					return bk_lvl;
				}
			}
		}
		return null;
	}
	
	#endregion
	#region 技能升级条件判断
   
	//判断气功技能升级条件是成立
	protected bool isCanUpSkillLvl (MultiNeed objSkillUpRequire, int maxlvl = -1, uint CurSkillLvl = 0)
	{
		// Checks every requirement without collecting messages. Any failure clears result, a null
		// requirement is false, and zero-valued fields always pass because the comparisons are
		// strict less-than.
		Boolean result = true;

		if (objSkillUpRequire == null) {
			result = false;
			return false;
		}
		
		if (PlayerManager.characterInfo.level < objSkillUpRequire.plv || PlayerManager.characterInfo.level < objSkillUpRequire.up_level) {
			result = false;
		}
		
		if (PlayerManager.characterInfo.skexp < objSkillUpRequire.up_skexp) {
			result = false;
		}
		
		if (PlayerManager.characterInfo.gold < objSkillUpRequire.gld_cost) {
			result = false;
		}
		
		if (objSkillUpRequire.needItm != null && objSkillUpRequire.needItm.Count > 0) {
			for (int i = 0; i < objSkillUpRequire.needItm.Count; ++i) {
				if (PlayerManager.bagPacks.GetItemCount ((int)objSkillUpRequire.needItm [i].upitm) < objSkillUpRequire.needItm [i].upitmcnt) {
					result = false;
					break;
				}
			}
		}
		
		if (PlayerManager.characterInfo.qexp < objSkillUpRequire.qexp) {
			result = false;
		}
		
		if (PlayerManager.characterInfo.carrlvl < objSkillUpRequire.needCarrlvl) {
			result = false;
		}

		return result;
	}
    //判断升级条件是否成立  攻击天赋类心法的判断
	protected bool isCanUpAttSkillLvl(MultiNeed objSkillUpRequire, int maxlvl = -1, uint CurSkillLvl = 0)
    {
		// Checks only player level and career level. The red point for the attack tab uses this,
		// so costs do not decide it.
		Boolean result = true;
		if (objSkillUpRequire == null) {
			result = false;
			return result;
		}
		
		if (PlayerManager.characterInfo.level < objSkillUpRequire.plv || PlayerManager.characterInfo.level < objSkillUpRequire.up_level) {
			result = false;
		}	
		
        if (PlayerManager.characterInfo.carrlvl < objSkillUpRequire.needCarrlvl) {
			result = false;
		}
		return result;
    }

	protected bool isCanUpSkillLvl (MultiNeed objSkillUpRequire, out List <string> arrFailedMsg, int maxlvl = -1, uint CurSkillLvl = 0)
	{
		// Each failed condition adds a message built from the "unableToUpgrade" template, and
		// every false return carries at least one message. maxlvl -1 means no cap; a current level
		// at or above the cap reports "noNextLvl".
		Boolean result = true;
		List<string> tmpFailedmsgArr = new List<string> ();
		string tmpFailedmsg = SystemManager.database.GetLanguagePark ("skillPanel", "unableToUpgrade");
		if (objSkillUpRequire == null) {
			tmpFailedmsg = SystemManager.database.GetLanguagePark ("skillPanel", "noNextLvl");
			tmpFailedmsgArr.Add (tmpFailedmsg);
			arrFailedMsg = tmpFailedmsgArr;
			result = false;
			return false;
		}

		bool isImSkill = objSkillUpRequire.isImSkill;

		// Example: maxlvl 10 and CurSkillLvl 10 stop here with "noNextLvl".
		if (maxlvl != -1 && maxlvl <= CurSkillLvl) {
			//满级
			tmpFailedmsg = SystemManager.database.GetLanguagePark ("skillPanel", "noNextLvl");
			tmpFailedmsgArr.Add (tmpFailedmsg);
			arrFailedMsg = tmpFailedmsgArr;
			result = false;
			return result;
		}
		if (objSkillUpRequire == null) {
			//暂时不能允许升级
			tmpFailedmsg = SystemManager.database.GetLanguagePark ("skillPanel", "noNextLvl");
			tmpFailedmsgArr.Add (tmpFailedmsg);
			arrFailedMsg = tmpFailedmsgArr;
			result = false;
			return result;
		}
		
		if (PlayerManager.characterInfo.level < objSkillUpRequire.plv || PlayerManager.characterInfo.level < objSkillUpRequire.up_level) {
			tmpFailedmsg = DebugTrace.Printf (tmpFailedmsg, new string[]{
				SystemManager.database.GetLanguagePark ("skillPanel", "playerLvl")
			});
			tmpFailedmsgArr.Add (tmpFailedmsg);
			result = false;
		}
		
		if (PlayerManager.characterInfo.skexp < objSkillUpRequire.up_skexp) {
			tmpFailedmsg = DebugTrace.Printf (tmpFailedmsg, new string[]{ SystemManager.database.GetLanguagePark ("skillPanel", "playerSkilExp") });
			tmpFailedmsgArr.Add (tmpFailedmsg);
			result = false;
		}
		
		if (PlayerManager.characterInfo.gold < objSkillUpRequire.gld_cost) {
			tmpFailedmsg = DebugTrace.Printf (tmpFailedmsg, new string[]{ SystemManager.database.GetLanguagePark ("skillPanel", "playerGold") });
			tmpFailedmsgArr.Add (tmpFailedmsg);
			result = false;
		}
		
		if (objSkillUpRequire.needItm != null && objSkillUpRequire.needItm.Count > 0) {
			// _showEff is set only when an item count is short. With no item requirement the tip
			// tween and burst effect are hidden as well.
			_showEff = false;
			for (int i = 0; i < objSkillUpRequire.needItm.Count; ++i) {
				
				if (PlayerManager.bagPacks.GetItemCount ((int)objSkillUpRequire.needItm [i].upitm) < objSkillUpRequire.needItm [i].upitmcnt) {
					tmpFailedmsg = DebugTrace.Printf (tmpFailedmsg, new string[]{
						SystemManager.database.GetLanguagePark ("skillPanel", "playerItem")
					});
					tmpFailedmsgArr.Add (tmpFailedmsg);
					result = false;
					_showEff = true;
					break;
				}
			}
		} else {
			_showEff = false;
			playTween.gameObject.SetActive(false);
			bomEffect.gameObject.SetActive(false);
		}
		// Immortal skills spend tfexp; other skills spend qexp. Both report the same "playerQexp"
		// text.
		if (isImSkill) {
			if (PlayerManager.characterInfo.tfexp < objSkillUpRequire.tfexp)
			{
				tmpFailedmsg = DebugTrace.Printf (tmpFailedmsg, new string[]{ SystemManager.database.GetLanguagePark ("skillPanel", "playerQexp") });
				tmpFailedmsgArr.Add (tmpFailedmsg);
				result = false;
			}
		} else {
			if (PlayerManager.characterInfo.qexp < objSkillUpRequire.qexp) {
				tmpFailedmsg = DebugTrace.Printf (tmpFailedmsg, new string[]{ SystemManager.database.GetLanguagePark ("skillPanel", "playerQexp") });
				tmpFailedmsgArr.Add (tmpFailedmsg);
				result = false;
			}
		}
		arrFailedMsg = tmpFailedmsgArr;
		return result;
	}
	
	#endregion
	
	#region 点击升级按钮触发的事件  升级 触发气功 软件 升级
	/// <summary>
	/// 根据填的参数 判断是不是可以升级 如果可以就发送的升级request
	/// </summary>
	/// <param name="skillData">技能数据.</param>
	public void upLvlQiGong (baseSkillInfo skillData,bool isimmor = false)
	{
		// A skid of 0 is ignored. The cap is the server maximum plus limitAddNum for qigong, or
		// imMaxLvl for immortal skills. Example: server max 20 with limitAddNum 3 allows level 23.
		List <string> failedmsg = new List<string> ();
		bool result = true;
		uint skillLvl = skillData.sklvl;
		uint SkillId = skillData.skid;
		if (SkillId == 0)
			return;
		Variant skillconf = LoadConfigManager.svrSkillConfig.get_skill_conf ((int)SkillId);
		MultiNeed skillUpRequire = getSkillUpData (skillconf, skillLvl);
        int svrMaxLvl = isimmor == false ? LoadConfigManager.svrSkillConfig.get_qexp_max_qigong_lvl((int)SkillId) + limitAddNum : imMaxLvl;
		result = isCanUpSkillLvl (skillUpRequire, out failedmsg, svrMaxLvl, skillData.sklvl);
		if (result) {
			GameDataManager.skillData.SendSkillUpMsg (skillData.skid);
		} else {
			showSysMsg (failedmsg);
		}
	}
    //技能等级升级
	public void upLvlBook(skillbooks bookData)
	{
		// Books with id 0 or null data are ignored. A passing check sends the upgrade with type 2;
		// a failure shows the first message and plays the item tween when the item check failed.
		if (bookData != null && bookData.bkid > 0) {
			List <string> failedmsg = new List<string> ();
			System.Boolean result = true;
			Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)bookData.bkid);
			MultiNeed skillUpRequire = getBookUpData (bookConf, bookData.bk_lvl);
			result = isCanUpSkillLvl (skillUpRequire, out failedmsg);
			if (result) {
				GameDataManager.skillData.SendSkillUpMsg (bookData.bkid, 2);
			} else {
				showSysMsg (failedmsg);
				if (_showEff)
					ShowTipEff ();
			}
		}
	}

	private void ShowTipEff ()
	{
		// Each TweenPosition child is rewound before playing forward, so a repeated failure
		// replays the motion from the start.
		playTween.gameObject.SetActive(true);
		if(playTween.gameObject.activeSelf)
		{
			TweenPosition[] tws = playTween.GetComponentsInChildren<TweenPosition>();
			foreach(var t in tws)
			{
				t.ResetToBeginning();
			}
			playTween.Play(true); 
		}
	}

    public void PlayBomEff()
    {
        // The tip tween is hidden and the burst restarted from its first frame; checkBomEffect
        // hides it again when it finishes.
        playTween.gameObject.SetActive(false);
        bomEffect.gameObject.SetActive(true);
        bomEffect.ResetToBeginning();
    }
    

	private void showSysMsg (List<string> msg, PopTipMsgType tp = PopTipMsgType.SYSMSG_TYPE_MIDMSG)
	{
		// Only the first message is shown, so msg must not be empty.
		UIToolTipManager.Instance.ShowPopTipMessage (msg [0], tp);
	}
	#endregion
	#endregion
	public MultiNeed getSkillUpData (Variant objSkillConf, uint uintLvl)
	{
		// Requirements need config entries for both the current and the next level. Player level
		// comes from the next entry and costs from the current one, so a skill at its top level
		// returns null.
		bool isImSkill = objSkillConf.ContainsKey(SKill_TYPE_IMM) && objSkillConf[SKill_TYPE_IMM] ._uint == Const.SKILL_TYPE_IMMORTAL;
		MultiNeed objSkillUpRequire = null;
		Variant skillLvlData = getSkillConfForSkillLvl (objSkillConf, (int)uintLvl);
		Variant skillLvlDataNext = getSkillConfForSkillLvl (objSkillConf, (int)uintLvl + 1);
		if (skillLvlData != null && skillLvlDataNext != null) {
			objSkillUpRequire = new MultiNeed ();
			objSkillUpRequire.plv = getDataFromSkillConf (skillLvlDataNext, "plv");
			objSkillUpRequire.lvexp = getDataFromSkillConf (skillLvlData, "lvexp");
			objSkillUpRequire.gld_cost = getDataFromSkillConf (skillLvlData, "gld_cost");
            List<multiNeedItm> needItm = new List<multiNeedItm>();
			multiNeedItm Itm = new multiNeedItm();
			// The item id comes from the skill's root config and the count from the current level.
			// One item entry is always added, even with zeros.
			Itm.upitm = getDataFromSkillConf (objSkillConf, "upitm");
			Itm.upitmcnt = getDataFromSkillConf (skillLvlData, "upitmcnt");
			needItm.Add(Itm);
			objSkillUpRequire.needItm = needItm;

			if (isImSkill) {
				objSkillUpRequire.isImSkill = true;
				objSkillUpRequire.tfexp = getDataFromSkillConf (skillLvlData, "tfexp");
				objSkillUpRequire.Im_need_skill_lvl = getDataFromImSkillConf (skillLvlData, "need_skill_lvl");
			} else {
				objSkillUpRequire.qexp = getDataFromSkillConf (skillLvlData, "qexp");
				objSkillUpRequire.need_skill = getDataFromSkillConf (skillLvlData, "need_skill_lvl");
			}
			objSkillUpRequire.need_skill = getDataFromSkillConf (skillLvlData, "need_skill");
		}
		return objSkillUpRequire;
	}
	//获取技能书数据
	protected uint getDataFromSkillConf (Variant skillConf, string str)
	{
		// Returns 0 for a null config, a null or empty key, or a missing key, so absent costs
		// count as no requirement.
		if (skillConf == null || str == string.Empty || str == null) {
			return 0;
		}
		if (skillConf.ContainsKey (str)) {
			return skillConf [str]._uint;
		}
		return 0;
	}

	public List<skillsInfo> getDataFromImSkillConf(Variant skillConf, string str)
	{
		// Each entry becomes a skillsInfo holding only skid and sklvl; null when the key is
		// absent.
		if (skillConf == null || str == string.Empty || str == null) {
			return null;
		}
		if (skillConf.ContainsKey (str)) {
			List<skillsInfo> listInfo = new List<skillsInfo>();
			for(int i = 0; i < skillConf[str].Count; i++)
			{
				skillsInfo skinfo = new skillsInfo();
				skinfo.skid = (uint)skillConf[str][i]["skid"];
				skinfo.sklvl = (uint)skillConf[str][i]["sklvl"];
				listInfo.Add(skinfo);
			}
			return listInfo;
		}
		return null;	
	}


	public void getQiSkilllvl(uint carrlvl,uint skid){
	}

	/// <summary>
	/// 根据技能配置文件 获取技能等级对应的数据
	/// </summary>
	/// <returns>满足数据条件的技能配置.</returns>
	/// <param name="objSkillConf">技能配置数据.</param>
	/// <param name="uintLvl">满足条件的等级.</param>
	protected Variant getSkillConfForSkillLvl (Variant objSkillConf, int uintLvl)
	{
		Variant skillLvlConf = null;
		Variant skillLvlConfArr = null;

        // First tries the entry keyed by the level itself, accepted only if its own "lv" field
        // matches. Otherwise scans every entry, and the last match wins. Returns null without an
        // "lv" table or any match.
        if (objSkillConf.ContainsKey("lv"))
		{
            skillLvlConfArr = objSkillConf["lv"];
		}
		
		if (skillLvlConfArr != null)
        {
			if (skillLvlConfArr.ContainsKey(uintLvl)) {
				skillLvlConf = skillLvlConfArr [uintLvl];
				uint tmp = skillLvlConf ["lv"]._uint;
				if(tmp == uintLvl){
					return skillLvlConf;
				}
			}
           
			for (int i = 0; i != skillLvlConfArr.Count; i ++) 
			{
				Variant tmpVariant = skillLvlConfArr[i];
				if(tmpVariant == null)
					continue;
				if (tmpVariant["lv"]._int == uintLvl) {
					skillLvlConf = tmpVariant;  
				}
			}

		}
		
		return skillLvlConf;
	}
	

	//根据传过来的技能书数据 去配置表中查找 出升级技能书的数据 bookLvl是下一等级
	public MultiNeed getBookUpData (Variant bookConf, uint bookLvl)
	{
		// bookLvl is used as the current level, and requirements come from the entry for bookLvl +
		// 1. Both entries must exist, so a book at its top level yields null.
		MultiNeed objSkillUpRequire = null;
		Variant curlvl = getBookConfForLvl (bookConf, bookLvl);
		Variant nextlvl = getBookConfForLvl (bookConf, bookLvl + 1);
		
		if (nextlvl != null && curlvl != null) {
			objSkillUpRequire = new MultiNeed ();
			objSkillUpRequire.up_level = nextlvl ["up_level"]._uint;
			objSkillUpRequire.up_skexp = nextlvl ["up_skexp"]._uint;
			// The career level requirement comes from the book's root config, not from the level
			// entry.
			objSkillUpRequire.needCarrlvl = bookConf ["carr_lvl"]._uint;
			if (nextlvl.ContainsKey ("up_gold")) {
				objSkillUpRequire.gld_cost = nextlvl ["up_gold"]._uint;
			}

			if (nextlvl.ContainsKey ("cost_item")) 
			{
				// Only the first cost_item entry is used, unlike getMultiBookUpData, which merges
				// across levels.
				Variant needItmConf = nextlvl["cost_item"][0];
				List<multiNeedItm> needItm = new List<multiNeedItm>();
				multiNeedItm objItm = new multiNeedItm();
				objItm.upitm = (uint)needItmConf["tpid"];
				objItm.upitmcnt = (uint)needItmConf["cnt"];
				needItm.Add(objItm);
				objSkillUpRequire.needItm = needItm;
			}
		}
		return objSkillUpRequire;
	}
    
	/// <summary>
	/// 需要隐藏的bkid
	/// </summary>
	/// <value>The hide bkid arr.</value>
	public List<uint> hideBkidArr {
		// The comma-separated config list is parsed once and cached for the component's lifetime,
		// so config changes after the first read are not seen.
		get {
			if(_hideBkidArr == null) {
				_hideBkidArr = new List<uint>();
				string[] arr = LoadConfigManager.clientGeneralConfig.GetCommonConf("need_hide_bkid")._str.split(",");
				for(int i = 0; i < arr.Length; i ++) {
					_hideBkidArr.Add(arr[i].ToUint());
				}
			}
			return _hideBkidArr;
		}
	}
	#region 数据处理
    
	//技能数据本地操作
	//改变技能书籍ARR 数据
	protected void _changeBookListArr (skillbooks data)
	{
		// Hidden books are ignored. Otherwise the entry with the same bkid is replaced and marked
		// learned, or the book is appended at the end of its type's list without re-sorting.
		Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)data.bkid);
		int i = 0;
		if(hideBkidArr.IndexOf(data.bkid) > -1) {
			return;
		}
		if (bookConf.ContainsKey ("bk_type")) {
			if (bookConf ["bk_type"]._uint == 1) {
				for (i = 0; i < _resetAttkBookListarr.Count; i++) {
					if (_resetAttkBookListarr [i].bkid == data.bkid) {
						_resetAttkBookListarr [i] = data;
						_resetAttkBookListarr [i].islearn = true;
						return;
					}
				}
				data.islearn = true;
				_resetAttkBookListarr.Add (data);
			}
			if (bookConf ["bk_type"]._uint == 2) {
				for (i = 0; i < _resetAssisBookListArr.Count; i++) {
					if (_resetAssisBookListArr [i].bkid == data.bkid) {
						_resetAssisBookListArr [i] = data;
						_resetAssisBookListArr [i].islearn = true;
						return;
					}
				}
				data.islearn = true;
				_resetAssisBookListArr.Add (data);
			}
		}
	}

	//额外的几个服务器端 数据处理方法
	protected void _changeSkillListArr (skillsInfo data)
	{
		// The grouped qigong table is updated before the display list; a new skill is appended and
		// then pushed to the open page.
		refreshQiGongSkillData (data);
		for (int i = 0; i < _resetSkillListarr.Count; i++) {
			if (_resetSkillListarr [i].skid == data.skid) {
				_resetSkillListarr [i] = data;
				_resetSkillListarr [i].islearn = true;
				return;
			}
		}
		data.islearn = true;
		_resetSkillListarr.Add (data);
		refreshAllSkillData ();
	}

	protected void refreshQiGongSkillData (skillsInfo data)
	{
		// The group index follows the same curCarrLVL lookup as initQiGongSkillData. Skills
		// without carr_lvl are not placed, and an appended entry is not re-sorted.
		Variant skconf = LoadConfigManager.svrSkillConfig.get_skill_conf ((int)data.skid);
		if (skconf.ContainsKey ("carr_lvl")) {
			int curIndex = 0; 
			for (int j = 0; j < curCarrLVL.Length; j ++) {
				if (skconf ["carr_lvl"]._int == curCarrLVL [j]) {
					curIndex = j;
					break;
				}
			}
			List <skillsInfo> skillArry = _qiGongSkillData [curIndex];
			for (int i = 0; i < skillArry.Count; i++) {
				if (skillArry [i].skid == data.skid) {
					skillArry [i] = data;
					skillArry [i].islearn = true;
					return;
				}
			}
			data.islearn = true;
			skillArry.Add (data);
		}
	}

	protected void _changeAttkSkillListArr (skillsInfo data)
	{
		// Replace-or-append by skid keeps one entry per skill; whichever way it lands, the entry
		// is marked learned.
		for (int i = 0; i < _resetAttkSkillList.Count; i++) {
			if (_resetAttkSkillList [i].skid == data.skid) {
				_resetAttkSkillList [i] = data;
				_resetAttkSkillList [i].islearn = true;
				return;
			}
		}
		data.islearn = true;
		_resetAttkSkillList.Add (data);
	}

	protected void _changeAssisSkillListArr (skillsInfo data)
	{
		// Same replace-or-append by skid for assist skills.
		for (int i = 0; i < _resetAssisSkillList.Count; i++) {
			if (_resetAssisSkillList [i].skid == data.skid) {
				_resetAssisSkillList [i] = data;
				_resetAssisSkillList [i].islearn = true;
				return;
			}
		}
		data.islearn = true;
		_resetAssisSkillList.Add (data);
	}

	protected void _changeCloakSkillListArr (skillsInfo data)
	{
		// Same replace-or-append by skid for cloak skills; RefreshCloakDate later moves a learned
		// skill's item to the active list.
		for (int i = 0; i < _cloakSkillList.Count; i++) {
			if (_cloakSkillList [i].skid == data.skid) {
				_cloakSkillList [i] = data;
				_cloakSkillList [i].islearn = true;
				return;
			}
		}
		
		data.islearn = true;
		_cloakSkillList.Add (data);
	}

	
	//刷新技能显示界面的书本显示
	protected void refreshAttkSkillInfo (skillbooks data, PlayerSkillsIntro page)
	{
		// At the top book level getBookUpData returns null, so the need fields keep their
		// defaults. The item name is prefixed red when none is owned, and only the first needed
		// item is shown.
		if (data == null) {
			return;
		}
		_curShowAttkSkillData = data;
		uint bkid = data.bkid;
		uint bk_lvl = data.bk_lvl;
		Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)bkid);
		
		
		MultiNeed skillUpRequire = getBookUpData (bookConf, bk_lvl);
		
		ShowBookTip tmpData = new ShowBookTip ();
        tmpData.skillname = SystemManager.database.GetLanguagePark("bookName", data.bkid.ToString());
		tmpData.needitem = string.Empty;

        if (skillUpRequire == null)
        {
            //最大等级
        }
        else
        {
		    tmpData.needSkexp = skillUpRequire.up_skexp;
		    tmpData.needlevel = skillUpRequire.up_level;
		    tmpData.needgold = skillUpRequire.gld_cost;
            if (skillUpRequire.needItm != null)
            {
                uint tpid = skillUpRequire.needItm[0].upitm;
                uint cnt = skillUpRequire.needItm[0].upitmcnt;
                int count = PlayerManager.bagPacks.GetItemCount((int)tpid);
                string color = string.Empty;
                if (count == 0)
                {
                    color = "[ff0000]";
                }
                tmpData.needitem = color + SystemManager.database.GetLanguagePark("itemname", tpid.ToString());
                tmpData.needitemTpid = tpid;
            }
		
        }
		if (page != null) {
		    // Descriptions come from the selected book's slots, picked by the open tab and its
		    // click index.
		    List <skillsInfo> showArr = getCurNeedShowBookSkill ();
            TipDatas showContent = getSkillTipsData(data, showArr);
			tmpData.curskilllevel = showContent.curSkillName;
			tmpData.curskilldcr = showContent.curSkillTips;
			tmpData.nextskilllevel = showContent.nextSkillName;
			tmpData.nextskilldcr = showContent.nextSkillTips;
			page.updateSkill (tmpData);
		}
	}

	//刷新攻击技能界面上的左侧界面 攻击类的技能书升级之后 这个界面需要跳转到下一个技能页
	public void ShowSkillslvl (skillbooks data)
	{
		// Refreshes the row whose book matches data.bkid. The progress bars are computed from the
		// currently selected book's slots.
		Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)data.bkid);
		for (int i = 0; i < _resetAttkBookListarr.Count; i++) {
			if (data.bkid == _resetAttkBookListarr [i].bkid) {
				List <skillsInfo> showArr = getCurNeedShowBookSkill ();
                List <cur_process> bar = getCurProcessBarValue (showArr);
				ShowATTTipPanel.RrefreshBookLvl (i, data , bar);
			
			}
		}
	}
	//刷新辅助技能界面上的左侧界面 辅助类的技能书升级之后 这个界面需要跳转到下一个技能页
	public void ShowAssisslvl (skillbooks data)
	{
		// Assist counterpart of ShowSkillslvl, refreshing the matching row in the assist list.
		Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)data.bkid);
		for (int i = 0; i < _resetAssisBookListArr.Count; i++) {
			if (data.bkid == _resetAssisBookListArr [i].bkid) {
				List <skillsInfo> showArr = getCurNeedShowBookSkill ();
				List <cur_process> bar = getCurProcessBarValue (showArr);
				ShowASSTipPanel.RrefreshBookLvl (i, data ,bar);
			
			}
		}
	}

	//获取当前打开界面 需要显示的技能
	public List<skillsInfo> getCurNeedShowBookSkill ()
	{
		// On tab 2 an empty book list returns null. Tab 3 indexes its list directly, and other
		// tabs get an empty list.
		List <skillsInfo> showArr = new List<skillsInfo> ();
		if (curTogID == 2) {
			if (_resetAttkBookListarr.Count == 0) {
				return null;
			}
			showArr = getBookSkillForBkid (_resetAttkBookListarr [ShowATTTipPanel.ClickSkillIndex]);
		} else if (curTogID == 3) {
			showArr = getBookSkillForBkid (_resetAssisBookListArr [ShowASSTipPanel.ClickSkillIndex]);
		}
		return showArr;
	}
	//设置可以升级技能的标识
	public void setIsCanSendSkillUpMsg ()
	{
		GameDataManager.skillData.isCanSendMsg = true;
	}

	public TipDatas getQiSkillTipData (skillsInfo data)
	{
		Variant tmpConf = LoadConfigManager.svrSkillConfig.get_skill_conf ((int)data.skid);
		// Current-level text is filled only for learned skills; next-level text always describes
		// sklvl + 1 through the skill_lvl_name template.
		string curTxt = SystemManager.database.GetLanguagePark("skillName", "0");
		string skLevelTxt = SystemManager.database.GetLanguagePark("skill", "skill_lvl_name");
		TipDatas tipData = new TipDatas ();
        curTxt = SystemManager.database.GetLanguagePark("skillName", data.skid.ToString());
		if (data.islearn) {
			tipData.curSkillName = DebugTrace.Printf(skLevelTxt, new string[]{ curTxt, data.sklvl.ToString() });
			tipData.curSkillTips = UIUtility.GetContentSkill(data, (int)data.sklvl, null, false);
		}
		tipData.nextSkillName = DebugTrace.Printf(skLevelTxt, new string[]{ curTxt, (data.sklvl + 1).ToString() });
		tipData.nextSkillTips = UIUtility.GetContentSkill(data, (int)data.sklvl + 1, null, false);
		tipData.nextIdx = data.idx;
		return tipData;
	}
	//根据增益书的ID去读
	//获取当前应该显示的技能的TIps 
	public TipDatas getSkillTipsData (skillbooks data, List<skillsInfo> arr)
	{
		// Returns null without book config. Current info comes from the last learned slot in arr,
		// since later ones overwrite earlier ones. Next info comes from the last bk_skill entry of
		// the next book level, and is left empty at the top level.
		Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)data.bkid);
		if (bookConf == null) {
			return null;
		}
		TipDatas tipData = new TipDatas ();
		string curTxt = SystemManager.database.GetLanguagePark("skillName", "0");
		string skLevelTxt = SystemManager.database.GetLanguagePark("skill", "skill_lvl_name");
		bool isFoundSkill = false;
		int nextBook_Lvl = (int)data.bk_lvl + 1;
		Variant nextSkArr = getBookSkillForBkLvl (bookConf, nextBook_Lvl);
		Variant lastNextSkArr = null;
		if (nextSkArr != null && nextSkArr.Count > 0) {
			lastNextSkArr = new Variant ();
			lastNextSkArr = nextSkArr [nextSkArr._arr.Count - 1];
		}
		for (int i = 0; i < arr.Count; i++) {
			skillsInfo skinfo = arr [i];
			if (skinfo.islearn && skinfo.islearn) {
				isFoundSkill = true;
				curTxt = SystemManager.database.GetLanguagePark("skillName", skinfo.skid.ToString());
				tipData.curSkillName = curTxt + skinfo.sklvl.ToString () + SystemManager.database.GetLanguagePark ("newpanel", "level");
				tipData.curSkillTips = UIUtility.GetContentSkill (skinfo, (int)skinfo.sklvl, null, false);
				tipData.curIdx = skinfo.idx;
			}
			if (lastNextSkArr != null) {
                curTxt = SystemManager.database.GetLanguagePark("skillName", lastNextSkArr ["skid"]._int.ToString());
				tipData.nextSkillName = curTxt + lastNextSkArr ["sklvl"]._int.ToString () + SystemManager.database.GetLanguagePark ("newpanel", "level");
				tipData.nextSkillTips = UIUtility.GetContentSkill (changeVariantForSkillsInfo (lastNextSkArr), (int)lastNextSkArr ["sklvl"]._int, null, false);
				tipData.nextIdx = lastNextSkArr ["idx"]._int;
			}
			int quality = LoadConfigManager.clientGeneralConfig.getBookQual ((int)data.bkid);
		}
		return tipData;
	}
	//返回配置技能的Variant 辅助和攻击用
	protected Variant getBookSkillForBkLvl (Variant bookConf, int lvl)
	{
		// Returns the bk_skill list of the book level whose "lvl" equals lvl; null if there is
		// none.
		if (bookConf.ContainsKey ("bk_lvl")) {
			Variant bk_lvls = bookConf ["bk_lvl"];
			foreach (Variant bk_lvl in bk_lvls._uintdct.Values) {
				if (bk_lvl ["lvl"]._int == lvl) {
           			return bk_lvl ["bk_skill"];
				}
			}
		}
		return null;
	}
	public  List<cur_process> getCurProcessBarValue (List<skillsInfo> showArr)
	{
		// A null list falls back to the current selection. Slot idx 2 never gets a bar, and idx 1
		// is skipped when there are only two slots. Example: slots idx 0, 1 and 2 give bars for 0
		// and 1 only.
		if (showArr == null) {
			showArr = getCurNeedShowBookSkill ();
		}
		List <cur_process> cur = new List<cur_process> ();
		for (int i = 0; i < showArr.Count; i++) {
			skillsInfo skillInfo = showArr [i];
			if (showArr.Count == 2 && skillInfo.idx == 1) {
				continue;
			}
			if (skillInfo.idx == 2) {
				continue;
			}
			cur_process cu = new cur_process ();
			cu.idx = skillInfo.idx;
			cu.max = 100;
			cu.cur = getProcessNum (skillInfo);
			cur.Add (cu);
		}
		return cur;
	}
	//计算进度条显示数值
	protected int getProcessNum (skillsInfo skill)
	{
		
		// Percentage of the top book level's sklvl for this skill, rounded up. Example: level 3 of
		// 7 is 42.86, giving 43. Returns 0 without config or when the skill is not in the top
		// level.
		Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)skill.bkid);
		if (bookConf == null) {
			return 0;
		}
		
		Variant bk_lvl = bookConf ["bk_lvl"];
		Variant maxBk_lvl = bk_lvl [bk_lvl.Count - 1] ["bk_skill"];
		for (int i = 0; i < maxBk_lvl._arr.Count; ++i) {
			Variant skinfo = maxBk_lvl [i];
			if (skinfo ["skid"]._uint == skill.skid) {
				double fnum = 100f * (System.Convert.ToSingle (skill.sklvl) / (skinfo ["sklvl"]._int));
				double num = System.Math.Ceiling (fnum);
				return (int)num;
			}
		}
		return 0;
	}

	#endregion
	#region 其他数据类型的转换
	public skillsInfo changeMsgDataForSkillsInfo (s2c_skill_learn msgData)
	{
		// Copies the pushed fields only; islearn and idx keep their defaults, and callers set
		// islearn when merging.
		skillsInfo tmpSd = new skillsInfo ();
		tmpSd.bkid = msgData.bkid;
		tmpSd.bk_lvl = msgData.bk_lvl;
		tmpSd.skid = msgData.skid;
		tmpSd.sklvl = msgData.sklvl;
		tmpSd.spt = msgData.spt;
		tmpSd.edu_id = msgData.edu_id;
		return tmpSd;
	}

	public skillsInfo changeVariantForSkillsInfo (Variant va)
	{
		// Copies only the keys present, so missing fields keep their defaults.
		skillsInfo tmpSd = new skillsInfo ();
		if (va.ContainsKey ("bkid")) {
			tmpSd.bkid = va ["bkid"]._uint;
		}
		if (va.ContainsKey ("bk_lvl")) {
			tmpSd.bk_lvl =  va ["bk_lvl"]._uint;
		}
		if (va.ContainsKey ("skid")) {
			tmpSd.skid = va ["skid"]._uint;
		}
		if (va.ContainsKey ("sklvl")) {
			tmpSd.sklvl = va ["sklvl"]._uint;
		}
		if (va.ContainsKey ("spt")) {
			tmpSd.spt = va ["spt"]._uint;
		}
		if (va.ContainsKey ("edu_id")) {
			tmpSd.edu_id = va ["edu_id"]._uint;
		}
		if (va.ContainsKey ("idx")) {
			tmpSd.idx = va ["idx"]._int;
		}
		return tmpSd;
	}

	protected uint getLevelTxt (Variant objSkillConf)
	{
		// Counts the non-null book level entries and returns one less. Example: five entries give
		// 4.
		uint MaxLevel = 0;
		uint bkLvl = 0;
		Variant bkLvlData = objSkillConf ["bk_lvl"];
		if (bkLvlData != null) {
			foreach (Variant tmpData in bkLvlData._intDct) {
				if (tmpData != null) {
					bkLvl ++;
				}
			}
		}
		MaxLevel = bkLvl - 1;
		return MaxLevel;
	}

	#endregion

	#region 服务器端数据的获取处理
	public void OnSelfLvlup (uint lvl)
	{
		// When the player reaches lvl, config may name a book and level to grant. If that level is
		// above the owned one, the step from the level below it is checked and an upgrade request
		// sent; failures are kept in arrFailedMsg and not shown.
		uint carrid = (uint)PlayerManager.characterInfo.carr;
		uint camp = PlayerManager.characterInfo.camp;
		Variant bookdata = LoadConfigManager.clientGeneralConfig.GetLvlupBookdata (carrid, camp, lvl);
		if (bookdata != null) {
			if (bookdata ["bk_lvl"]._uint > GameDataManager.skillData.get_book_lvl (bookdata ["bkid"]._uint)) {
				Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf (bookdata ["bkid"]._int);
				MultiNeed skillUpRequire = getBookUpData (bookConf, bookdata ["bk_lvl"]._uint - 1);
				if (isCanUpSkillLvl (skillUpRequire, out arrFailedMsg)) {
					GameDataManager.skillData.SendSkillUpMsg (bookdata ["bkid"]._uint, 2);
				}
			}
		}
	}

	public override bool CheckRedPoint ()
	{
		// All three checks run before any early return, because each one also sets its own
		// red-point object.
		bool qigong = _canLearnQiSkills ();
		bool gongfa = _CanlearnSkill ();
		bool assisflag = _CanLeaNAsss ();

		if (qigong) {
			return true;
		}

		if (gongfa) {
			return true;
		}

		if (assisflag) {
			return true;
		}
		return false;
	}

	public bool _canLearnQiSkills ()
	{
		// Runs only with qexp above 0 at level 31 or more. Group key i is compared directly with
		// carrlvl, and the first group with a key above carrlvl ends the scan with false. Example:
		// carrlvl 3 checks groups 0–3 if they come before group 4.
		if (PlayerManager.characterInfo.qexp > 0 && PlayerManager.characterInfo.level >= 31) {
			List<string> failedmsg = new List<string> ();
			Dictionary<int, List<skillsInfo>>.Enumerator enumerator = _qiGongSkillData.GetEnumerator ();
			while (enumerator.MoveNext()) {
				int i = enumerator.Current.Key;
				List<skillsInfo> skillArry = enumerator.Current.Value;
				if (PlayerManager.characterInfo.carrlvl >= i) {
					for (int j = 0; j < skillArry.Count; j++) {
						Variant skillconf = LoadConfigManager.svrSkillConfig.get_skill_conf ((int)skillArry [j].skid);
						// Goes through GUIManager.SkillPanel rather than this instance to build
						// the requirement.
						MultiNeed skillUpRequire = GUIManager.SkillPanel.getSkillUpData (skillconf, skillArry [j].sklvl);
						int svrMaxLvl = LoadConfigManager.svrSkillConfig.get_qexp_max_qigong_lvl ((int)skillArry [j].skid) + limitAddNum;
						bool result = isCanUpSkillLvl(skillUpRequire, out failedmsg, svrMaxLvl, skillArry [j].sklvl);
						if (result) {
							if(QiPoint != null)
								QiPoint.SetActive(true);
							return true;
						}
					}
				} else {
					if(QiPoint != null)
						QiPoint.SetActive(false);
					return false;
				}
			}
		}
		if(QiPoint != null)
			QiPoint.SetActive(false);
		return false;
	}

	private bool _CanLeaNAsss ()
	{
		// Only owned assist books count, not placeholders, and the full cost check applies from
		// level 35.
		if (PlayerManager.characterInfo.level >= 35) {
			List<string> failedmsg = new List<string> ();
			for (int i = 0; i < _assisBookArr.Count; i++) {
				Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)_assisBookArr[i].bkid);
				MultiNeed skillUpRequire = getBookUpData (bookConf, _assisBookArr[i].bk_lvl);
				bool result = isCanUpSkillLvl (skillUpRequire, out failedmsg);
				if (result) {
					AuxPoint.SetActive(true);
					return true;
				}
			}
		}
		AuxPoint.SetActive (false);
		return false;
	}

	private bool _CanlearnSkill ()
	{
		// Placeholder books count too, and only level and career requirements are checked.
		if (_atkBookArr == null) {
			return false;
		}
		if (_resetAttkBookListarr == null) {
			return false;
		}
		for (int i = 0; i < _resetAttkBookListarr.Count; i++) {
			Variant bookConf = LoadConfigManager.svrSkillConfig.get_book_conf ((int)_resetAttkBookListarr[i].bkid);
			if(bookConf == null)
				continue;
			MultiNeed skillUpRequire = getBookUpData (bookConf, _resetAttkBookListarr [i].bk_lvl);
			bool result = isCanUpAttSkillLvl (skillUpRequire ,-1, 0);
			if (result) {
				AttPoint.SetActive(true);
				return true;
			}
		}
		AttPoint.SetActive (false);
		return false;
	}
	#endregion

	#region 心诀界面

	private void Creatcloak_Skills(Transform tf)
	{
		// The new item is appended to cloakSkill, so its index follows creation order in
		// SetCloakSkill.
		GameObject Ggo = (GameObject)Instantiate (CloakSkillPrefab);
		Ggo.transform.parent = tf;
		Ggo.transform.localScale = Vector3.one;
		skillCloakprefab cloakItem = Ggo.GetComponent<skillCloakprefab>();

		cloakSkill.Add (cloakItem);
	}
	
	public void initCloakSkillData(){
		// On the first call the education config is read and one entry per distinct skid is kept;
		// skillCont and the learned cloak list are set from it. The equipped cloak display
		// refreshes on every call.
		if (firstopentog4) {
			CloakShowTips.gameObject.SetActive(true);
			CloakShowTips.gameObject.SetActive(false);
			Variant _cloakConf = LoadConfigManager.svrGeneralConfig.GetAllEducationConf();
			for(int i = 0 ; i < _cloakConf.Count ; i ++){
				Variant cloakdata = _cloakConf._arr[i];
				if(cloakdata.ContainsKey("skid")){
					isBreak = false;
					for(int t = 0; t < cloakConf.Count;t ++){
						if(cloakConf[t]["skid"]._int == cloakdata["skid"]._int){
							isBreak = true;
							break;
						}
					}if(!isBreak){
						cloakConf.Add(cloakdata);
					}
				}
			}
			skillCont = cloakConf.Count;
			_cloakSkillList = GameDataManager.skillData.GetCloakSkillInfo();
		}
		SetNowCloakItem();
	}

	public void SetNowCloakItem()
	{
		// Reads the main HUD's fourth skill button. When it is visible and not locked its skill
		// name and icon are shown; otherwise the fallback text and an empty item are shown.
		if(GUIManager.MainGUIPanel.playerskilluse.skillbutton4.skillGo.activeSelf
		   &&GUIManager.MainGUIPanel.playerskilluse.skillbutton4.skillbtnState!=SKillBtnState.Locked)
		{
			CloakSkillName.text = SystemManager.database.GetLanguagePark("itemname", GUIManager.MainGUIPanel.playerskilluse.skillbutton4.skillId.ToString ());
			CloakBagItem.SetValue(GUIManager.MainGUIPanel.playerskilluse.skillbutton4.skillId);
			CloakBagItem.SetBgActive(false);
		}
		else
		{
			CloakSkillName.text = SystemManager.database.GetLanguagePark("account", "text_3");
			CloakBagItem.SetValue((BagItem)null);
			CloakBagItem.SetBgActive(false);
		}
	}

	public void SetCloakSkill(List<skillsInfo> cloak){
		// On the first call one item is created per cloakConf entry under the inactive list, then
		// filled by RefreshCloakDate. Every entry has a skid because initCloakSkillData only keeps
		// those.
		if (firstopentog4) {
			for(int i = 0 ; i < cloakConf.Count ; i ++){
				Variant cloakdata = cloakConf[i];
				if(cloakdata.ContainsKey("skid")){
					Creatcloak_Skills(CloakInActiveList);
				}
			}
			RefreshCloakDate (cloak);
			firstopentog4 = false;
		}
	}

	/// <summary>
	/// Sets the cloak skill.
	/// </summary>
	/// <param name="cloak">Cloak.</param>
	public void RefreshCloakDate (List<skillsInfo> cloak)
	{
		// Every configured item is first reset to inactive, then each learned skill's item is
		// moved to the active list by id. Learned skills missing from config are ignored. This
		// relies on SetCloakSkill having created skillCont items.
		if (cloakSkill != null && cloak != null) {
			for(int i = 0 ; i < skillCont ; i ++){
				Variant cloakdata = cloakConf[i];
				if(cloakdata.ContainsKey("skid")){
					cloakSkill[i]. SetData ((uint)cloakdata["skid"]);
					cloakSkill[i]._setMlus(false);
					cloakSkill[i].transform.parent = CloakInActiveList;
					cloakSkill[i].transform.localScale = Vector3.one;
				}
			}
			for (int i = 0; i < cloak.Count; i ++) {
				uint Skill = cloak[i].skid;
				for(int j = 0; j < skillCont;j ++){
					if(cloakSkill[j].id == Skill){
						cloakSkill[j].SetData (cloak [i]);
						cloakSkill[j]._setMlus(true);
						cloakSkill[j].transform.parent = CloakActiveList;
						cloakSkill[j].transform.localScale = Vector3.one;
						break;
					}
				}
			}
			// Both grids are asked to re-lay out, because items moved between the lists.
			gridOne.repositionNow = true;
			gridTwo.repositionNow = true;

			//没有已激活技能时显示提示
			if(CloakActiveList.childCount==0)
			{
				NoCloakSkillMsg.SetActive(true);
			}
			else
			{
				NoCloakSkillMsg.SetActive(false);
			}
		}
	}
	
	public void OnClickOpenCloak()
	{
		// Stores a callback in PadBase's static fields that turns on the cloak toggle and shows
		// tab 4. It is set before this pad closes and the cloak pad opens.
		PadBase.needCallBack = true;
		PadBase.callback = () =>
		{
			QiSkillTog.Set (false);
			AttSkillTog.Set (false);
			AuxSkillTog.Set (false);
			CloakSkillTog.Set (true);
			showTog4 ();
		};
		GUIManager.SkillPanel.ShowPad(false);
		GUIManager.PadCloak.ShowPad(true);
	}
	#endregion
	
	/// <summary>
	/// 返回这个提示界面需要显示的内容 技能的所有数据 界面将以此刷新显示
	/// </summary>
	/// <returns>The need show info.</returns>
	public NeedShowInfo getNeedShowInfo (MultiNeed upSkillData, Variant skillConf, TipDatas tipsData, skillsInfo data)
	{
		// The limit is the "lv" entry count minus one, so 11 entries give limit 10. Next-level
		// text appears only when an entry exists past the current level.
		NeedShowInfo result = new NeedShowInfo ();
		bool isImSkill = skillConf.ContainsKey(SKill_TYPE_IMM) && skillConf[SKill_TYPE_IMM] ._uint == Const.SKILL_TYPE_IMMORTAL;

		result.skillID = data.skid;
		result.isImSkill = isImSkill;
		result.skillname = SystemManager.database.GetLanguagePark ("skillName", data.skid.ToString());
		result.skillevel = data.sklvl;
		if (skillConf.ContainsKey("lv")) {
			result.skilllevellimit = (uint)(skillConf["lv"].Count - 1);
            
		}
		result.curskilllevel = data.sklvl + SystemManager.database.GetLanguagePark("newpanel", "level");
		if (skillConf["lv"].Count > data.sklvl + 1) {
			result.nextskilllevel = (data.sklvl+1) + SystemManager.database.GetLanguagePark("newpanel", "level");
		}
		result.curskilldcr = tipsData.curSkillTips;
		result.nextskilldcr = tipsData.nextSkillTips;
		if (upSkillData != null && upSkillData.plv > 0) {
			result.needlevel = upSkillData.plv;
		} else {
			result.needlevel = 0;
		}
		
		if (skillConf.ContainsKey("need_carrlvl")) {
			result.needcarrlvl = skillConf ["need_carrlvl"]._uint;
		}
		
		// Immortal prerequisites come first from the skill's root config, then from upSkillData,
		// else an empty list.
		if (isImSkill) {
			if(upSkillData != null && upSkillData.tfexp > 0) {
				result.tfexp = upSkillData.tfexp;
			}
			else {
				result.tfexp = 0;
			}

			if(skillConf.ContainsKey("need_skill_lvl")) { 
				result.need_skill_lvl_list = getDataFromImSkillConf(skillConf, "need_skill_lvl");
			}else if(upSkillData != null && upSkillData.Im_need_skill_lvl != null) {
				result.need_skill_lvl_list = upSkillData.Im_need_skill_lvl;
			}else {
				result.need_skill_lvl_list = new List<skillsInfo>();
			}
		}else {
			if(upSkillData != null && upSkillData.qexp > 0) {
				result.exepoint = upSkillData.qexp;
			}
			else {
				result.exepoint = 0;
			}
			// Qigong prerequisites are shown only for an unlearned skill at level 0; once learned
			// they are reported as 0.
			if (data.sklvl == 0) {
				if (skillConf.ContainsKey("need_skill")) {
					result.need_skill = skillConf ["need_skill"]._uint;
				} else {
					result.need_skill = 0;
				}
				
				if (skillConf.ContainsKey("need_skill_lvl")) {
					result.need_skill_lvl = skillConf ["need_skill_lvl"]._uint;
				} else {
					result.need_skill_lvl = 0;
				}
			} else {
				result.need_skill = 0;
				result.need_skill_lvl = 0;
			}
		}
		return result;
	}
	#region 仙缘术数据
	protected void _resetImmortalSkillList()
	{
		// Below carrlvl 14 the list is left empty and the grouped table is not rebuilt.
		_resetImmortalSkillListarr = new List<skillsInfo>();
		if (PlayerManager.characterInfo.carrlvl  < 14)
			return;
		Dictionary<uint, skillsInfo> playerSkill_data = GameDataManager.skillData.get_skill_list ();
		for(int i = 0; i< _immortalSkillArr.Count;i ++){
			skillsInfo skill = _immortalSkillArr[i];
			if (playerSkill_data [skill.skid] != null) {
				skill.islearn = true;
			} else {
				skill.islearn = false;
			}
			_resetImmortalSkillListarr.Add (skill);
		}
		initImmortalSkillData (_resetImmortalSkillListarr);
	}
	
	protected void initImmortalSkillData (List<skillsInfo> skillArr)
	{
		if(skillArr != null){
			// Skills are grouped by skill_sub_type. The sort loop reads keys 1 through the group
			// count, so sub-types must be numbered consecutively from 1.
			_ImmortalSkillData = new Dictionary<int, List<skillsInfo>>();
			for(int i = 0;i < skillArr.Count;i++){
				Variant skconf = LoadConfigManager.svrSkillConfig.get_skill_conf((int)skillArr[i].skid);
				if(skconf.ContainsKey("skill_sub_type")){
					int curIndex = skconf["skill_sub_type"]._int;
					if(_ImmortalSkillData.ContainsKey(curIndex)){
						_ImmortalSkillData[curIndex].Add(skillArr[i]);
					}else{
						List<skillsInfo> tempSkillArr = new List<skillsInfo>();
						tempSkillArr.Add(skillArr[i]);
						_ImmortalSkillData.Add(curIndex,tempSkillArr);
					}
				}
			}
			for (int i = 0; i < _ImmortalSkillData.Count; i++) {
				_ImmortalSkillData [i + 1].Sort((skillsInfo small, skillsInfo big) => { return small.skid.CompareTo(big.skid); });
			}
		}
	}
	/// <summary>
	/// 点击升级技能后 刷新左侧表
	/// </summary>
	/// <param name="skillData">Skill data.</param>
	public void SetImmorUpLvl(skillsInfo skillData)
	{
		// Updates only the raw immortal list; the grouped table is rebuilt on the next full list.
		_changeImmorSkillListArr (skillData);
	}
	
	protected void _changeImmorSkillListArr (skillsInfo data)
	{
		// Replace-or-append by skid, with the entry marked learned either way.
		for (int i = 0; i < _immortalSkillArr.Count; i++) {
			if (_immortalSkillArr [i].skid == data.skid) {
				_immortalSkillArr [i] = data;
				_immortalSkillArr [i].islearn = true;
				return;
			}
		}
		data.islearn = true;
		_immortalSkillArr.Add (data);
	}

	public void RefreshImmortalDate(Dictionary<int, List<skillsInfo>> _immoral){
	    // Sub-type key i fills display entry i-1. Keys must run 1 to Count, and ImmortalSkList
	    // must hold that many entries.
	    if (_immoral != null&&ImmortalSkList !=null) {
			for(int i = 1;i <= _immoral.Count; ++i){
				ImmortalSkList[i-1].SetData(i,_immoral[i]);
			}
			RefreshTfexp();
		}
	}
	/// <summary>
	/// 刷新天赋值
	/// </summary>
	public void RefreshTfexp()
	{
		// Shows the current tfexp spent by immortal skill upgrades.
		Tfexplab.text = PlayerManager.characterInfo.tfexp.ToString();
	}

	/// <summary>
	/// 仙缘技能清除天缘值
	/// </summary>
	public void clearTfexp ()
	{
		// Same flow as clearQexp, using the item configured under clear_tfexp_need_itemid.
		ResetSkillsByItem ("clear_tfexp_need_itemid");
	}
	#endregion

	/// <summary>
	/// Requirement bundle checked by the isCanUp methods. A zero field never fails a check, and a
	/// null needItm means no item check.
	/// </summary>
	public class MultiNeed
	{
		public uint up_level;
		public uint up_skexp;
		public uint gld_cost;
		public List<multiNeedItm> needItm;
		public uint plv;
		public uint qexp;
		public uint lvexp;
		public uint need_skill;
		public uint need_skill_lvl;
		public uint needCarrlvl;
		public uint tfexp;
		public List<skillsInfo> Im_need_skill_lvl;//仙缘技能升级条件
		public bool isImSkill;
	}

	/// <summary>
	/// One item requirement: the item template id and the count needed.
	/// </summary>
	public class multiNeedItm
	{
		public uint upitm;
		public uint upitmcnt;
	}
}
