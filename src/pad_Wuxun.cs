/*
 * Runs a Unity NGUI panel, built on PadBase, for a level track read from
 * PlayerManager.characterInfo.noblv. It has three left tabs: a main page, an equipment page with a
 * bag grid and ten equipment slots, and a page handled by WuxunBroken. It also has three bottom
 * tabs: upgrade, skills and preview. ShowPad(true) builds TaitanModels and TaitanDatas from
 * per-carr config with GetTaitanModels, then refrshpanel runs nobilityShow, which combines config
 * rows for levels 0 to 40 with the equipment totals from getwhEqpAtt into Nobdata entries and raw
 * attribute dictionaries. SetCondition, SetATT, GetForce and refreshmodel then read those shared
 * lists at the player's current level, so nobilityShow has to run first, and GetForce empties
 * TempNowATTlist after reading it. Each method, including the constructor and the sort and load
 * callbacks, first checks a static __Hitfix0_ delegate and, when one is set, calls it instead of
 * its own body.
 */
using System;
using System.Collections.Generic;
using Cross;
using UnityEngine;
using NetSocket.Request;
using XLua;

/// <summary>
/// Each __Hitfix0_ field below is null unless XLua assigns it; when set, the method that checks it
/// passes this and its arguments to the delegate and returns that result, so the C# body beneath is
/// skipped entirely.
/// </summary>
public class pad_Wuxun : PadBase
{
	private const int sublvl = 5;

	public UITexture MainBg;

	/// <summary>
	/// Star sprites set by SetCondition from noblv modulo 5; when the level is a positive multiple
	/// of 5, every entry of this array is lit.
	/// </summary>
	public UISprite[] StarList;

	/// <summary>
	/// Created lazily by OnDragObject on the first child of modelParent and reused for later drags.
	/// </summary>
	private UIDragRotation _dragRotate;

	private Transform coreModel;

	/// <summary>
	/// Parent of the spawned preview model; Awake hooks its drag event, and SetUpRenderQueue and
	/// deleteModelOnPanel act on its children.
	/// </summary>
	public GuiModelBag modelParent;

	public TaitanSkillPage SkillsPage;

	public GameObject btn_UpGrade;

	public GameObject btn_UpGradeGr;

	public GameObject Taitan;

	public GameObject TaitanEqp;

	public GameObject TaitanBroken;

	public WuxunBroken WuxunBroken;

	/// <summary>
	/// Bag grid slots collected from BagItemList in Awake; a slot's index, compared with
	/// bagOpenCount, decides whether it is locked.
	/// </summary>
	public GuiBagItem[] gbisBagItem;

	public Transform BagItemList;

	public GameObject UpGradePage;

	public GameObject SkillPage;

	public GameObject PreviewPage;

	public Transform PreviewList;

	/// <summary>
	/// Taken from SkillPage in Awake; SetCurSkill passes the skill list for the current level to
	/// it.
	/// </summary>
	private TaitanSkillPage TaianSkillPage;

	/// <summary>
	/// Id of the last model spawned by AddModeToPanel; starts at 0 and stops the same id from being
	/// spawned twice in a row.
	/// </summary>
	private int lastModelID;

	/// <summary>
	/// One Nobdata per level, rebuilt by nobilityShow and by nobilityShowTest; callers index it
	/// with noblv and read the requirements of the next level at noblv + 1.
	/// </summary>
	private List<Nobdata> _nobilityData = new List<Nobdata>();

	/// <summary>
	/// Raw attribute dictionaries added beside each Nobdata in nobilityShow; GetForce reads the
	/// entry at noblv and then clears the list.
	/// </summary>
	private List<Dictionary<string, int>> TempNowATTlist = new List<Dictionary<string, int>>();

	public UIToggle taitan;

	public UIToggle eqp;

	public UIToggle taitanbreak;

	public UIGrid togGird;

	public UITexture Bg;

	public UITexture RightBg;

	public GameObject[] WuXunRed;

	public GameObject wuxunUpRed;

	public UILabel[] lab_leftTogs;

	public UILabel[] lab_btnUpgrade;

	public UILabel[] lab_btnSkill;

	public UILabel[] lab_btnPreview;

	public UILabel[] lab_woyaojinjie;

	public UILabel[] lab_btnUplevel;

	public UILabel[] lab_btnBroken;

	public UILabel[] lab_other;

	/// <summary>
	/// Model rows keyed by group: key 0 is config row 0 and key n is config row 5n, as built by
	/// GetTaitanModels; read by GetCurTaitanIcon and the preview page.
	/// </summary>
	private Dictionary<int, Cross.Variant> TaitanModels;

	/// <summary>
	/// Every config row from GetTaitanModels, keyed by its row index; refreshmodel reads "avatarid"
	/// from the row for the current level.
	/// </summary>
	private Dictionary<int, Cross.Variant> TaitanDatas;

	/// <summary>
	/// Attribute order from the "att_sort" common config, split on commas and loaded on first use
	/// by getAtt or getNextAtt; a name's position in it becomes its sort index.
	/// </summary>
	private string[] arrTmp;

	/// <summary>
	/// Active left tab: 0 main, 1 equipment, 2 broken page; the initial -1 matches none, so the
	/// first toggle event always applies its tab.
	/// </summary>
	private int CurrentIndex = -1;

	/// <summary>
	/// Five equipment slots per side, created on the first SetEquipments call; AddEquipments and
	/// DelEquipments map an item's "pos" value to one of them.
	/// </summary>
	private GuiBagItem[] WxEquipmentItemsLeft;

	private GuiBagItem[] WxEquipmentItemsRight;

	public GameObject EqpListRight;

	public GameObject EqpLisLeft;

	public UIAtlas roleAltas;

	public UILabel labRoleName;

	public GameObject AttList;

	public GameObject BgList;

	public UILabel NeedLvl;

	public UILabel NeedNob;

	public UILabel Zdl;

	public UILabel lvlname;

	public GameObject EqpBtn;

	public UIToggle AttTog;

	/// <summary>
	/// Set by OnClick_btn from the next level's level and point requirements, just before it
	/// decides whether to send the request.
	/// </summary>
	private bool IsCanUpgrade;

	private bool firstopen = true;

	private bool isshowpad = true;

	/// <summary>
	/// True from enable until the first UpGradeBtn toggle event, which then skips refreshmodel
	/// once; OnDisable sets it back.
	/// </summary>
	private bool isfirstChange = true;

	/// <summary>
	/// Lets InitTaitanPage hide unused preview items only on its first run.
	/// </summary>
	private bool _firstInitTaitanData = true;

	private PreviewItem[] PreviewItems;

	/// <summary>
	/// Set by SetCondition when there is no next level entry; OnClick_btn then switches to the
	/// broken tab instead of sending an upgrade request.
	/// </summary>
	private bool isMax;

	/// <summary>
	/// Delegate types vary with the parameter list and return type of the method each one stands in
	/// for.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_Awake;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_InitLabel;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickBtnRemark;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetBagItems;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickItem;

	private static XLua.__Gen_Hotfix_Delegate38 __Hitfix0_UpdateBagItems;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SwitchToggleShowItemByType;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_CheckBagItemScore;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_PutItemInCurrentPackage;

	private static XLua.__Gen_Hotfix_Delegate35 __Hitfix0_RemoveBagItem;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SelectedItem;

	private static XLua.__Gen_Hotfix_Delegate352 __Hitfix0_OnDragObject;

	private static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_AddModeToPanel;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_deleteModelOnPanel;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_LateUpdate;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetUpRenderQueue;

	private static XLua.__Gen_Hotfix_Delegate35 __Hitfix0_GetTaitanModels;

	private static XLua.__Gen_Hotfix_Delegate7 __Hitfix0_GetCurTaitanIcon;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_nobilityShow;

	private static XLua.__Gen_Hotfix_Delegate1004 __Hitfix0_getwhEqpAtt;

	private static XLua.__Gen_Hotfix_Delegate901 __Hitfix0_getAtt;

	private static XLua.__Gen_Hotfix_Delegate1005 __Hitfix0_getNextAtt;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickClose;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClick_btn;

	private static XLua.__Gen_Hotfix_Delegate29 __Hitfix0_ShowPad;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_LeftToggleValueChanege;

	private static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_RefreshTaitan;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetEquipments;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_creatItemBg;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_setCharacterName;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetRoleName;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetATT;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ChangeBottomLeftTog;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickGoToUpGrade;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetCurSkill;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_InitTaitanPage;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_SetTaitanPage;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnEnable;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnDisable;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetCondition;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_setEquipmentUp;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_AddEquipments;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_DelEquipments;

	private static XLua.__Gen_Hotfix_Delegate35 __Hitfix0_ResfreshPanel;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ReSetlist;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_GetForce;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_refrshpanel;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_reFreshBroken;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_refreshmodel;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnBuyItem;

	private static XLua.__Gen_Hotfix_Delegate25 __Hitfix0_CheckRedPoint;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_nobilityShowTest;

	private static XLua.__Gen_Hotfix_Delegate142 __Hitfix0_lambda0;

	private static XLua.__Gen_Hotfix_Delegate142 __Hitfix0_lambda1;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_lambda2;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_lambda3;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_lambda4;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_lambda5;

	/// <summary>
	/// Field initializers have already run when the hook is called, and there is no other
	/// constructor body, so the hook runs in addition to them rather than replacing anything.
	/// </summary>
	public pad_Wuxun()
	{
		if (_c__Hitfix0_ctor != null)
		{
			_c__Hitfix0_ctor(this);
		}
	}

	private void Awake()
	{
		if (__Hitfix0_Awake != null)
		{
			__Hitfix0_Awake(this);
			return;
		}
		// Drags on modelParent are forwarded to OnDragObject, which rotates the model spawned
		// under it.
		UIEventListener.Get(this.modelParent.gameObject).onDrag += new UIEventListener.VectorDelegate(this.OnDragObject);
		// GetComponentsInChildren returns the slots in hierarchy order, and that order is the slot
		// index SetBagItems compares with bagOpenCount.
		this.gbisBagItem = this.BagItemList.GetComponentsInChildren<GuiBagItem>();
		this.PreviewItems = this.PreviewList.GetComponentsInChildren<PreviewItem>();
		// SetBagItems walks gbisBagItem, so it has to follow the lookup above.
		this.SetBagItems();
		// Cached so that SetCurSkill can hand skills to it on every refresh without a lookup.
		this.TaianSkillPage = this.SkillPage.transform.GetComponent<TaitanSkillPage>();
		this.InitLabel();
	}

	private void InitLabel()
	{
		if (__Hitfix0_InitLabel != null)
		{
			__Hitfix0_InitLabel(this);
			return;
		}
		// The tab labels are written only when exactly three are assigned; any other count leaves
		// them untouched.
		if (this.lab_leftTogs.Length == 3)
		{
			this.lab_leftTogs[0].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab1");
			this.lab_leftTogs[1].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab2");
			this.lab_leftTogs[2].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab3");
		}
		// The loop bound comes from lab_btnUpgrade but the loop also indexes lab_btnSkill and
		// lab_btnPreview, so those arrays must be at least as long.
		for (int i = 0; i < this.lab_btnUpgrade.Length; i++)
		{
			this.lab_btnUpgrade[i].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab4");
			this.lab_btnSkill[i].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab5");
			this.lab_btnPreview[i].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab6");
		}
		// The active and the greyed upgrade buttons get the same caption, since SetCondition shows
		// one or the other.
		this.btn_UpGrade.GetComponentInChildren<UILabel>().text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab4");
		this.btn_UpGradeGr.GetComponentInChildren<UILabel>().text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab4");
		// Fixed count of two: lab_woyaojinjie, lab_btnUplevel and lab_btnBroken each need at least
		// two entries or this throws IndexOutOfRangeException.
		for (int j = 0; j < 2; j++)
		{
			this.lab_woyaojinjie[j].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab9");
			this.lab_btnUplevel[j].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab7");
			this.lab_btnBroken[j].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab8");
		}
		// Filled only when exactly six labels are assigned; the first and last come from other
		// language sections than the rest.
		if (this.lab_other.Length == 6)
		{
			this.lab_other[0].text = SystemManager.database.GetLanguagePark("xunshoupanel", "xunshoulab5");
			this.lab_other[1].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab10");
			this.lab_other[2].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab11");
			this.lab_other[3].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab12");
			this.lab_other[4].text = SystemManager.database.GetLanguagePark("wuxunpanel", "wuxunlab13");
			this.lab_other[5].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab88");
		}
	}

	/// <summary>
	/// Shows the help text stored under "taitan"/"question" as a tooltip and plays the shared click
	/// sound.
	/// </summary>
	public void OnClickBtnRemark()
	{
		if (__Hitfix0_OnClickBtnRemark != null)
		{
			__Hitfix0_OnClickBtnRemark(this);
			return;
		}
		string text = string.Empty;
		text = SystemManager.database.GetLanguagePark("taitan", "question");
		UIToolTipManager.Instance.ShowHelpTip(text);
		GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
	}

	/// <summary>
	/// Unlocks slots below bagOpenCount and binds OnClickItem to them, and locks slots at or beyond
	/// it with no click handler; every slot is marked as a bag position either way.
	/// </summary>
	public void SetBagItems()
	{
		if (__Hitfix0_SetBagItems != null)
		{
			__Hitfix0_SetBagItems(this);
			return;
		}
		// With no bag index yet, the slots keep whatever state they had.
		if (PlayerManager.bagPacks.BagItemPackIndexs == null)
		{
			return;
		}
		for (int i = 0; i < this.gbisBagItem.Length; i++)
		{
			// Both sides are widened to long so the int index compares with the unsigned count
			// without a signed/unsigned mismatch; with bagOpenCount 30, slots 0 to 29 unlock and
			// slot 30 onward lock.
			if ((long)i < (long)((ulong)PlayerManager.bagPacks.bagOpenCount))
			{
				this.gbisBagItem[i].SetLock(false);
				this.gbisBagItem[i].posType = PositionType.Bag;
				this.gbisBagItem[i].ActionOnClick = new Action<GuiBagItem>(this.OnClickItem);
			}
			else
			{
				this.gbisBagItem[i].SetLock(true);
				this.gbisBagItem[i].posType = PositionType.Bag;
				this.gbisBagItem[i].ActionOnClick = null;
			}
		}
	}

	/// <summary>
	/// Click handler bound to unlocked slots; opens the item tooltip for the item the slot holds.
	/// </summary>
	public void OnClickItem(GuiBagItem gbi)
	{
		if (__Hitfix0_OnClickItem != null)
		{
			__Hitfix0_OnClickItem(this, gbi);
			return;
		}
		UIToolTipManager.Instance.ShowPad(true, gbi.bagItem);
	}

	/// <summary>
	/// After a change to item id, finds the first slot showing it; if the bag index still has the
	/// id, the slot's count, display and click handler are refreshed, otherwise the slot is
	/// emptied.
	/// </summary>
	public void UpdateBagItems(uint id, bool bol = false)
	{
		if (__Hitfix0_UpdateBagItems != null)
		{
			__Hitfix0_UpdateBagItems(this, id, bol);
			return;
		}
		if (this.gbisBagItem != null)
		{
			for (int i = 0; i < this.gbisBagItem.Length; i++)
			{
				if (this.gbisBagItem[i].bagItem != null && this.gbisBagItem[i].bagItem.info.id == id)
				{
					if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(id))
					{
						this.gbisBagItem[i].posType = PositionType.Bag;
						this.gbisBagItem[i].SetItemNum((int)this.gbisBagItem[i].bagItem.info.cnt, 0);
						this.gbisBagItem[i].UpdateBagItemShow();
						this.gbisBagItem[i].ActionOnClick = new Action<GuiBagItem>(this.OnClickItem);
					}
					else
					{
						this.gbisBagItem[i].SetValue(null);
						this.gbisBagItem[i].posType = PositionType.Bag;
					}
					// Only the first matching slot is updated.
					break;
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds the bag grid for the equipment tab: every slot is emptied, slots at or beyond
	/// bagOpenCount are locked again, and SelectedItem refills the grid from the bag.
	/// </summary>
	public void SwitchToggleShowItemByType()
	{
		if (__Hitfix0_SwitchToggleShowItemByType != null)
		{
			__Hitfix0_SwitchToggleShowItemByType(this);
			return;
		}
		for (int i = 0; i < this.gbisBagItem.Length; i++)
		{
			this.gbisBagItem[i].SetValue(null);
			// Slots below the open count are only emptied here and are not unlocked; their lock
			// state and handler stay as SetBagItems left them.
			if ((long)i >= (long)((ulong)PlayerManager.bagPacks.bagOpenCount))
			{
				this.gbisBagItem[i].SetLock(true);
				this.gbisBagItem[i].posType = PositionType.Bag;
				this.gbisBagItem[i].ActionOnClick = null;
			}
		}
		this.SelectedItem();
		GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
	}

	/// <summary>
	/// Refreshes comparison arrows on filled slots; only items whose template "tp" is 3 and whose
	/// "attchk" passes for the player are compared with what is worn.
	/// </summary>
	public void CheckBagItemScore()
	{
		if (__Hitfix0_CheckBagItemScore != null)
		{
			__Hitfix0_CheckBagItemScore(this);
			return;
		}
		if (this.gbisBagItem != null)
		{
			for (int i = 0; i < this.gbisBagItem.Length; i++)
			{
				BagItem bagItem = this.gbisBagItem[i].bagItem;
				// The && chain short-circuits, so "conf" is read only after ContainsKey has
				// confirmed it exists, and the arrow is touched only when the slot has an
				// upSprite.
				if (bagItem != null && null != this.gbisBagItem[i].upSprite && bagItem.baseItemTemp.ContainsKey("tp") && bagItem.baseItemTemp["tp"]._int == 3 && bagItem.baseItemTemp.ContainsKey("conf") && checks.is_attchk_bagPad(bagItem.baseItemTemp["conf"]["attchk"], PlayerManager.characterInfo, null, false))
				{
					// A result of 1 shows the upward arrow sprite, -1 shows the downward one and 0
					// hides the arrow; any other value leaves the arrow as it was.
					int num = PlayerManager.bagPacks.is_better_equip_BagPad(bagItem.info, PlayerManager.characterInfo, bagItem.baseItemTemp["conf"]);
					if (num == 1)
					{
						this.gbisBagItem[i].SetUpSpriteName("向上箭头");
						this.gbisBagItem[i].upSprite.gameObject.SetActive(true);
					}
					else if (num == -1)
					{
						this.gbisBagItem[i].SetUpSpriteName("向下箭头");
						this.gbisBagItem[i].upSprite.gameObject.SetActive(true);
					}
					else if (num == 0)
					{
						this.gbisBagItem[i].upSprite.gameObject.SetActive(false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Places bi in the first slot holding no item, but only when its template "pos" is 16 to 22
	/// inclusive, the same range AddEquipments maps to equipment slots; an item with pos 15 or 23
	/// returns at once.
	/// </summary>
	public void PutItemInCurrentPackage(BagItem bi)
	{
		if (__Hitfix0_PutItemInCurrentPackage != null)
		{
			__Hitfix0_PutItemInCurrentPackage(this, bi);
			return;
		}
		if (bi.GetBaseItemTempValue("pos") == null)
		{
			// Items without a "pos" value are never shown in this grid.
			return;
		}
		if (bi.GetBaseItemTempValue("pos")._int32 < 16 || bi.GetBaseItemTempValue("pos")._int32 > 22)
		{
			return;
		}
		if (this.gbisBagItem != null)
		{
			// If every slot already holds an item, bi is not shown.
			for (int i = 0; i < this.gbisBagItem.Length; i++)
			{
				if (this.gbisBagItem[i].bagItem == null)
				{
					this.gbisBagItem[i].SetValue(bi);
					this.gbisBagItem[i].ActionOnClick = new Action<GuiBagItem>(this.OnClickItem);
					// Same arrow rule as CheckBagItemScore, applied to the slot just filled.
					if (null != this.gbisBagItem[i].upSprite && bi.baseItemTemp.ContainsKey("tp") && bi.baseItemTemp["tp"]._int == 3 && bi.baseItemTemp.ContainsKey("conf") && checks.is_attchk_bagPad(bi.baseItemTemp["conf"]["attchk"], PlayerManager.characterInfo, null, false))
					{
						int num = PlayerManager.bagPacks.is_better_equip_BagPad(bi.info, PlayerManager.characterInfo, bi.baseItemTemp["conf"]);
						if (num == 1)
						{
							this.gbisBagItem[i].SetUpSpriteName("向上箭头");
							this.gbisBagItem[i].upSprite.gameObject.SetActive(true);
						}
						else if (num == -1)
						{
							this.gbisBagItem[i].SetUpSpriteName("向下箭头");
							this.gbisBagItem[i].upSprite.gameObject.SetActive(true);
						}
						else if (num == 0)
						{
							this.gbisBagItem[i].upSprite.gameObject.SetActive(false);
						}
					}
					break;
				}
			}
		}
	}

	/// <summary>
	/// Empties the first slot whose item id equals id; an id not on the grid changes nothing.
	/// </summary>
	public void RemoveBagItem(uint id)
	{
		if (__Hitfix0_RemoveBagItem != null)
		{
			__Hitfix0_RemoveBagItem(this, id);
			return;
		}
		if (this.gbisBagItem != null)
		{
			for (int i = 0; i < this.gbisBagItem.Length; i++)
			{
				if (this.gbisBagItem[i].bagItem != null && this.gbisBagItem[i].bagItem.info.id == id)
				{
					this.gbisBagItem[i].SetValue(null);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Offers every bag item to PutItemInCurrentPackage, which filters by "pos"; slots fill in the
	/// dictionary's enumeration order rather than by any sort key.
	/// </summary>
	private void SelectedItem()
	{
		if (__Hitfix0_SelectedItem != null)
		{
			__Hitfix0_SelectedItem(this);
			return;
		}
		using (Dictionary<uint, BagItem>.Enumerator enumerator = PlayerManager.bagPacks.BagItemPackIndexs.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				KeyValuePair<uint, BagItem> current = enumerator.Current;
				this.PutItemInCurrentPackage(current.Value);
			}
		}
	}

	/// <summary>
	/// Adds a UIDragRotation to the first child of modelParent on first use and feeds it each drag
	/// delta; a model must already be spawned, since GetChild(0) throws on a parent with no
	/// children.
	/// </summary>
	private void OnDragObject(GameObject go, Vector2 deltaPos)
	{
		if (__Hitfix0_OnDragObject != null)
		{
			__Hitfix0_OnDragObject(this, go, deltaPos);
			return;
		}
		// Unity's overloaded == treats a destroyed component as null, so if the child holding it
		// is destroyed, a new component is added to the current first child.
		if (this._dragRotate == null)
		{
			this._dragRotate = this.modelParent.gameObject.transform.GetChild(0).gameObject.AddComponent<UIDragRotation>();
		}
		if (this._dragRotate != null)
		{
			this._dragRotate.OnDragObject(deltaPos);
		}
	}

	/// <summary>
	/// Spawns model id under modelParent only when it differs from lastModelID, so refreshing twice
	/// at the same level keeps one model; because lastModelID starts at 0, a first call with id 0
	/// spawns nothing.
	/// </summary>
	public void AddModeToPanel(int id)
	{
		if (__Hitfix0_AddModeToPanel != null)
		{
			__Hitfix0_AddModeToPanel(this, id);
			return;
		}
		if (id != this.lastModelID)
		{
			this.modelParent.SpawnNuiModel(this.modelParent.transform, id, 0f, 0f, null, 0f, 0f, true, false);
			this.lastModelID = id;
		}
	}

	/// <summary>
	/// Destroys every child of modelParent, including any spawned model and the drag rotation
	/// component added to it.
	/// </summary>
	public void deleteModelOnPanel()
	{
		if (__Hitfix0_deleteModelOnPanel != null)
		{
			__Hitfix0_deleteModelOnPanel(this);
			return;
		}
		NGUITools.DestroyChildren(this.modelParent.transform);
	}

	/// <summary>
	/// Unity calls this each frame after Update; without a hook it does nothing.
	/// </summary>
	private void LateUpdate()
	{
		if (__Hitfix0_LateUpdate != null)
		{
			__Hitfix0_LateUpdate(this);
			return;
		}
	}

	/// <summary>
	/// Gives the 3D model the same render queue as the panel's UI so that it sorts with the NGUI
	/// widgets: it finds the panel's active draw call and copies that draw call's finalRenderQueue
	/// onto every renderer material under modelParent.
	/// </summary>
	public void SetUpRenderQueue()
	{
		if (__Hitfix0_SetUpRenderQueue != null)
		{
			__Hitfix0_SetUpRenderQueue(this);
			return;
		}
		if (this.modelParent != null && this.modelParent.gameObject.activeSelf)
		{
			UIDrawCall uidrawCall = null;
			// The loop does not break, so the last active draw call whose panel is named
			// "Pad_wuxun" wins.
			for (int i = 0; i < UIDrawCall.activeList.size; i++)
			{
				if (UIDrawCall.activeList[i].panel.name == "Pad_wuxun")
				{
					uidrawCall = UIDrawCall.activeList[i];
				}
			}
			if (uidrawCall != null)
			{
				int finalRenderQueue = uidrawCall.finalRenderQueue;
				SkinnedMeshRenderer[] componentsInChildren = this.modelParent.GetComponentsInChildren<SkinnedMeshRenderer>();
				foreach (SkinnedMeshRenderer skinnedMeshRenderer in componentsInChildren)
				{
					// Reading Renderer.material gives each renderer its own material instance, so
					// shared materials used by other objects are not changed.
					skinnedMeshRenderer.material.renderQueue = finalRenderQueue;
				}
				MeshRenderer[] componentsInChildren2 = this.modelParent.GetComponentsInChildren<MeshRenderer>();
				foreach (MeshRenderer meshRenderer in componentsInChildren2)
				{
					meshRenderer.material.renderQueue = finalRenderQueue;
				}
				ParticleRenderer[] componentsInChildren3 = this.modelParent.GetComponentsInChildren<ParticleRenderer>();
				foreach (ParticleRenderer particleRenderer in componentsInChildren3)
				{
					particleRenderer.material.renderQueue = finalRenderQueue;
				}
				ParticleSystem[] componentsInChildren4 = this.modelParent.GetComponentsInChildren<ParticleSystem>();
				foreach (ParticleSystem particleSystem in componentsInChildren4)
				{
					particleSystem.GetComponent<Renderer>().material.renderQueue = finalRenderQueue;
				}
			}
		}
	}

	/// <summary>
	/// Builds both lookup tables from the carr-specific skill list: every row goes into TaitanDatas
	/// under its index, and row 0 plus every fifth row go into TaitanModels under the index divided
	/// by 5. With 41 rows, TaitanDatas gets keys 0 to 40, and TaitanModels gets keys 0 to 8 from
	/// rows 0, 5, 10 and so on up to 40.
	/// </summary>
	public void GetTaitanModels(uint carr)
	{
		if (__Hitfix0_GetTaitanModels != null)
		{
			__Hitfix0_GetTaitanModels(this, carr);
			return;
		}
		// Both tables are replaced on each call, so switching carr leaves no rows from the
		// previous one.
		this.TaitanModels = new Dictionary<int, Cross.Variant>();
		this.TaitanDatas = new Dictionary<int, Cross.Variant>();
		Cross.Variant nobilitySkillListByCarr = LoadConfigManager.svrGeneralConfig.GetNobilitySkillListByCarr(carr);
		for (int i = 0; i < nobilitySkillListByCarr.Count; i++)
		{
			// Row 0 is handled on its own because 0 % 5 is also 0; both branches store it under
			// key 0.
			if (i == 0)
			{
				this.TaitanModels.Add(i, nobilitySkillListByCarr[0]);
				this.TaitanDatas.Add(i, nobilitySkillListByCarr[0]);
			}
			else if (i % 5 == 0)
			{
				this.TaitanModels.Add(i / 5, nobilitySkillListByCarr[i]);
				this.TaitanDatas.Add(i, nobilitySkillListByCarr[i]);
			}
			else
			{
				this.TaitanDatas.Add(i, nobilitySkillListByCarr[i]);
			}
		}
	}

	/// <summary>
	/// Returns the "icon" of the model group for the current level, or an empty string when that
	/// group is missing; TaitanModels must already be built by GetTaitanModels.
	/// </summary>
	public string GetCurTaitanIcon()
	{
		if (__Hitfix0_GetCurTaitanIcon != null)
		{
			return __Hitfix0_GetCurTaitanIcon(this);
		}
		// Integer division groups levels by five: noblv 12 gives 2, noblv 39 gives 7.
		int num = (int)(PlayerManager.characterInfo.noblv / 5u);
		// Level 40 would give group 8; it is mapped to group 7 instead, the same group as levels
		// 35 to 39.
		if (PlayerManager.characterInfo.noblv == 40u)
		{
			num = 7;
		}
		if (this.TaitanModels.ContainsKey(num))
		{
			return this.TaitanModels[num]["icon"]._str;
		}
		return string.Empty;
	}

	/// <summary>
	/// Rebuilds _nobilityData and TempNowATTlist for levels 0 to 40. Each level's attributes are
	/// its config row's "att" values added to the equipment totals from getwhEqpAtt, and nextatts
	/// holds the gain shown for reaching the following level. Entries are appended only for levels
	/// that produce data, so list positions match noblv only while every level row has "att".
	/// </summary>
	protected void nobilityShow()
	{
		if (__Hitfix0_nobilityShow != null)
		{
			__Hitfix0_nobilityShow(this);
			return;
		}
		if (this._nobilityData.Count > 0)
		{
			this._nobilityData.Clear();
		}
		this.TempNowATTlist.Clear();
		Cross.Variant nobilityData = LoadConfigManager.svrGeneralConfig.GetNobilityData();
		int num = 0;
		// Equipment totals are computed once and reused for every level, so every row includes the
		// same equipment bonus.
		Dictionary<string, int> whEqpAtt = this.getwhEqpAtt();
		// Inclusive bound: 41 iterations, levels 0 through 40.
		for (int i = 0; i <= 40; i++)
		{
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			Dictionary<string, int> dictionary2 = new Dictionary<string, int>();
			Nobdata nobdata = new Nobdata();
			Cross.Variant variant = null;
			Cross.Variant variant2 = null;
			// variant stays null when the config has no row for this level.
			if (nobilityData.ContainsKey(i))
			{
				variant = nobilityData[i];
			}
			// The following level's row is read only while i is below Count − 1; at the last level
			// variant2 stays null and nextatts is not assigned.
			if (i < nobilityData.Count - 1)
			{
				variant2 = nobilityData[i + 1];
			}
			if (i == 0)
			{
				// Level 0 is built only when the config has no row 0; it starts from zeroed base
				// attributes, so its values are the equipment totals alone.
				if (variant == null)
				{
					dictionary.Add("atk_in_add", 0);
					dictionary.Add("def_in_add", 0);
					dictionary.Add("hp_in_add", 0);
					dictionary.Add("mp_add", 0);
					dictionary.Add("matk_in_add", 0);
					dictionary.Add("mdef_in_add", 0);
					dictionary.Add("direct_sub_all_atk", 0);
					// Keys already in the zero base are summed and the rest are added, so atk_max
					// and atk_min enter from the equipment totals.
					using (Dictionary<string, int>.Enumerator enumerator = whEqpAtt.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							KeyValuePair<string, int> current = enumerator.Current;
							string key = current.Key;
							if (dictionary.ContainsKey(key))
							{
								Dictionary<string, int> dictionary3 = dictionary;
								string key2 = key;
								dictionary3[key2] = dictionary3[key2] + whEqpAtt[key];
							}
							else
							{
								dictionary.Add(key, whEqpAtt[key]);
							}
						}
					}
					nobdata.atts = this.getAtt(dictionary);
					this.TempNowATTlist.Add(dictionary);
					if (variant2 != null)
					{
						// Only the first element of the next row's "att" array is used.
						Cross.Variant variant3 = variant2["att"][0];
						using (Dictionary<string, int>.Enumerator enumerator2 = whEqpAtt.GetEnumerator())
						{
							while (enumerator2.MoveNext())
							{
								KeyValuePair<string, int> current2 = enumerator2.Current;
								string key3 = current2.Key;
								// atk_in_add is left out of the next-level dictionary; it is
								// folded into atk_max and atk_min instead, which getNextAtt then
								// compares.
								if ("atk_in_add" == key3)
								{
									continue;
								}
								if ("atk_max" == key3 || "atk_min" == key3)
								{
									dictionary2[key3] = whEqpAtt[key3] + (int)variant3["atk_in_add"];
								}
								else if (variant3.ContainsKey(key3))
								{
									dictionary2[key3] = (int)variant3[key3] + whEqpAtt[key3];
								}
								else
								{
									dictionary2.Add(key3, whEqpAtt[key3]);
								}
							}
						}
						// getNextAtt turns the current and next dictionaries into per-attribute
						// differences for display.
						nobdata.nextatts = this.getNextAtt(dictionary, dictionary2);
					}
					this._nobilityData.Add(nobdata);
				}
			}
			else
			{
				int num2;
				// The required character level is the "min" of the first "attchk" condition, or 0
				// when the row has none.
				if (variant.ContainsKey("attchk"))
				{
					num2 = variant["attchk"][0]["min"]._int;
				}
				else
				{
					num2 = 0;
				}
				// index counts only levels from 1 upward, so level 1 gets 0, level 2 gets 1 and so
				// on.
				nobdata.index = num++;
				nobdata.needlvl = num2;
				nobdata.lvl = variant["lvl"]._int;
				if (variant.ContainsKey("prestige"))
				{
					nobdata.prestige = variant["prestige"]._str;
				}
				nobdata.nobpt = variant["nobpt"]._int;
				nobdata.star = variant["star"]._int;
				// A row without "att" produces no Nobdata, which shifts every later entry down by
				// one position.
				if (variant.ContainsKey("att"))
				{
					Cross.Variant variant4 = variant["att"][0];
					// Only keys present in the equipment totals are visited, so a level attribute
					// missing from whEqpAtt is not shown.
					using (Dictionary<string, int>.KeyCollection.Enumerator enumerator3 = whEqpAtt.Keys.GetEnumerator())
					{
						while (enumerator3.MoveNext())
						{
							string text = enumerator3.Current;
							// atk_in_add keeps only the equipment value, while the level's
							// atk_in_add is added to atk_max and atk_min instead; with equipment
							// atk_max 100, atk_min 80 and a level atk_in_add of 20, the row gets
							// atk_max 120 and atk_min 100.
							if (text == "atk_in_add")
							{
								dictionary[text] = whEqpAtt[text];
							}
							else if ("atk_max" == text || "atk_min" == text)
							{
								if (dictionary.ContainsKey(text))
								{
									dictionary[text] = whEqpAtt[text] + (int)variant4["atk_in_add"];
								}
								else
								{
									dictionary.Add(text, whEqpAtt[text] + (int)variant4["atk_in_add"]);
								}
							}
							else if (variant4.ContainsKey(text))
							{
								dictionary[text] = whEqpAtt[text] + (int)variant4[text];
							}
							else if (dictionary.ContainsKey(text))
							{
								dictionary[text] = whEqpAtt[text];
							}
							else
							{
								dictionary.Add(text, whEqpAtt[text]);
							}
						}
					}
					nobdata.atts = this.getAtt(dictionary);
					this.TempNowATTlist.Add(dictionary);
					// Same next-level build as for level 0, using the same equipment totals.
					if (variant2 != null)
					{
						Cross.Variant variant5 = variant2["att"][0];
						using (Dictionary<string, int>.Enumerator enumerator4 = whEqpAtt.GetEnumerator())
						{
							while (enumerator4.MoveNext())
							{
								KeyValuePair<string, int> current3 = enumerator4.Current;
								string key4 = current3.Key;
								if ("atk_in_add" == key4)
								{
									continue;
								}
								if ("atk_max" == key4 || "atk_min" == key4)
								{
									dictionary2[key4] = whEqpAtt[key4] + (int)variant5["atk_in_add"];
								}
								else if (variant5.ContainsKey(key4))
								{
									dictionary2[key4] = (int)variant5[key4] + whEqpAtt[key4];
								}
								else
								{
									dictionary2.Add(key4, whEqpAtt[key4]);
								}
							}
						}
						nobdata.nextatts = this.getNextAtt(dictionary, dictionary2);
					}
					// Added together with the TempNowATTlist entry above, so the two lists stay
					// aligned position by position.
					this._nobilityData.Add(nobdata);
				}
			}
		}
	}

	/// <summary>
	/// Sums attributes of worn items whose "pos" is above 15 into one dictionary that always starts
	/// with eight zeroed keys. Plain conf fields and the first entry of "normal_att" or
	/// "unstack_att" count only for those keys. Extra attribute groups scale with their level and
	/// may add new keys. Soul bonuses count for known keys when the item's fh is above 0.
	/// </summary>
	private Dictionary<string, int> getwhEqpAtt()
	{
		if (__Hitfix0_getwhEqpAtt != null)
		{
			return __Hitfix0_getwhEqpAtt(this);
		}
		Dictionary<string, int> dictionary = new Dictionary<string, int>();
		dictionary.Add("atk_max", 0);
		dictionary.Add("atk_min", 0);
		dictionary.Add("def_in_add", 0);
		dictionary.Add("hp_in_add", 0);
		dictionary.Add("mp_add", 0);
		dictionary.Add("matk_in_add", 0);
		dictionary.Add("mdef_in_add", 0);
		dictionary.Add("direct_sub_all_atk", 0);
		List<EquipInfo> equipArr = PlayerManager.characterInfo.GetEquipArr();
		// With no equipment list the zeroed dictionary is returned, so every level shows only its
		// own values.
		if (equipArr == null)
		{
			return dictionary;
		}
		for (int i = 0; i < equipArr.Count; i++)
		{
			// Items whose template id has no config are skipped.
			Cross.Variant item_conf = LoadConfigManager.svrItemConfig.get_item_conf(equipArr[i].tpid);
			if (item_conf == null)
			{
				continue;
			}
			Cross.Variant variant = item_conf["conf"];
			// Only items whose conf "pos" is above 15 contribute; all lower positions are ignored.
			if (variant["pos"]._int32 > 15)
			{
				for (int j = 0; j < variant.StrKeys.Count; j++)
				{
					string text = variant.StrKeys[j];
					if (text == "normal_att" || text == "unstack_att")
					{
						Cross.Variant variant2 = variant[text][0];
						for (int k = 0; k < variant2.StrKeys.Count; k++)
						{
							string text2 = variant2.StrKeys[k];
							if (dictionary.ContainsKey(text2))
							{
								Dictionary<string, int> dictionary2 = dictionary;
								string key = text2;
								dictionary2[key] = dictionary2[key] + (int)variant2[text2];
							}
						}
					}
					else if (dictionary.ContainsKey(text))
					{
						Dictionary<string, int> dictionary3 = dictionary;
						string key2 = text;
						dictionary3[key2] = dictionary3[key2] + variant[text]._int;
					}
				}
				int num2 = 0;
				int num3 = 0;
				if (variant.ContainsKey("add_att_grp"))
				{
					List<Cross.Variant> add_attArray = LoadConfigManager.svrItemConfig.get_add_attArray(variant);
					num2 = LoadConfigManager.svrItemConfig.get_add_att_lvl_by_id(variant["add_att_grp"]._int);
					for (int l = 0; l < add_attArray.Count; l++)
					{
						Cross.Variant variant3 = add_attArray[l]["att"][0];
						// The value per extra attribute is add × group level + base; add 5, level
						// 3 and base 10 give 25.
						num3 = variant3["add"]._int * num2 + variant3["base"]._int;
						string text3 = variant3["name"]._str;
						if (dictionary.ContainsKey(text3))
						{
							Dictionary<string, int> dictionary4 = dictionary;
							string key3 = text3;
							dictionary4[key3] = dictionary4[key3] + num3;
						}
						else
						{
							// Unlike the other sources, an extra attribute group may introduce a
							// key not in the base eight, and getAtt then shows it as its own row.
							dictionary[text3] = num3;
						}
					}
				}
				// Soul bonuses are looked up by slot "pos" and the item's fh value; names not
				// among the tracked keys are dropped.
				if (variant.ContainsKey("eqp_fh_grp") && equipArr[i].fh > 0u)
				{
					List<Dictionary<string, Cross.Variant>> fhSoulAttInfo = LoadConfigManager.svrItemConfig.GetfhSoulAttInfo(variant["pos"]._int, (int)equipArr[i].fh);
					if (fhSoulAttInfo.Count > 0)
					{
						for (int m = 0; m < fhSoulAttInfo.Count; m++)
						{
							if (dictionary.ContainsKey((string)fhSoulAttInfo[m]["name"]))
							{
								Dictionary<string, int> dictionary5 = dictionary;
								string key4 = (string)fhSoulAttInfo[m]["name"];
								dictionary5[key4] = dictionary5[key4] + fhSoulAttInfo[m]["value"]._int;
							}
						}
					}
				}
			}
		}
		return dictionary;
	}

	/// <summary>
	/// Turns an attribute dictionary into display rows sorted by their position in "att_sort".
	/// atk_in_add and atk_min get no row of their own; atk_max becomes one "min~max" row at the
	/// position of atk_in_add, with atk_in_add added to both ends. Any label ending in "%" has that
	/// sign moved onto the value.
	/// </summary>
	public List<ArrDescr> getAtt(Dictionary<string, int> atts)
	{
		if (__Hitfix0_getAtt != null)
		{
			return __Hitfix0_getAtt(this, atts);
		}
		if (this.arrTmp == null)
		{
			string commonConf = (string)LoadConfigManager.clientGeneralConfig.GetCommonConf("att_sort");
			this.arrTmp = commonConf.split(",");
		}
		List<ArrDescr> list = new List<ArrDescr>();
		int num = 0;
		string text;
		string text2;
		int num2 = 0;
		// Each row's label comes from the "wuxun_att_name" language section under the attribute's
		// key.
		foreach (string item in atts.Keys)
		{
			ArrDescr arrDescr = new ArrDescr();
			if ("atk_in_add" == item)
			{
				continue;
			}
			if ("atk_min" == item)
			{
				continue;
			}
			if ("atk_max" == item)
			{
				// The merged attack row takes the place of atk_in_add in the sort order.
				num = Array.IndexOf<string>(this.arrTmp, "atk_in_add");
				if (atts.ContainsKey("atk_in_add"))
				{
					num2 = atts["atk_in_add"];
				}
				double num3 = LoadConfigManager.clientGeneralConfig.ChangeThousandToHundred("atk_max", atts["atk_max"]);
				double num4 = LoadConfigManager.clientGeneralConfig.ChangeThousandToHundred("atk_mix", atts["atk_min"]);
				// Both ends are truncated to int before atk_in_add is added: a converted max of
				// 120.7, a min of 100.2 and an atk_in_add of 20 give "120~140".
				text = ((int)num3 + num2).ToString();
				text2 = ((int)num4 + num2).ToString();
				text = text2 + "~" + text;
				string languagePark = SystemManager.database.GetLanguagePark("wuxun_att_name", "atk_in_add");
				arrDescr.str = languagePark;
				// A label ending in "%" loses the sign and the value gains it, so a label "X%"
				// with value 5 shows as "X" and "5%".
				if (languagePark.Substring(languagePark.Length - 1, 1) == "%")
				{
					arrDescr.str = languagePark.Substring(0, languagePark.Length - 1);
					arrDescr.str2 = text + "%";
				}
				else
				{
					arrDescr.str2 = text;
				}
				arrDescr.index = num;
				list.Add(arrDescr);
			}
			else
			{
				num = Array.IndexOf<string>(this.arrTmp, item);
				if (num == -1)
				{
					// Names absent from att_sort get an index past every known name, so they sort
					// last.
					num = this.arrTmp.Length + 1;
				}
				text = LoadConfigManager.clientGeneralConfig.ChangeThousandToHundred(item, atts[item]).ToString();
				text2 = SystemManager.database.GetLanguagePark("wuxun_att_name", item);
				arrDescr.str = text2;
				if (text2.EndsWith("%"))
				{
					arrDescr.str = text2.Substring(0, text2.Length - 1);
					arrDescr.str2 = text + "%";
				}
				else
				{
					arrDescr.str2 = text;
				}
				arrDescr.index = num;
				list.Add(arrDescr);
			}
		}
		// Rows sort by index in ascending order; List.Sort is not stable, so rows sharing an
		// index, such as several unknown names, may come out in any order.
		list.Sort((ArrDescr small, ArrDescr big) => (__Hitfix0_lambda0 != null) ? __Hitfix0_lambda0(small, big) : small.index.CompareTo(big.index));
		return list;
	}

	/// <summary>
	/// Builds the same kind of rows as getAtt, but from the difference nextatts minus atts for each
	/// key both share; a current hp_in_add of 500 and a next value of 650 yield a row valued 150.
	/// </summary>
	public List<ArrDescr> getNextAtt(Dictionary<string, int> atts, Dictionary<string, int> nextatts)
	{
		if (__Hitfix0_getNextAtt != null)
		{
			return __Hitfix0_getNextAtt(this, atts, nextatts);
		}
		if (this.arrTmp == null)
		{
			string commonConf = (string)LoadConfigManager.clientGeneralConfig.GetCommonConf("att_sort");
			this.arrTmp = commonConf.split(",");
		}
		List<ArrDescr> list = new List<ArrDescr>();
		Dictionary<string, int> dictionary = new Dictionary<string, int>();
		int num = 0;
		foreach (KeyValuePair<string, int> keyValuePair in nextatts)
		{
			// Keys found only in nextatts are dropped, and keys found only in atts produce no row.
			if (atts.ContainsKey(keyValuePair.Key))
			{
				dictionary.Add(keyValuePair.Key, keyValuePair.Value - atts[keyValuePair.Key]);
			}
		}
		int num2 = 0;
		string text;
		string text2;
		foreach (string item in dictionary.Keys)
		{
			ArrDescr arrDescr = new ArrDescr();
			if ("atk_in_add" == item)
			{
				continue;
			}
			if ("atk_min" == item)
			{
				continue;
			}
			if ("atk_max" == item)
			{
				num = Array.IndexOf<string>(this.arrTmp, "atk_in_add");
				if (dictionary.ContainsKey("atk_in_add"))
				{
					// nobilityShow never puts atk_in_add into the next-level dictionary, so for
					// its calls num2 stays 0 and the merged row holds just the atk_max and atk_min
					// differences.
					num2 = dictionary["atk_in_add"];
				}
				double num3 = LoadConfigManager.clientGeneralConfig.ChangeThousandToHundred("atk_max", dictionary["atk_max"]);
				double num4 = LoadConfigManager.clientGeneralConfig.ChangeThousandToHundred("atk_mix", dictionary["atk_min"]);
				text = ((int)num3 + num2).ToString();
				text2 = ((int)num4 + num2).ToString();
				text = text2 + "~" + text;
				string languagePark = SystemManager.database.GetLanguagePark("wuxun_att_name", "atk_in_add");
				arrDescr.str = languagePark;
				if (languagePark.Substring(languagePark.Length - 1, 1) == "%")
				{
					arrDescr.str = languagePark.Substring(0, languagePark.Length - 1);
					arrDescr.str2 = text + "%";
				}
				else
				{
					arrDescr.str2 = text;
				}
				arrDescr.index = num;
				list.Add(arrDescr);
			}
			else
			{
				num = Array.IndexOf<string>(this.arrTmp, item);
				if (num == -1)
				{
					num = this.arrTmp.Length + 1;
				}
				text = LoadConfigManager.clientGeneralConfig.ChangeThousandToHundred(item, dictionary[item]).ToString();
				text2 = SystemManager.database.GetLanguagePark("wuxun_att_name", item);
				arrDescr.str = text2;
				if (text2.EndsWith("%"))
				{
					arrDescr.str = text2.Substring(0, text2.Length - 1);
					arrDescr.str2 = text + "%";
				}
				else
				{
					arrDescr.str2 = text;
				}
				arrDescr.index = num;
				list.Add(arrDescr);
			}
		}
		// Rows come out in the same order as getAtt's for the same key set, which SetATT relies on
		// when pairing atts[i] with nextatts[i].
		list.Sort((ArrDescr small, ArrDescr big) => (__Hitfix0_lambda1 != null) ? __Hitfix0_lambda1(small, big) : small.index.CompareTo(big.index));
		return list;
	}

	/// <summary>
	/// Closing does the same as ShowPad(false).
	/// </summary>
	public void OnClickClose()
	{
		if (__Hitfix0_OnClickClose != null)
		{
			__Hitfix0_OnClickClose(this);
			return;
		}
		this.ShowPad(false);
	}

	/// <summary>
	/// At the top level, switches to the broken tab. Otherwise, if the player meets the next
	/// level's level and point requirements, it sends a c2s_ply_msg with tp 10, plays the click
	/// sound and schedules CheckRedPoint through DelayAction with 5.
	/// </summary>
	public void OnClick_btn()
	{
		if (__Hitfix0_OnClick_btn != null)
		{
			__Hitfix0_OnClick_btn(this);
			return;
		}
		if (this.isMax)
		{
			this.eqp.Set(false);
			this.taitan.Set(false);
			this.taitanbreak.Set(true);
		}
		else
		{
			// The requirements are those of the entry after the current level: at noblv 3 they
			// come from _nobilityData[4].
			int index = (int)PlayerManager.characterInfo.noblv;
			// At noblv 40 or above no request is sent.
			if (index < 40)
			{
				if (PlayerManager.characterInfo.level >= (uint)this._nobilityData[index + 1].needlvl && PlayerManager.characterInfo.nobpt >= (uint)this._nobilityData[index + 1].nobpt)
				{
					this.IsCanUpgrade = true;
				}
				else
				{
					this.IsCanUpgrade = false;
				}
			}
			else
			{
				this.IsCanUpgrade = false;
			}
			if (this.IsCanUpgrade)
			{
				c2s_ply_msg c2s_ply_msg = new c2s_ply_msg();
				c2s_ply_msg.tp = 10;
				NetworkManager.ClientHandle.Send(c2s_ply_msg);
				GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
				this.DelayAction(5, delegate
				{
					if (__Hitfix0_lambda2 != null)
					{
						__Hitfix0_lambda2(this);
					}
					else
					{
						this.CheckRedPoint();
					}
				});
			}
		}
	}

	/// <summary>
	/// On opening, refreshes worn equipment data and shows the equipment tab button only at
	/// character level 90 or above. It then rebuilds the model tables for the player's carr and
	/// refreshes the pages. The broken tab is shown only once the level reaches the open level of
	/// system page (14, 1).
	/// </summary>
	public override void ShowPad(bool isShow)
	{
		if (__Hitfix0_ShowPad != null)
		{
			__Hitfix0_ShowPad(this, isShow);
			return;
		}
		base.ShowPad(isShow);
		if (isShow)
		{
			if (PlayerManager.characterInfo != null)
			{
				PlayerManager.characterInfo.UpdateEqp();
			}
			this.EqpBtn.SetActive(PlayerManager.characterInfo.level >= 90u);
			// Must come before refrshpanel, because refreshmodel inside it reads TaitanDatas.
			this.GetTaitanModels((uint)PlayerManager.characterInfo.carr);
			this.refrshpanel();
			OpenSystemPageData openSystemPageDataById = SystemManager.database.getOpenSystemPageDataById(14, 1);
			if ((long)((ulong)PlayerManager.characterInfo.level) >= openSystemPageDataById.OpenLevel)
			{
				this.taitanbreak.gameObject.SetActive(true);
			}
			else
			{
				this.taitanbreak.gameObject.SetActive(false);
			}
			// Toggle visibility may have changed, so the grid is asked to lay out its toggles
			// again.
			this.togGird.repositionNow = true;
		}
	}

	/// <summary>
	/// Handles the left tabs in toggle group 152. It ignores reselecting the current tab, shows one
	/// of Taitan, TaitanEqp and TaitanBroken, clears the red dot of the main or broken tab on
	/// entering it, and then refreshes the chosen page.
	/// </summary>
	public void LeftToggleValueChanege()
	{
		if (__Hitfix0_LeftToggleValueChanege != null)
		{
			__Hitfix0_LeftToggleValueChanege(this);
			return;
		}
		// The handler also runs when a toggle turns off; checking value keeps only the one turning
		// on.
		if (UIToggle.current.value && UIToggle.current.group == 152)
		{
			if (UIToggle.current.name == "BtnWuxun")
			{
				if (this.CurrentIndex == 0)
				{
					return;
				}
				this.WuXunRed[0].SetActive(false);
				this.Taitan.gameObject.SetActive(true);
				this.TaitanEqp.gameObject.SetActive(false);
				this.TaitanBroken.SetActive(false);
				this.CurrentIndex = 0;
			}
			else if (UIToggle.current.name == "Btneqp")
			{
				if (this.CurrentIndex == 1)
				{
					return;
				}
				this.TaitanEqp.gameObject.SetActive(true);
				this.Taitan.gameObject.SetActive(false);
				this.TaitanBroken.SetActive(false);
				this.CurrentIndex = 1;
			}
			else if (UIToggle.current.name == "Btnbroken")
			{
				if (this.CurrentIndex == 2)
				{
					return;
				}
				this.WuXunRed[1].SetActive(false);
				this.TaitanEqp.gameObject.SetActive(false);
				this.Taitan.gameObject.SetActive(false);
				this.TaitanBroken.SetActive(true);
				this.CurrentIndex = 2;
			}
			// A toggle with an unknown name reaches here without changing CurrentIndex, so the
			// current page is refreshed again.
			this.RefreshTaitan(this.CurrentIndex);
		}
	}

	/// <summary>
	/// Refreshes the page for a tab index: 0 refreshes the full panel, 1 the bag grid and 2 the
	/// broken page; any other value, including the initial -1, does nothing.
	/// </summary>
	public void RefreshTaitan(int curIdx)
	{
		if (__Hitfix0_RefreshTaitan != null)
		{
			__Hitfix0_RefreshTaitan(this, curIdx);
			return;
		}
		if (curIdx == 0)
		{
			this.refrshpanel();
		}
		else if (curIdx == 1)
		{
			this.SwitchToggleShowItemByType();
		}
		else if (curIdx == 2)
		{
			this.reFreshBroken();
		}
	}

	/// <summary>
	/// Below character level 90 it does nothing. Otherwise it creates the two five-slot columns on
	/// first use, then places every worn item that has a template into its slot and sets the slot
	/// backgrounds.
	/// </summary>
	public void SetEquipments()
	{
		if (__Hitfix0_SetEquipments != null)
		{
			__Hitfix0_SetEquipments(this);
			return;
		}
		if (PlayerManager.characterInfo.level < 90u)
		{
			return;
		}
		if (this.WxEquipmentItemsLeft == null)
		{
			// Five slots per column, 81 units apart, stacked vertically from the bottom; each
			// quality frame is set nearly transparent, at alpha 0.02.
			this.WxEquipmentItemsLeft = GuiBagItemTools.instance.CreateGuiBagItems(this.EqpLisLeft.transform, 5, 81f, BagItemDiret.vertical, BagItemStartingPoint.down);
			for (int i = 0; i < this.WxEquipmentItemsLeft.Length; i++)
			{
				this.WxEquipmentItemsLeft[i].uiQual.alpha = 0.02f;
			}
		}
		if (this.WxEquipmentItemsRight == null)
		{
			this.WxEquipmentItemsRight = GuiBagItemTools.instance.CreateGuiBagItems(this.EqpListRight.transform, 5, 81f, BagItemDiret.vertical, BagItemStartingPoint.down);
			for (int j = 0; j < this.WxEquipmentItemsRight.Length; j++)
			{
				this.WxEquipmentItemsRight[j].uiQual.alpha = 0.02f;
			}
		}
		// Without an equipment index the slots exist but stay empty, and no backgrounds are set.
		if (PlayerManager.bagPacks.EquipmentPackIndexs == null)
		{
			return;
		}
		using (Dictionary<uint, EquipmentItem>.Enumerator enumerator = PlayerManager.bagPacks.EquipmentPackIndexs.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				KeyValuePair<uint, EquipmentItem> current = enumerator.Current;
				if (current.Value.baseItemTemp != null)
				{
					// Items are marked as worn before being placed.
					current.Value.posType = PositionType.Body;
					this.AddEquipments(current.Value);
				}
			}
		}
		this.creatItemBg();
	}

	/// <summary>
	/// Sets the placeholder sprite of each slot from roleAltas. Left slots 2 and 3 share one
	/// sprite, as do right slots 1 and 2 and right slots 3 and 4, matching the paired "pos" values
	/// in AddEquipments. Both slot arrays must already be built.
	/// </summary>
	private void creatItemBg()
	{
		if (__Hitfix0_creatItemBg != null)
		{
			__Hitfix0_creatItemBg(this);
			return;
		}
		this.WxEquipmentItemsLeft[0].SetBackground("武器", this.roleAltas);
		this.WxEquipmentItemsLeft[1].SetBackground("衣服", this.roleAltas);
		this.WxEquipmentItemsLeft[2].SetBackground("护手", this.roleAltas);
		this.WxEquipmentItemsLeft[3].SetBackground("护手", this.roleAltas);
		this.WxEquipmentItemsLeft[4].SetBackground("鞋子", this.roleAltas);
		this.WxEquipmentItemsRight[0].SetBackground("项链", this.roleAltas);
		this.WxEquipmentItemsRight[1].SetBackground("耳环", this.roleAltas);
		this.WxEquipmentItemsRight[2].SetBackground("耳环", this.roleAltas);
		this.WxEquipmentItemsRight[3].SetBackground("戒指", this.roleAltas);
		this.WxEquipmentItemsRight[4].SetBackground("戒指", this.roleAltas);
	}

	/// <summary>
	/// Writes only the character name, without the level title that SetRoleName adds.
	/// </summary>
	public void setCharacterName()
	{
		if (__Hitfix0_setCharacterName != null)
		{
			__Hitfix0_setCharacterName(this);
			return;
		}
		this.labRoleName.text = PlayerManager.characterInfo.name;
	}

	/// <summary>
	/// Shows the character name and the title for the current level, prefixed with the colour code
	/// for the camp and level; if no title exists for the level, a fallback language string is
	/// shown instead.
	/// </summary>
	public void SetRoleName()
	{
		if (__Hitfix0_SetRoleName != null)
		{
			__Hitfix0_SetRoleName(this);
			return;
		}
		this.labRoleName.text = PlayerManager.characterInfo.name;
		// noblv − 1 is unsigned, so at noblv 0 it wraps and the cast passes -1.
		string nobilityColor = LoadConfigManager.clientGeneralConfig.getNobilityColor((int)PlayerManager.characterInfo.camp, (int)(PlayerManager.characterInfo.noblv - 1u));
		string wuXunNameByLvl = UIUtility.GetWuXunNameByLvl((int)PlayerManager.characterInfo.noblv, PlayerManager.characterInfo.camp, false);
		if (!string.IsNullOrEmpty(wuXunNameByLvl))
		{
			this.lvlname.text = nobilityColor + wuXunNameByLvl;
		}
		else
		{
			this.lvlname.text = SystemManager.database.GetLanguagePark("lan_panel", "wuxun1");
		}
	}

	/// <summary>
	/// Fills the AttList rows from the Nobdata at noblv: child 0 of each row gets the label, child
	/// 1 the current value, and child 2 the next-level gain in green, or empty at the top level.
	/// Rows beyond the attribute count are hidden, and the number of background rows shown is half
	/// the row count, rounded up.
	/// </summary>
	public void SetATT()
	{
		if (__Hitfix0_SetATT != null)
		{
			__Hitfix0_SetATT(this);
			return;
		}
		uint noblv = PlayerManager.characterInfo.noblv;
		// When the level has no entry, it logs an error and leaves the rows as they were; this
		// happens, for example, when a config row without "att" made the list shorter.
		if ((long)((ulong)noblv) >= (long)this._nobilityData.Count)
		{
			Debug.LogError("武勋等级数据不匹配！");
			return;
		}
		Nobdata nobdata = this._nobilityData[(int)noblv];
		for (int i = 0; i < nobdata.atts.Count; i++)
		{
			// AttList must have at least as many children as there are attribute rows.
			this.AttList.transform.GetChild(i).GetChild(0).GetComponent<UILabel>().text = nobdata.atts[i].str;
			this.AttList.transform.GetChild(i).GetChild(1).GetComponent<UILabel>().text = nobdata.atts[i].str2;
			if (nobdata.nextatts != null)
			{
				// nextatts[i] is paired with atts[i] by position, so both lists need the same
				// length and order.
				this.AttList.transform.GetChild(i).GetChild(2).GetComponent<UILabel>().text = string.Format("[00ff00]（" + SystemManager.database.GetLanguagePark("lan_panel", "wuxun2") + "↑：{0})", nobdata.nextatts[i].str2);
			}
			else
			{
				this.AttList.transform.GetChild(i).GetChild(2).GetComponent<UILabel>().text = string.Empty;
			}
		}
		for (int j = 0; j < this.AttList.transform.childCount; j++)
		{
			if (j > nobdata.atts.Count - 1)
			{
				this.AttList.transform.GetChild(j).gameObject.SetActive(false);
			}
		}
		int num;
		// Two attribute rows share one background: 7 rows need 4 backgrounds, 6 rows need 3.
		if (nobdata.atts.Count % 2 != 0)
		{
			num = (nobdata.atts.Count + 1) / 2;
		}
		else
		{
			num = nobdata.atts.Count / 2;
		}
		for (int k = 0; k < this.BgList.transform.childCount; k++)
		{
			if (k + 1 > num)
			{
				this.BgList.transform.GetChild(k).gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Handles the bottom tabs in toggle group 153. UpGradeBtn shows the upgrade page and refreshes
	/// the model, except on the first change after enabling. SkillBtn shows the skill page and
	/// refreshes the model and skills. PreviewBtn hides the level title and fills the preview list
	/// from TaitanModels.
	/// </summary>
	public void ChangeBottomLeftTog()
	{
		if (__Hitfix0_ChangeBottomLeftTog != null)
		{
			__Hitfix0_ChangeBottomLeftTog(this);
			return;
		}
		if (UIToggle.current.value && UIToggle.current.group == 153)
		{
			if (UIToggle.current.name == "UpGradeBtn")
			{
				this.UpGradePage.SetActive(true);
				this.SkillPage.SetActive(false);
				this.PreviewPage.SetActive(false);
				// isfirstChange is cleared here and set again only by OnDisable, so only the first
				// event after each enable skips refreshmodel.
				if (!this.isfirstChange)
				{
					this.refreshmodel();
				}
				this.isfirstChange = false;
				this.lvlname.gameObject.SetActive(true);
			}
			else if (UIToggle.current.name == "SkillBtn")
			{
				this.UpGradePage.SetActive(false);
				this.SkillPage.SetActive(true);
				this.PreviewPage.SetActive(false);
				this.refreshmodel();
				this.SetCurSkill();
				this.lvlname.gameObject.SetActive(true);
			}
			else if (UIToggle.current.name == "PreviewBtn")
			{
				this.lvlname.gameObject.SetActive(false);
				this.UpGradePage.SetActive(false);
				this.SkillPage.SetActive(false);
				this.PreviewPage.SetActive(true);
				this.InitTaitanPage();
				this.SetTaitanPage(this.TaitanModels);
			}
		}
	}

	/// <summary>
	/// Switches AttTog on, letting any toggle handlers bound to it run.
	/// </summary>
	public void OnClickGoToUpGrade()
	{
		if (__Hitfix0_OnClickGoToUpGrade != null)
		{
			__Hitfix0_OnClickGoToUpGrade(this);
			return;
		}
		this.AttTog.Set(true);
	}

	/// <summary>
	/// Asks config for the skill list at the current level for the player's carr, passing 5, and
	/// hands it to the cached skill page.
	/// </summary>
	private void SetCurSkill()
	{
		if (__Hitfix0_SetCurSkill != null)
		{
			__Hitfix0_SetCurSkill(this);
			return;
		}
		Cross.Variant nobilitySkillListByPanel = LoadConfigManager.svrGeneralConfig.GetNobilitySkillListByPanel(PlayerManager.characterInfo.noblv, (uint)PlayerManager.characterInfo.carr, 5u);
		this.TaianSkillPage.SetSkills(nobilitySkillListByPanel);
	}

	/// <summary>
	/// On its first call only, hides preview items that have no matching model group; the flag is
	/// cleared even when TaitanModels is still null, in which case nothing is hidden later.
	/// </summary>
	private void InitTaitanPage()
	{
		if (__Hitfix0_InitTaitanPage != null)
		{
			__Hitfix0_InitTaitanPage(this);
			return;
		}
		if (this._firstInitTaitanData)
		{
			if (this.TaitanModels != null)
			{
				for (int i = 0; i < this.PreviewItems.Length; i++)
				{
					if (i >= this.TaitanModels.Count)
					{
						this.PreviewItems[i].gameObject.SetActive(false);
					}
				}
			}
			this._firstInitTaitanData = false;
		}
	}

	/// <summary>
	/// Fills one preview item per model group with its row, its index, the current noblv and the
	/// row's "noblvl", then selects item 0 and shows its model. Keys 0 to Count − 1 must all exist
	/// in data, which GetTaitanModels provides, and PreviewItems must be at least that long.
	/// </summary>
	private void SetTaitanPage(Dictionary<int, Cross.Variant> data)
	{
		if (__Hitfix0_SetTaitanPage != null)
		{
			__Hitfix0_SetTaitanPage(this, data);
			return;
		}
		for (int i = 0; i < this.TaitanModels.Count; i++)
		{
			this.PreviewItems[i].SetData(data[i], i, PlayerManager.characterInfo.noblv, data[i]["noblvl"]._int32, false);
			if (i == 0)
			{
				this.PreviewItems[i].OnClickShowModel();
				this.PreviewItems[i].GetComponent<UIToggle>().Set(true);
			}
			else
			{
				this.PreviewItems[i].GetComponent<UIToggle>().Set(false);
			}
		}
	}

	/// <summary>
	/// Requests three background textures by name; each callback assigns its texture only when one
	/// arrived, and OnDisable unloads the same three names.
	/// </summary>
	protected override void OnEnable()
	{
		if (__Hitfix0_OnEnable != null)
		{
			__Hitfix0_OnEnable(this);
			return;
		}
		base.OnEnable();
		LuaHelper.LoadTexture("uibg1", delegate(Texture2D tex)
		{
			if (__Hitfix0_lambda3 != null)
			{
				__Hitfix0_lambda3(this, tex);
			}
			else if (tex != null)
			{
				this.MainBg.mainTexture = tex;
			}
		});
		LuaHelper.LoadTexture("wuxunbg", delegate(Texture2D tex)
		{
			if (__Hitfix0_lambda4 != null)
			{
				__Hitfix0_lambda4(this, tex);
			}
			else if (tex != null)
			{
				this.Bg.mainTexture = tex;
			}
		});
		LuaHelper.LoadTexture("wuxunbgright", delegate(Texture2D tex)
		{
			if (__Hitfix0_lambda5 != null)
			{
				__Hitfix0_lambda5(this, tex);
			}
			else if (tex != null)
			{
				this.RightBg.mainTexture = tex;
			}
		});
	}

	/// <summary>
	/// Resets the panel for the next opening: the main tab is toggled on with its page shown, the
	/// equipment page is hidden, isfirstChange is set again and the three background textures are
	/// unloaded.
	/// </summary>
	protected override void OnDisable()
	{
		if (__Hitfix0_OnDisable != null)
		{
			__Hitfix0_OnDisable(this);
			return;
		}
		base.OnDisable();
		this.taitan.Set(true);
		this.eqp.Set(false);
		this.taitanbreak.Set(false);
		this.TaitanEqp.gameObject.SetActive(false);
		this.Taitan.gameObject.SetActive(true);
		this.isfirstChange = true;
		LuaHelper.UnloadObject("uibg1", false);
		LuaHelper.UnloadObject("wuxunbg", false);
		LuaHelper.UnloadObject("wuxunbgright", false);
	}

	/// <summary>
	/// Shows the next level's requirements as current/required values, coloured red with "[FF2728]"
	/// or green with "[00ff00]", and switches between the active and greyed upgrade buttons. At the
	/// top level it sets isMax and shows a fixed text instead. It then lights stars for progress
	/// within the current group of five levels.
	/// </summary>
	public void SetCondition()
	{
		if (__Hitfix0_SetCondition != null)
		{
			__Hitfix0_SetCondition(this);
			return;
		}
		string text = string.Empty;
		string text2 = string.Empty;
		int num = (int)PlayerManager.characterInfo.noblv;
		// At the last entry there is no next row, which leads to the top-level branch below.
		if (num < this._nobilityData.Count - 1)
		{
			if (PlayerManager.characterInfo.level < (uint)this._nobilityData[num + 1].needlvl)
			{
				text = "[FF2728]";
			}
			else
			{
				text = "[00ff00]";
			}
			if (PlayerManager.characterInfo.nobpt < (uint)this._nobilityData[num + 1].nobpt)
			{
				text2 = "[FF2728]";
			}
			else
			{
				text2 = "[00ff00]";
			}
			if (PlayerManager.characterInfo.nobpt < (uint)this._nobilityData[num + 1].nobpt || PlayerManager.characterInfo.level < (uint)this._nobilityData[num + 1].needlvl)
			{
				this.btn_UpGrade.SetActive(false);
				this.btn_UpGradeGr.SetActive(true);
			}
			else
			{
				this.btn_UpGrade.SetActive(true);
				this.btn_UpGradeGr.SetActive(false);
			}
			// With character level 85 and a requirement of 90, this reads "[FF2728]85/90".
			this.NeedLvl.text = text + PlayerManager.characterInfo.level.ToString() + "/" + this._nobilityData[num + 1].needlvl.ToString();
			this.NeedNob.text = text2 + PlayerManager.characterInfo.nobpt.ToString() + "/" + this._nobilityData[num + 1].nobpt.ToString();
		}
		else
		{
			this.btn_UpGrade.SetActive(true);
			this.isMax = true;
			this.NeedLvl.text = SystemManager.database.GetLanguagePark("lan_panel", "wuxun3");
			this.NeedNob.text = PlayerManager.characterInfo.nobpt.ToString();
		}
		// The number of stars lit equals noblv % 5: noblv 7 lights 2, noblv 0 lights none, and a
		// positive multiple of 5 such as 10 lights every star.
		int num3 = (int)(PlayerManager.characterInfo.noblv % 5u);
		if (PlayerManager.characterInfo.noblv > 0u && num3 == 0)
		{
			for (int i = 0; i < this.StarList.Length; i++)
			{
				this.StarList[i].spriteName = "星星1";
			}
		}
		else
		{
			for (int j = 0; j < this.StarList.Length; j++)
			{
				if (j < num3)
				{
					this.StarList[j].spriteName = "星星1";
				}
				else
				{
					this.StarList[j].spriteName = "星星1空";
				}
			}
		}
	}

	/// <summary>
	/// Shows the slot's improvement marker when UIToolTipBase reports one; it never hides the
	/// marker, which DelEquipments does when a slot is cleared.
	/// </summary>
	private void setEquipmentUp(GuiBagItem item)
	{
		if (__Hitfix0_setEquipmentUp != null)
		{
			__Hitfix0_setEquipmentUp(this, item);
			return;
		}
		if (UIToolTipBase.isEquipmentUp(item.bagItem))
		{
			item.equipmentUp.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Places equip by its "pos": 16 to left 0, 17 to left 1, 18 to left 2 or 3, 19 to left 4, 20
	/// to right 0, 21 to right 1 or 2, and 22 to right 3 or 4. Paired positions update the slot
	/// already holding the same item id, or else fill the first empty slot of the pair. An item
	/// whose pair is full with other ids, or whose "pos" lies outside 16 to 22, is not placed.
	/// </summary>
	public void AddEquipments(BagItem equip)
	{
		if (__Hitfix0_AddEquipments != null)
		{
			__Hitfix0_AddEquipments(this, equip);
			return;
		}
		if (this.WxEquipmentItemsLeft == null || this.WxEquipmentItemsRight == null)
		{
			// Nothing happens until SetEquipments has built both columns.
			return;
		}
		int num = equip.GetBaseItemTempValue("pos")._int32;
		int num2 = num;
		switch (num2)
		{
		case 16:
			this.WxEquipmentItemsLeft[0].SetValue(equip);
			this.setEquipmentUp(this.WxEquipmentItemsLeft[0]);
			break;
		case 17:
			this.WxEquipmentItemsLeft[1].SetValue(equip);
			this.setEquipmentUp(this.WxEquipmentItemsLeft[1]);
			break;
		case 18:
			// At least one slot of the pair is free; a slot already holding this id is chosen
			// before any free slot, so re-adding a worn item does not place it twice.
			if (this.WxEquipmentItemsLeft[2].bagItem == null || this.WxEquipmentItemsLeft[3].bagItem == null)
			{
				if (this.WxEquipmentItemsLeft[3].bagItem != null && this.WxEquipmentItemsLeft[3].bagItem.info.id == equip.info.id)
				{
					this.WxEquipmentItemsLeft[3].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsLeft[3]);
				}
				else if (this.WxEquipmentItemsLeft[2].bagItem != null && this.WxEquipmentItemsLeft[2].bagItem.info.id == equip.info.id)
				{
					this.WxEquipmentItemsLeft[2].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsLeft[2]);
				}
				else if (this.WxEquipmentItemsLeft[2].bagItem == null)
				{
					this.WxEquipmentItemsLeft[2].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsLeft[2]);
				}
				else if (this.WxEquipmentItemsLeft[3].bagItem == null)
				{
					this.WxEquipmentItemsLeft[3].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsLeft[3]);
				}
			}
			else if (this.WxEquipmentItemsLeft[2].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsLeft[2].SetValue(equip);
				this.setEquipmentUp(this.WxEquipmentItemsLeft[2]);
			}
			else if (this.WxEquipmentItemsLeft[3].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsLeft[3].SetValue(equip);
				this.setEquipmentUp(this.WxEquipmentItemsLeft[3]);
			}
			break;
		case 19:
			this.WxEquipmentItemsLeft[4].SetValue(equip);
			this.setEquipmentUp(this.WxEquipmentItemsLeft[4]);
			break;
		case 20:
			this.WxEquipmentItemsRight[0].SetValue(equip);
			this.setEquipmentUp(this.WxEquipmentItemsRight[0]);
			break;
		case 21:
			if (this.WxEquipmentItemsRight[1].bagItem == null || this.WxEquipmentItemsRight[2].bagItem == null)
			{
				if (this.WxEquipmentItemsRight[2].bagItem != null && this.WxEquipmentItemsRight[2].bagItem.info.id == equip.info.id)
				{
					this.WxEquipmentItemsRight[2].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsRight[2]);
				}
				else if (this.WxEquipmentItemsRight[1].bagItem != null && this.WxEquipmentItemsRight[1].bagItem.info.id == equip.info.id)
				{
					this.WxEquipmentItemsRight[1].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsRight[1]);
				}
				else if (this.WxEquipmentItemsRight[1].bagItem == null)
				{
					this.WxEquipmentItemsRight[1].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsRight[1]);
				}
				else if (this.WxEquipmentItemsRight[2].bagItem == null)
				{
					this.WxEquipmentItemsRight[2].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsRight[2]);
				}
			}
			else if (this.WxEquipmentItemsRight[1].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsRight[1].SetValue(equip);
				this.setEquipmentUp(this.WxEquipmentItemsRight[1]);
			}
			else if (this.WxEquipmentItemsRight[2].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsRight[2].SetValue(equip);
				this.setEquipmentUp(this.WxEquipmentItemsRight[2]);
			}
			break;
		case 22:
			if (this.WxEquipmentItemsRight[3].bagItem == null || this.WxEquipmentItemsRight[4].bagItem == null)
			{
				if (this.WxEquipmentItemsRight[4].bagItem != null && this.WxEquipmentItemsRight[4].bagItem.info.id == equip.info.id)
				{
					this.WxEquipmentItemsRight[4].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsRight[4]);
				}
				else if (this.WxEquipmentItemsRight[3].bagItem != null && this.WxEquipmentItemsRight[3].bagItem.info.id == equip.info.id)
				{
					this.WxEquipmentItemsRight[3].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsRight[3]);
				}
				else if (this.WxEquipmentItemsRight[3].bagItem == null)
				{
					this.WxEquipmentItemsRight[3].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsRight[3]);
				}
				else if (this.WxEquipmentItemsRight[4].bagItem == null)
				{
					this.WxEquipmentItemsRight[4].SetValue(equip);
					this.setEquipmentUp(this.WxEquipmentItemsRight[4]);
				}
			}
			else if (this.WxEquipmentItemsRight[3].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsRight[3].SetValue(equip);
				this.setEquipmentUp(this.WxEquipmentItemsRight[3]);
			}
			else if (this.WxEquipmentItemsRight[4].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsRight[4].SetValue(equip);
				this.setEquipmentUp(this.WxEquipmentItemsRight[4]);
			}
			break;
		}
		// Backgrounds are set again after every placement, with the same sprites as in
		// creatItemBg.
		this.WxEquipmentItemsLeft[0].SetBackground("武器", this.roleAltas);
		this.WxEquipmentItemsLeft[1].SetBackground("衣服", this.roleAltas);
		this.WxEquipmentItemsLeft[2].SetBackground("护手", this.roleAltas);
		this.WxEquipmentItemsLeft[3].SetBackground("护手", this.roleAltas);
		this.WxEquipmentItemsLeft[4].SetBackground("鞋子", this.roleAltas);
		this.WxEquipmentItemsRight[0].SetBackground("项链", this.roleAltas);
		this.WxEquipmentItemsRight[1].SetBackground("耳环", this.roleAltas);
		this.WxEquipmentItemsRight[2].SetBackground("耳环", this.roleAltas);
		this.WxEquipmentItemsRight[3].SetBackground("戒指", this.roleAltas);
		this.WxEquipmentItemsRight[4].SetBackground("戒指", this.roleAltas);
	}

	/// <summary>
	/// Empties the slot for equip's "pos" and hides its improvement marker; single positions clear
	/// whatever the slot holds, while paired positions clear only the slot holding equip's id.
	/// </summary>
	public void DelEquipments(BagItem equip)
	{
		if (__Hitfix0_DelEquipments != null)
		{
			__Hitfix0_DelEquipments(this, equip);
			return;
		}
		if (this.WxEquipmentItemsLeft == null || this.WxEquipmentItemsRight == null)
		{
			return;
		}
		int num = equip.GetBaseItemTempValue("pos")._int32;
		int num2 = num;
		switch (num2)
		{
		case 16:
			this.WxEquipmentItemsLeft[0].SetValue(null);
			this.WxEquipmentItemsLeft[0].equipmentUp.gameObject.SetActive(false);
			break;
		case 17:
			this.WxEquipmentItemsLeft[1].SetValue(null);
			this.WxEquipmentItemsLeft[1].equipmentUp.gameObject.SetActive(false);
			break;
		case 18:
			if (this.WxEquipmentItemsLeft[2].bagItem != null && this.WxEquipmentItemsLeft[2].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsLeft[2].SetValue(null);
				this.WxEquipmentItemsLeft[2].equipmentUp.gameObject.SetActive(false);
			}
			if (this.WxEquipmentItemsLeft[3].bagItem != null && this.WxEquipmentItemsLeft[3].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsLeft[3].SetValue(null);
				this.WxEquipmentItemsLeft[3].equipmentUp.gameObject.SetActive(false);
			}
			break;
		case 19:
			this.WxEquipmentItemsLeft[4].SetValue(null);
			this.WxEquipmentItemsLeft[4].equipmentUp.gameObject.SetActive(false);
			break;
		case 20:
			this.WxEquipmentItemsRight[0].SetValue(null);
			this.WxEquipmentItemsRight[0].equipmentUp.gameObject.SetActive(false);
			break;
		case 21:
			if (this.WxEquipmentItemsRight[1].bagItem != null && this.WxEquipmentItemsRight[1].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsRight[1].SetValue(null);
				this.WxEquipmentItemsRight[1].equipmentUp.gameObject.SetActive(false);
			}
			if (this.WxEquipmentItemsRight[2].bagItem != null && this.WxEquipmentItemsRight[2].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsRight[2].SetValue(null);
				this.WxEquipmentItemsRight[2].equipmentUp.gameObject.SetActive(false);
			}
			break;
		case 22:
			if (this.WxEquipmentItemsRight[3].bagItem != null && this.WxEquipmentItemsRight[3].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsRight[3].SetValue(null);
				this.WxEquipmentItemsRight[3].equipmentUp.gameObject.SetActive(false);
			}
			if (this.WxEquipmentItemsRight[4].bagItem != null && this.WxEquipmentItemsRight[4].bagItem.info.id == equip.info.id)
			{
				this.WxEquipmentItemsRight[4].SetValue(null);
				this.WxEquipmentItemsRight[4].equipmentUp.gameObject.SetActive(false);
			}
			break;
		}
	}

	/// <summary>
	/// Removes the item with this id from its equipment slot, looking it up in both the bag index
	/// and the worn index, then calls refrshpanel, whose SetEquipments places back whatever is
	/// still worn.
	/// </summary>
	public void ResfreshPanel(uint id)
	{
		if (__Hitfix0_ResfreshPanel != null)
		{
			__Hitfix0_ResfreshPanel(this, id);
			return;
		}
		if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(id))
		{
			this.DelEquipments(PlayerManager.bagPacks.BagItemPackIndexs[id]);
		}
		if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(id))
		{
			this.DelEquipments(PlayerManager.bagPacks.EquipmentPackIndexs[id]);
		}
		this.refrshpanel();
	}

	/// <summary>
	/// Only runs its hook; refrshpanel calls it between SetRoleName and SetATT.
	/// </summary>
	public void ReSetlist()
	{
		if (__Hitfix0_ReSetlist != null)
		{
			__Hitfix0_ReSetlist(this);
			return;
		}
	}

	/// <summary>
	/// Computes a combat value from the raw attributes at noblv and writes each digit as a "[z"
	/// digit "]" tag, so 1234 becomes "[z1][z2][z3][z4]".
	/// </summary>
	public void GetForce()
	{
		if (__Hitfix0_GetForce != null)
		{
			__Hitfix0_GetForce(this);
			return;
		}
		string text = string.Empty;
		string text2 = UIUtility.GetAttToCombpt(this.TempNowATTlist[(int)PlayerManager.characterInfo.noblv], null).ToString();
		for (int i = 0; i < text2.Length; i++)
		{
			string text3 = text;
			text = string.Concat(new object[]
			{
				text3,
				"[z",
				text2[i],
				"]"
			});
		}
		this.Zdl.text = text;
		// The list is emptied after use, so a second call needs nobilityShow to fill it again.
		this.TempNowATTlist.Clear();
	}

	/// <summary>
	/// Order matters here: nobilityShow builds the data that SetCondition, SetATT and GetForce
	/// read, and GetForce empties TempNowATTlist once it is done with it. Nothing happens while the
	/// panel is hidden.
	/// </summary>
	public void refrshpanel()
	{
		if (__Hitfix0_refrshpanel != null)
		{
			__Hitfix0_refrshpanel(this);
			return;
		}
		if (this.IsShow())
		{
			this.nobilityShow();
			this.SetCondition();
			this.SetRoleName();
			this.ReSetlist();
			this.SetATT();
			this.GetForce();
			this.refreshmodel();
			this.SetEquipments();
			this.SetCurSkill();
		}
	}

	public void reFreshBroken()
	{
		if (__Hitfix0_reFreshBroken != null)
		{
			__Hitfix0_reFreshBroken(this);
			return;
		}
		// The broken page refreshes itself through WuxunBroken.
		this.WuxunBroken.RefreshPage();
	}

	/// <summary>
	/// Shows the model for the current level unless the broken page is active. At noblv 0 it uses
	/// TaitanDatas row 0, and only when that row has "avatarid"; otherwise it uses the row before
	/// the level, so noblv 6 uses row 5.
	/// </summary>
	private void refreshmodel()
	{
		if (__Hitfix0_refreshmodel != null)
		{
			__Hitfix0_refreshmodel(this);
			return;
		}
		if (this.IsShow())
		{
			if (this.firstopen)
			{
				this.firstopen = false;
			}
			if (this.TaitanBroken.activeSelf)
			{
				return;
			}
			if (PlayerManager.characterInfo.noblv == 0u)
			{
				if (this.TaitanDatas != null && this.TaitanDatas.ContainsKey((int)PlayerManager.characterInfo.noblv) && this.TaitanDatas[(int)PlayerManager.characterInfo.noblv].ContainsKey("avatarid"))
				{
					this.AddModeToPanel(this.TaitanDatas[(int)PlayerManager.characterInfo.noblv]["avatarid"]._int);
				}
			}
			else
			{
				this.AddModeToPanel(this.TaitanDatas[(int)(PlayerManager.characterInfo.noblv - 1u)]["avatarid"]._int);
			}
		}
	}

	/// <summary>
	/// Clears the inherited cachePb and callback, sets needCallBack, opens the shop pad with
	/// argument 4 and plays the click sound.
	/// </summary>
	public void OnBuyItem()
	{
		if (__Hitfix0_OnBuyItem != null)
		{
			__Hitfix0_OnBuyItem(this);
			return;
		}
		cachePb = null;
		callback = null;
		needCallBack = true;
		GUIManager.PadShop.ShowPad(true, 4);
		GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
	}

	/// <summary>
	/// Hides every red dot and rebuilds the level requirements with nobilityShowTest. It lights the
	/// main-tab dot when noblv is below 40 and the next level's level and point requirements are
	/// met, and takes the broken-tab dot from WuxunBroken.CheckRed. It returns true when either dot
	/// is lit.
	/// </summary>
	public override bool CheckRedPoint()
	{
		if (__Hitfix0_CheckRedPoint != null)
		{
			return __Hitfix0_CheckRedPoint(this);
		}
		for (int i = 0; i < this.WuXunRed.Length; i++)
		{
			this.WuXunRed[i].SetActive(false);
		}
		this.nobilityShowTest();
		bool flag = false;
		bool flag2 = false;
		int num = (int)PlayerManager.characterInfo.noblv;
		if (num < 40 && PlayerManager.characterInfo.level >= (uint)this._nobilityData[num + 1].needlvl && PlayerManager.characterInfo.nobpt >= (uint)this._nobilityData[num + 1].nobpt)
		{
			this.WuXunRed[0].SetActive(true);
			flag = true;
		}
		flag2 = this.WuxunBroken.CheckRed();
		this.WuXunRed[1].SetActive(flag2);
		return flag || flag2;
	}

	/// <summary>
	/// Walks the same 41 levels as nobilityShow but fills only index, needlvl, lvl, nobpt and star,
	/// adding an empty dictionary for each level with "att". Because it replaces _nobilityData, the
	/// entries it leaves have no atts or nextatts until nobilityShow runs again.
	/// </summary>
	private void nobilityShowTest()
	{
		if (__Hitfix0_nobilityShowTest != null)
		{
			__Hitfix0_nobilityShowTest(this);
			return;
		}
		if (this._nobilityData.Count != 0)
		{
			this._nobilityData.Clear();
		}
		this.TempNowATTlist.Clear();
		Cross.Variant nobilityData = LoadConfigManager.svrGeneralConfig.GetNobilityData();
		int num = 0;
		Dictionary<string, int> whEqpAtt = this.getwhEqpAtt();
		for (int i = 0; i <= 40; i++)
		{
			Dictionary<string, int> dictionary = new Dictionary<string, int>();
			Nobdata nobdata = new Nobdata();
			Cross.Variant variant = null;
			if (nobilityData.ContainsKey(i))
			{
				variant = nobilityData[i];
			}
			if (i == 0)
			{
				if (variant == null)
				{
					// Level 0 gets an entry only when the config has no row 0, as in nobilityShow,
					// so later positions line up with noblv the same way.
					this._nobilityData.Add(nobdata);
				}
			}
			else
			{
				int num2;
				if (variant.ContainsKey("attchk"))
				{
					num2 = variant["attchk"][0]["min"]._int;
				}
				else
				{
					num2 = 0;
				}
				nobdata.index = num++;
				nobdata.needlvl = num2;
				nobdata.lvl = variant["lvl"]._int;
				nobdata.nobpt = variant["nobpt"]._int;
				nobdata.star = variant["star"]._int;
				// As in nobilityShow, a row without "att" adds no entry.
				if (variant.ContainsKey("att"))
				{
					this.TempNowATTlist.Add(dictionary);
					this._nobilityData.Add(nobdata);
				}
			}
		}
	}
}
