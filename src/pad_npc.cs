/*
 * Drives an NGUI dialog panel for talking to NPCs: it shows mission text, rewards and a
 * context-dependent confirm button, builds level-entry prompts, and plays timed cutscene lines
 * with an optional 3D model. Entry starts at OpenNpcFunOrMis, OpenNPCFun or OpenNpcMission, which
 * store the current NPC, mission and type, show the pad, and then either build level-entry text
 * (EnterLevel) or fill rewards and description (set_award_data, _setMisDescAndTitle). Those steps
 * set _btn_state through adjustNextbtnState, and OnClickOk later reads it to accept, commit, enter
 * a level or close. ShowCutSceneDialog instead rebinds the background click to OnSkip and runs a
 * timer coroutine that ends in OnEnd, which restores the normal click handler. Most methods first
 * check a static XLua delegate and, when one is set, hand the whole call to it and return without
 * running the C# body.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The two layouts, Type1 and Type2, each have their own name, description and button labels, and
/// the content methods write to both sets so either layout shows the same state.
/// </summary>
public class pad_npc : PadBase
{
    /// <summary>
    /// Like the other static XLua delegate fields below, this is null unless script code assigns
    /// it; a non-null value takes over the matching method.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;

    /// <summary>
    /// Object cloned by CreateGuiBagItems for every reward slot; its GuiBagItem component is what
    /// the slot arrays hold.
    /// </summary>
    public GuiBagItem templateBg;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_Awake;

    /// <summary>
    /// Root of the layout used by ShowPad types 1 and 3 (cutscene); Type2 is the layout for type 0,
    /// the normal NPC talk. At most one of them is active after ShowPad(true, ...).
    /// </summary>
    public GameObject Type1;

    public UILabel _npcName;

    public UILabel _desc;

    public UILabel _btn_ok_text;

    public Transform itemCont;

    public GameObject _awardItem;

    /// <summary>
    /// Slid into place by Update while aniType2 is set; _bottomPic likewise while aniType1 is set.
    /// </summary>
    public GameObject _topPic;

    public GameObject _bottomPic;

    public GameObject _left;

    public GameObject _right;

    public GameObject bg;

    /// <summary>
    /// Parent for NPC models created in ShowCutSceneDialog; SetUpRenderQueue does nothing while
    /// this object is missing or inactive.
    /// </summary>
    public GameObject modeCont;

    public GameObject btn_next;

    public GameObject btn_getaward;

    /// <summary>
    /// Five slots in itemCont (created in Awake), filled in award order by set_award_data.
    /// </summary>
    public GuiBagItem[] awardItems;

    public GameObject Type2;

    public UILabel _npcName2;

    public UILabel _desc2;

    public UILabel _btn_ok_text2;

    public Transform itemCont2;

    public GameObject _awardItem2;

    /// <summary>
    /// Four slots in itemCont2; set_award_data packs only panel-visible awards into them starting
    /// at index 0.
    /// </summary>
    public GuiBagItem[] awardItems2;

    public UILabel lab_award;

    private bool _isfirst;

    private bool _isauto;

    private Cross.Variant _misConf;

    private uint _curNpcId;

    private uint _curMisId;

    private string _curMisType;

    /// <summary>
    /// Optional extra data passed to OpenNpcMission; its 'did' key selects a dialog in
    /// _setMisDescAndTitle and its 'qaok' flag gates the description for a 'qamission'.
    /// </summary>
    private Cross.Variant _needMisData;

    /// <summary>
    /// Set when OnClickOk sends an accept or commit and cleared at the end of onOpenNpcMission, so
    /// states 2 and 3 send at most one request per opening.
    /// </summary>
    private bool _has_comfirm_mis;

    /// <summary>
    /// Set only by adjustNextbtnState: 1 commit after a check, 2 accept, 3 commit, 4 enter level;
    /// any other value makes OnClickOk close the pad.
    /// </summary>
    private int _btn_state;

    protected string _notAccept;

    protected string _completeTxt;

    protected string _notComplete;

    protected string _notCreat;

    /// <summary>
    /// Built by EnterLevel with the keys 'npcid' and 'par'; read by OnClickOk in state 4.
    /// </summary>
    protected Cross.Variant _funData;

    /// <summary>
    /// True while Update slides _bottomPic toward its rest position; aniType2 does the same for
    /// _topPic.
    /// </summary>
    private bool aniType1;

    private bool aniType2;

    private Vector3 modelPos;

    /// <summary>
    /// Whether OnSkip may cut the current cutscene line short; set on each ShowCutSceneDialog call.
    /// </summary>
    private bool canSkip;

    /// <summary>
    /// Callback for the current cutscene line; OnEnd calls it and then clears it.
    /// </summary>
    private Action endAction;

    /// <summary>
    /// Read by OnEnd only when EndCloseDialog is true: false keeps the main panel faded after the
    /// pad closes.
    /// </summary>
    private bool isEndShowMainUi = true;

    /// <summary>
    /// The default of true here is replaced on every ShowCutSceneDialog call by that method's
    /// parameter, whose default is false.
    /// </summary>
    private bool EndCloseDialog = true;

    public GameObject ladyguiderparent;

    /// <summary>
    /// Realtime timestamp of the last throttled SetUpRenderQueue call made from Update.
    /// </summary>
    private float renderGap;

    /// <summary>
    /// Mission ids from the 'no_comlete_mis' config, loaded on first use in onOpenNpcMission;
    /// missions in it get no award or description update.
    /// </summary>
    private List<uint> hideMissArr;

    /// <summary>
    /// Timer started by ShowCutSceneDialog; OnSkip stops it so the timer cannot reach OnEnd a
    /// second time.
    /// </summary>
    private Coroutine dialogueCoroutine;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_creatckbag;

    private static XLua.__Gen_Hotfix_Delegate346 __Hitfix0_CreateGuiBagItems;

    private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnClickBg;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickOk;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnClickClose;

    private static XLua.__Gen_Hotfix_Delegate35 __Hitfix0_accept_mis;

    private static XLua.__Gen_Hotfix_Delegate687 __Hitfix0_comit_mis;

    private static XLua.__Gen_Hotfix_Delegate289 __Hitfix0_ShowPad;

    private static XLua.__Gen_Hotfix_Delegate29 __Hitfix1_ShowPad;

    private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_OnSkip;

    private static XLua.__Gen_Hotfix_Delegate1053 __Hitfix0_ShowCutSceneDialog;

    private static XLua.__Gen_Hotfix_Delegate1054 __Hitfix0__CreateUiModel;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_SetUpRenderQueue;

    private static XLua.__Gen_Hotfix_Delegate1055 __Hitfix0_ShowDialogue;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnEnd;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_Update;

    private static XLua.__Gen_Hotfix_Delegate739 __Hitfix0_OpenNpcMission;

    private static XLua.__Gen_Hotfix_Delegate268 __Hitfix0_onOpenNpcMission;

    private static XLua.__Gen_Hotfix_Delegate55 __Hitfix0_EnterLevel;

    private static XLua.__Gen_Hotfix_Delegate35 __Hitfix0_set_award_data;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0__setMisDescAndTitle;

    private static XLua.__Gen_Hotfix_Delegate145 __Hitfix0__getNpcLinkOpen;

    private static XLua.__Gen_Hotfix_Delegate268 __Hitfix0_OpenNpcFunOrMis;

    private static XLua.__Gen_Hotfix_Delegate39 __Hitfix0__isInLvlNpc;

    private static XLua.__Gen_Hotfix_Delegate35 __Hitfix0_OpenNPCFun;

    private static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_OpenPanelWithOutMis;

    private static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_adjustNextbtnState;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnGuideModelCreated;

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_OnNpcModelCreated;

    public pad_npc()
    {

        // Unlike the other methods, the constructor does not return after calling its delegate, so
        // the four text fields are still reset to empty afterwards.
        if (_c__Hitfix0_ctor!=null){ _c__Hitfix0_ctor(this); }
        this._notAccept = string.Empty;
        this._completeTxt = string.Empty;
        this._notComplete = string.Empty;
        this._notCreat = string.Empty;
    }

    private void Awake()
    {
        if (__Hitfix0_Awake!=null) { __Hitfix0_Awake(this); return; }

        // Builds the two reward rows: five slots 71 units apart in itemCont and four slots 60
        // apart in itemCont2; set_award_data indexes these arrays and needs them to exist.
        this.awardItems = GuiBagItemTools.instance.CreateGuiBagItems(this.itemCont, 5, 71f);
        this.awardItems2 = GuiBagItemTools.instance.CreateGuiBagItems(this.itemCont2, 4, 60f);
        // Status strings from the LGUINpcDialogImpl group; EnterLevel appends _notCreat when a
        // level record exists.
        this._notAccept = UIUtility.GetHtmlText("LGUINpcDialogImpl", "notAccept");
        this._completeTxt = UIUtility.GetHtmlText("LGUINpcDialogImpl", "completeTxt");
        this._notComplete = UIUtility.GetHtmlText("LGUINpcDialogImpl", "notComplete");
        this._notCreat = UIUtility.GetHtmlText("LGUINpcDialogImpl", "notCreat");
        // The default background click closes the pad; ShowCutSceneDialog swaps it for OnSkip and
        // OnEnd puts it back.
        UIEventListener.Get(this.bg).onClick = new UIEventListener.VoidDelegate(this.OnClickBg);

        this.modelPos = this.ladyguiderparent.transform.localPosition;
        this.lab_award.text = SystemManager.database.GetLanguagePark("uisystem", "systemlab63");
    }

    [ContextMenu("creatckbag")]
    public void creatckbag()
    {
        if (__Hitfix0_creatckbag!=null) { __Hitfix0_creatckbag(this); return; }

        this.awardItems = null;
        NGUITools.DestroyChildren(this.itemCont);
        if (this.awardItems == null || this.awardItems.Length == 0)
        {
            this.awardItems = this.CreateGuiBagItems(this.itemCont, 5, 71f);
        }
        this.awardItems2 = null;
        NGUITools.DestroyChildren(this.itemCont2);
        if (this.awardItems2 == null || this.awardItems2.Length == 0)
        {
            this.awardItems2 = this.CreateGuiBagItems(this.itemCont2, 4, 71f);
        }
    }

    /// <summary>
    /// Clones templateBg column times under tf and lays the clones on one row along x at width * i;
    /// for column 5 and width 71 the slots sit at x = 0, 71, 142, 213 and 284. Each clone is
    /// initialised with Maincreat and an empty icon before its GuiBagItem is stored at index i.
    /// </summary>
    public GuiBagItem[] CreateGuiBagItems(Transform tf, int column, float width)
    {
        if (__Hitfix0_CreateGuiBagItems!=null) { return __Hitfix0_CreateGuiBagItems(this, tf, column, width); }

        GuiBagItem[] array = new GuiBagItem[column];
        Vector3 zero = Vector3.zero;
        for (int i = 0; i < column; i++)
        {
            GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.templateBg.gameObject);
            gameObject.transform.parent = tf;
            zero.x = width * (float)i;
            gameObject.transform.localPosition = zero;
            gameObject.transform.localScale = Vector3.one;
            gameObject.transform.GetComponent<GuiBagItem>().Maincreat();
            gameObject.transform.GetComponent<GuiBagItem>().SetIcon(string.Empty);
            array[i] = gameObject.transform.GetComponent<GuiBagItem>();
        }
        return array;
    }


    /// <summary>
    /// Bound to bg in Awake and restored by OnEnd; closes with type 0 and plays the UI click sound.
    /// </summary>
    public void OnClickBg(GameObject og)
    {
        if (__Hitfix0_OnClickBg!=null) { __Hitfix0_OnClickBg(this, og); return; }

        this.ShowPad(false, 0);
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }

    public void OnClickOk()
    {
        if (__Hitfix0_OnClickOk!=null) { __Hitfix0_OnClickOk(this); return; }

        // Acts on the _btn_state last set by adjustNextbtnState.
        if (this._btn_state == 1)
        {

            // Commits only when missionData's check for this mission passes; otherwise the click
            // just plays the sound.
            if (GameDataManager.missionData.is_attchk_commit_mis(this._curMisId))
            {
                this._has_comfirm_mis = true;
                this.comit_mis(this._curMisId, false, false);
            }
        }
        else if (this._btn_state == 2)
        {

            // Returning here also skips the click sound; the flag stays set until onOpenNpcMission
            // runs again for a new opening.
            if (this._has_comfirm_mis)
            {
                return;
            }
            this._has_comfirm_mis = true;
            this.accept_mis(this._curMisId);
        }
        else if (this._btn_state == 3)
        {

            if (this._has_comfirm_mis)
            {
                return;
            }
            this._has_comfirm_mis = true;
            this.comit_mis(this._curMisId, false, false);
        }
        else if (this._btn_state == 4)
        {
            // _funData is built in EnterLevel. "par" holds the last level id that passed the
            // checks, the one the text shows.
            GUIManager.ScriptEnter.EnterScript((uint)this._funData["par"], (uint)this._funData["npcid"]);
        }
        else
        {
            // State 0 and any value outside 1 to 4 close the pad.
            this.ShowPad(false, 0);
        }
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }

    public void OnClickClose()
    {
        if (__Hitfix0_OnClickClose!=null) { __Hitfix0_OnClickClose(this); return; }

        this.ShowPad(false, 0);
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }

    /// <summary>
    /// Sends the accept request for misid and returns at once; nothing in this class waits for the
    /// reply.
    /// </summary>
    public void accept_mis(uint misid)
    {
        if (__Hitfix0_accept_mis!=null) { __Hitfix0_accept_mis(this, misid); return; }

        NetSocket.Request.c2s_accept_mis c2s_accept_mis = new NetSocket.Request.c2s_accept_mis();
        c2s_accept_mis.misid = misid;
        NetworkManager.ClientHandle.Send(c2s_accept_mis);
    }

    /// <summary>
    /// The request built here carries only misid.
    /// </summary>
    public void comit_mis(uint misid, bool double_awd = false, bool cost_bndyb = false)
    {
        if (__Hitfix0_comit_mis!=null) { __Hitfix0_comit_mis(this, misid, double_awd, cost_bndyb); return; }

        NetSocket.Request.c2s_comit_mis c2s_comit_mis = new NetSocket.Request.c2s_comit_mis();
        c2s_comit_mis.misid = misid;
        NetworkManager.ClientHandle.Send(c2s_comit_mis);
    }

    /// <summary>
    /// Type 0 shows the small Type2 layout with an NPC voice line, types 1 and 3 show Type1 and
    /// fade the main panel, and other types hide both layouts. base.ShowPad here calls PadBase's
    /// version, not the one-argument override below, so closing through this overload does not run
    /// MainGUIPanel.ShowPad(true).
    /// </summary>
    public override void ShowPad(bool isShow, int type)
    {
        if (__Hitfix0_ShowPad!=null) { __Hitfix0_ShowPad(this, isShow, type); return; }

        base.ShowPad(isShow);
        if (isShow)
        {
            // Both layouts are hidden first so that only the one chosen by type ends up active.
            this.Type1.SetActive(false);
            this.Type2.SetActive(false);
            if (type == 1)
            {
                this.Type1.SetActive(true);
                GUIManager.MainGUIPanel.ChangeAlpha(false);
                // Start offsets are applied only when the pad's GameObject is inactive at this
                // point, so a pad already on screen keeps its current positions.
                if (!base.gameObject.activeSelf)
                {
                    // Starts 102 above and 152 below the rest positions 340 and -323. Update moves
                    // each picture 10 units a frame, so the top settles on frame 12 and the bottom
                    // on frame 17, each passing its target by 8 for one frame before being snapped
                    // back.
                    this._topPic.transform.localPosition = new Vector3(0f, 442f, 0f);
                    this._bottomPic.transform.localPosition = new Vector3(0f, -475f, 0f);
                    this.aniType1 = true;
                    this.aniType2 = true;
                }
            }
            else if (type == 0)
            {
                this.Type2.SetActive(true);
                // _curNpcId must already be set (OpenNpcMission sets it before calling) so the
                // voice line belongs to the NPC being talked to.
                NpcData npcDataById = SystemManager.database.GetNpcDataById((int)this._curNpcId);
                if (npcDataById != null)
                {
                    List<string> soundNames = npcDataById.GetSoundNames();
                    if (soundNames != null && soundNames.Count > 0)
                    {
                        // Random.Range with ints excludes the upper bound, so index runs from 0 to
                        // Count - 1; the same name drives both the sound and the head speech
                        // bubble.
                        int index = UnityEngine.Random.Range(0, soundNames.Count);
                        GameManager.audioManager.PlayPeristSoundWithName("npctalk", soundNames[index], false, false);
                        if (NpcManager.Instance != null)
                        {
                            BaseController npc = NpcManager.Instance.GetNpc(this._curNpcId);
                            if (npc != null && GUIManager.headsDisplay != null)
                            {
                                GUIManager.headsDisplay.HeadSpeakByTalkConfig(npc, soundNames[index]);
                            }
                        }
                    }
                }
            }
            else if (type == 3)
            {
                this.Type1.SetActive(true);
                GUIManager.MainGUIPanel.ChangeAlpha(false);
                if (!base.gameObject.activeSelf)
                {
                    // Type 3 places both pictures at their rest positions at once and turns the
                    // slide animation off.
                    this._topPic.transform.localPosition = new Vector3(0f, 340f, 0f);
                    this._bottomPic.transform.localPosition = new Vector3(0f, -323f, 0f);
                    this.aniType1 = false;
                    this.aniType2 = false;
                }
            }
        }
        else
        {
            // Closing restores the main panel alpha that types 1 and 3 faded.
            GUIManager.MainGUIPanel.ChangeAlpha(true);
        }
    }

    /// <summary>
    /// One-argument close path: besides the base behaviour it shows the main GUI panel again.
    /// </summary>
    public override void ShowPad(bool isShow)
    {
        if (__Hitfix1_ShowPad!=null) { __Hitfix1_ShowPad(this, isShow); return; }

        base.ShowPad(isShow);
        if (!isShow)
        {
            GUIManager.MainGUIPanel.ShowPad(true);
        }
    }

    private void OnSkip(GameObject go)
    {
        if (__Hitfix0_OnSkip!=null) { __Hitfix0_OnSkip(this, go); return; }

        // Ignored unless the current line allows skipping. The timer is stopped before OnEnd so
        // the coroutine cannot call OnEnd again when its time runs out.
        if (this.canSkip)
        {
            if (this.dialogueCoroutine != null)
            {
                base.StopCoroutine(this.dialogueCoroutine);
                this.dialogueCoroutine = null;
            }
            this.OnEnd();
        }
    }

    /// <summary>
    /// Shows one cutscene line. showWords and speakName are keys into the 'cutscene' language
    /// group, the literal 'playername' in the text is replaced by the player's name, and the line
    /// ends after showtime seconds of game time or on skip. end runs from OnEnd.
    /// </summary>
    public void ShowCutSceneDialog(string showWords, string speakName, float showtime, Action end, bool cSkip = false, int npcid = 0, bool isEndShowMainUi = true, bool endCloseDialog = false)
    {
        if (__Hitfix0_ShowCutSceneDialog!=null) { __Hitfix0_ShowCutSceneDialog(this, showWords, speakName, showtime, end, cSkip, npcid, isEndShowMainUi, endCloseDialog); return; }

        this._curNpcId = 0u;
        this.canSkip = cSkip;
        this.isEndShowMainUi = isEndShowMainUi;
        this.EndCloseDialog = endCloseDialog;
        this.endAction = end;
        showWords = SystemManager.database.GetLanguagePark("cutscene", showWords);
        if (string.IsNullOrEmpty(showWords))
        {
            Debug.LogError("ShowCutSceneDialog showwords ++" + showWords);
        }
        this._desc.text = showWords.Replace("playername", PlayerManager.characterInfo.name);
        // A speaker key of exactly 'player' shows the player's name and picks the model NPC id
        // from career and sex, replacing any npcid passed in: carr 1 and sex 1 give 9000 + 2 + 1 -
        // 1 = 9002.
        if (speakName.Equals("player"))
        {
            this._npcName.text = PlayerManager.characterInfo.name;

            npcid = 9000 + 2 * PlayerManager.characterInfo.carr + (int)PlayerManager.characterInfo.sex - 1;
        }
        else
        {
            string text = SystemManager.database.GetLanguagePark("cutscene", speakName);
            if (string.IsNullOrEmpty(text))
            {
                Debug.LogError("ShowCutSceneDialog name ++" + text);
            }
            this._npcName.text = text;
        }
        // Type 3 shows Type1 with both pictures at rest and fades the main panel.
        this.ShowPad(true, 3);
        // Models under both parents are destroyed before a new one is requested, so a previous
        // speaker's model does not stay on screen.
        NGUITools.DestroyChildren(this.modeCont.transform);
        NGUITools.DestroyChildren(this.ladyguiderparent.transform);
        if (npcid != 0)
        {
            NpcData npcData = null;
            SystemManager.database.npcIndexs.TryGetValue(npcid, out npcData);

            if (npcData != null)
            {
                // Base scale is 250, multiplied by the NPC's modelscale when it is positive:
                // modelscale 1.2 gives (int)(1.2 * 250) = 300, while zero or a negative value
                // keeps 250.
                int num = 250;
                if (npcData.modelscale > 0f)
                {
                    num = (int)(npcData.modelscale * (float)num);
                }
                // NPC 9009 is placed under ladyguiderparent and every other NPC under modeCont;
                // both completion callbacks only rerun SetUpRenderQueue.
                if (npcData.id == 9009)
                {
                    base.StartCoroutine(this._CreateUiModel(npcData.modelId, this.ladyguiderparent.transform, num, new Action(this.OnGuideModelCreated)));
                }
                else
                {
                    base.StartCoroutine(this._CreateUiModel(npcData.modelId, this.modeCont.transform, num, new Action(this.OnNpcModelCreated)));
                }
            }
        }
        // From here until OnEnd, a background click means skip rather than close.
        UIEventListener.Get(this.bg).onClick = new UIEventListener.VoidDelegate(this.OnSkip);
        // Reward widgets are hidden while the line plays; OnEnd shows them again only when
        // EndCloseDialog is set.
        if (this.btn_getaward != null)
        {
            this.btn_getaward.SetActive(false);
        }
        if (this._awardItem != null)
        {
            this._awardItem.SetActive(false);
        }
        if (this.btn_next != null)
        {
            this.btn_next.SetActive(true);
            UIEventListener.Get(this.btn_next).onClick = new UIEventListener.VoidDelegate(this.OnSkip);
        }
        // If showtime is zero or less, the routine finishes inside this StartCoroutine call, so
        // OnEnd has already run before the handle is stored.
        this.dialogueCoroutine = base.StartCoroutine(this.ShowDialogue(showWords, speakName, showtime));
    }

    /// <summary>
    /// Returns the loading routine, or the delegate's own iterator when one is set; the caller
    /// starts whichever comes back.
    /// </summary>
    private IEnumerator _CreateUiModel(int modelid, Transform parent, int scale, Action doneaction)
    {

        if (__Hitfix0__CreateUiModel!=null) { return __Hitfix0__CreateUiModel(this, modelid, parent, scale, doneaction); }

        return this.CreateUiModelRoutine(modelid, parent, scale, doneaction);
    }

    /// <summary>
    /// Starts the asset bundle load for the UI model (doneaction goes to the loader), polls once
    /// per frame until it reports done, then registers the load info with
    /// AddToMapRelDyUnloadAbInfos.
    /// </summary>
    private IEnumerator CreateUiModelRoutine(int modelid, Transform parent, int scale, Action doneaction)
    {
        AssetBundles.ABLoadInfo loadInfo = GameManager.assetBundleNew.CreateUIModelAB(modelid, parent, false, true, scale, doneaction);
        while (!loadInfo.IsDone)
        {
            yield return null;
        }
        AssetBundles.AssetBundleManagerNew.AddToMapRelDyUnloadAbInfos(loadInfo, true);
    }

    /// <summary>
    /// Copies the render queue of the NGUI draw call belonging to the panel named 'Pad_Npc' onto
    /// every mesh, skinned mesh and particle material under modeCont and ladyguiderparent, so the
    /// 3D models sort with that panel's widgets. It does nothing when modeCont is missing or
    /// inactive, or when no such draw call is active. Update calls it roughly every two seconds,
    /// and model creation and _setMisDescAndTitle call it directly.
    /// </summary>
    public void SetUpRenderQueue()
    {
        if (__Hitfix0_SetUpRenderQueue!=null) { __Hitfix0_SetUpRenderQueue(this); return; }

        if (this.modeCont != null && this.modeCont.gameObject.activeSelf)
        {
            UIDrawCall uIDrawCall = null;
            // The loop has no break, so when several draw calls belong to that panel, the last one
            // in activeList wins.
            for (int i = 0; i < UIDrawCall.activeList.size; i++)
            {
                if (UIDrawCall.activeList[i].panel.name == "Pad_Npc")
                {
                    uIDrawCall = UIDrawCall.activeList[i];
                }
            }
            if (uIDrawCall == null)
            {
                return;
            }
            int finalRenderQueue = uIDrawCall.finalRenderQueue;
            SkinnedMeshRenderer[] componentsInChildren = this.modeCont.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (SkinnedMeshRenderer skinnedMeshRenderer in componentsInChildren)
            {
                skinnedMeshRenderer.material.renderQueue = finalRenderQueue;
            }
            MeshRenderer[] componentsInChildren2 = this.modeCont.GetComponentsInChildren<MeshRenderer>();
            foreach (MeshRenderer meshRenderer in componentsInChildren2)
            {
                meshRenderer.material.renderQueue = finalRenderQueue;
            }
            ParticleRenderer[] componentsInChildren3 = this.modeCont.GetComponentsInChildren<ParticleRenderer>();
            foreach (ParticleRenderer particleRenderer in componentsInChildren3)
            {
                particleRenderer.material.renderQueue = finalRenderQueue;
            }
            ParticleSystem[] componentsInChildren4 = this.modeCont.GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem particleSystem in componentsInChildren4)
            {
                // A ParticleSystem has no material of its own, so the material of the Renderer on
                // the same object is changed.
                particleSystem.GetComponent<Renderer>().material.renderQueue = finalRenderQueue;
            }
            // ladyguiderparent gets the same queue, but only under the modeCont check above.
            SkinnedMeshRenderer[] componentsInChildren5 = this.ladyguiderparent.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (SkinnedMeshRenderer skinnedMeshRenderer2 in componentsInChildren5)
            {
                skinnedMeshRenderer2.material.renderQueue = finalRenderQueue;
            }
            MeshRenderer[] componentsInChildren6 = this.ladyguiderparent.GetComponentsInChildren<MeshRenderer>();
            foreach (MeshRenderer meshRenderer2 in componentsInChildren6)
            {
                meshRenderer2.material.renderQueue = finalRenderQueue;
            }
            ParticleRenderer[] componentsInChildren7 = this.ladyguiderparent.GetComponentsInChildren<ParticleRenderer>();
            foreach (ParticleRenderer particleRenderer2 in componentsInChildren7)
            {
                particleRenderer2.material.renderQueue = finalRenderQueue;
            }
            ParticleSystem[] componentsInChildren8 = this.ladyguiderparent.GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem particleSystem2 in componentsInChildren8)
            {
                particleSystem2.GetComponent<Renderer>().material.renderQueue = finalRenderQueue;
            }
        }
    }

    /// <summary>
    /// Without a delegate only showTime is used, because the words and speaker are already on the
    /// labels.
    /// </summary>
    private IEnumerator ShowDialogue(string showWords, string speakName, float showTime)
    {

        if (__Hitfix0_ShowDialogue!=null) { return __Hitfix0_ShowDialogue(this, showWords, speakName, showTime); }

        return this.ShowDialogueRoutine(showTime);
    }

    /// <summary>
    /// Waits on Time.time, so the line lasts showTime seconds of scaled game time and stalls while
    /// the time scale is zero; it then ends the line through OnEnd.
    /// </summary>
    private IEnumerator ShowDialogueRoutine(float showTime)
    {
        float startTime = Time.time;
        while (Time.time - startTime < showTime)
        {
            yield return null;
        }
        this.OnEnd();
    }

    /// <summary>
    /// Finishes a cutscene line, whether it was reached by the timer or by a skip.
    /// </summary>
    public void OnEnd()
    {
        if (__Hitfix0_OnEnd!=null) { __Hitfix0_OnEnd(this); return; }

        // With EndCloseDialog set, the pad closes and the reward widgets hidden in
        // ShowCutSceneDialog are shown again; isEndShowMainUi set to false fades the main panel
        // again after ShowPad(false, 0) has just restored it.
        if (this.EndCloseDialog)
        {
            this.ShowPad(false, 0);
            if (this.btn_getaward != null)
            {
                this.btn_getaward.SetActive(true);
            }
            if (this._awardItem != null)
            {
                this._awardItem.SetActive(true);
            }
            if (!this.isEndShowMainUi)
            {
                GUIManager.MainGUIPanel.ChangeAlpha(false);
            }
        }
        // btn_next loses its handler, so a click after the line has ended cannot reach OnSkip.
        if (this.btn_next != null)
        {
            this.btn_next.SetActive(false);
            UIEventListener.Get(this.btn_next).onClick = null;
        }
        if (this.endAction != null)
        {
            // endAction is cleared after the call, so each callback runs at most once per line.
            this.endAction();
        }
        this.endAction = null;
        // Restoring OnClickBg ends skip mode even when the pad stays open.
        UIEventListener.Get(this.bg).onClick = new UIEventListener.VoidDelegate(this.OnClickBg);
    }

    private void Update()
    {
        if (__Hitfix0_Update!=null) { __Hitfix0_Update(this); return; }

        // Slide animations started by ShowPad type 1: the bottom rises and the top falls 10 units
        // per frame, and each snaps to its rest value (-323 and 340) once that value is reached or
        // passed. The step is per frame, not per second, so the slide takes longer at lower frame
        // rates.
        if (this.aniType1)
        {
            Vector3 localPosition = this._bottomPic.transform.localPosition;
            if (localPosition.y >= -323f)
            {
                this._bottomPic.transform.localPosition = new Vector3(0f, -323f, 0f);
                this.aniType1 = false;
            }
            else
            {
                this._bottomPic.transform.localPosition = new Vector3(0f, this._bottomPic.transform.localPosition.y + 10f, 0f);
            }
        }
        if (this.aniType2)
        {
            Vector3 localPosition2 = this._topPic.transform.localPosition;
            if (localPosition2.y <= 340f)
            {
                this._topPic.transform.localPosition = new Vector3(0f, 340f, 0f);
                this.aniType2 = false;
            }
            else
            {
                this._topPic.transform.localPosition = new Vector3(0f, this._topPic.transform.localPosition.y - 10f, 0f);
            }
        }

        // Realtime throttle independent of time scale: with renderGap starting at 0, the first
        // call comes once more than 2 seconds have passed since startup, then about once every 2
        // seconds.
        if (Time.realtimeSinceStartup - renderGap > 2.0f)
        {
            renderGap = Time.realtimeSinceStartup;
            SetUpRenderQueue();
        }
    }

    /// <summary>
    /// Stores the NPC, mission, type and extra data, turns the NPC toward the player, shows the
    /// small layout (type 0, whose voice lookup reads the _curNpcId just stored) and then fills the
    /// panel through onOpenNpcMission.
    /// </summary>
    public void OpenNpcMission(uint npcid, uint misid, string misType = "mission", Cross.Variant needData = null)
    {
        if (__Hitfix0_OpenNpcMission!=null) { __Hitfix0_OpenNpcMission(this, npcid, misid, misType, needData); return; }

        this._curNpcId = npcid;
        this._curMisId = misid;
        this._curMisType = misType;
        this._needMisData = needData;
        // An NPC not found by NpcManager is not turned, but the dialog still opens.
        NPCController npc = NpcManager.Instance.GetNpc(this._curNpcId);
        if (npc != null)
        {
            npc.LookAtPlayer();
        }
        this.ShowPad(true, 0);
        if (this._isfirst)
        {
            this._isfirst = false;
            this._isauto = false;
            this._misConf = LoadConfigManager.clientGeneralConfig.GetAutoMis();

        }
        this.onOpenNpcMission(this._curNpcId, this._curMisId);
    }

    /// <summary>
    /// Fills the panel for the stored mission. It returns without changes when the server config
    /// has no data for the NPC.
    /// </summary>
    private void onOpenNpcMission(uint npcid, uint misid)
    {
        if (__Hitfix0_onOpenNpcMission!=null) { __Hitfix0_onOpenNpcMission(this, npcid, misid); return; }

        Cross.Variant npc_data = LoadConfigManager.svrNpcConfig.get_npc_data(npcid);
        if (npc_data == null)
        {
            return;
        }


        // aiMgr is stopped as soon as the NPC has server data, before any of the mission filters
        // below.
        PlayController.Instance.components.aiMgr.stop();



        NpcData npcDataByType = SystemManager.database.GetNpcDataByType((int)npcid);
        this._npcName.text = npcDataByType.name;
        this._npcName2.text = npcDataByType.name;
        // Both reward rows start hidden; set_award_data shows them again when there are awards.
        this._awardItem.SetActive(false);
        this._awardItem2.SetActive(false);
        // Mission id 0 means no mission: state 0 makes OK close the pad, the NPC's own dialog text
        // is shown, and an NPC with a 'lentry' key becomes a level-entry prompt instead.
        if (misid == 0u)
        {
            this.adjustNextbtnState(0);
            this._setMisDescAndTitle();
            if (npc_data.ContainsKey("lentry"))
            {
                this.EnterLevel(npc_data, npcid);
                return;
            }
        }

        // The list is parsed once from a comma-separated config string and kept for the life of
        // this component; for example '101,205' gives [101, 205].
        if (this.hideMissArr == null)
        {
            this.hideMissArr = new List<uint>();
            string s = (string)LoadConfigManager.clientGeneralConfig.GetCommonConf("no_comlete_mis");
            string[] array = s.split(",");
            for (int i = 0; i < array.Length; i++)
            {
                this.hideMissArr.Add(array[i].ToUint());
            }
        }
        // Listed missions return here, before awards, description and the confirm flag are
        // touched.
        if (this.hideMissArr.IndexOf(misid) > -1)
        {
            return;
        }
        // Only plain missions get reward slots. A 'qamission' gets its description only when
        // needData holds a true 'qaok', and any other type leaves the text and button as they were
        // set before.
        if (this._curMisType == "mission")
        {
            this.set_award_data(this._curMisId);
            this._setMisDescAndTitle();
        }
        else if (this._curMisType == "qamission" && this._needMisData != null && this._needMisData.ContainsKey("qaok") && this._needMisData["qaok"]._bool)
        {
            this._setMisDescAndTitle();
        }
        // Cleared at the end of each full opening, so the next OK click can send one request
        // again.
        this._has_comfirm_mis = false;
    }

    /// <summary>
    /// Builds the level-entry prompt for an NPC with a 'lentry' config. It collects candidate
    /// levels, drops those whose mission, city-war or time checks fail, and writes text for the
    /// last one left, storing its id in _funData and setting state 4 so OK enters that level.
    /// </summary>
    public void EnterLevel(Cross.Variant npc_conf, uint npcid)
    {
        if (__Hitfix0_EnterLevel!=null) { __Hitfix0_EnterLevel(this, npc_conf, npcid); return; }

        string text = string.Empty;
        string htmlText = UIUtility.GetHtmlText("LGUINpcDialogImpl", "levelName");
        string[] array;
        List<Cross.Variant> list = new List<Cross.Variant>();
        Cross.Variant gNpcLentry = LoadConfigManager.clientGeneralConfig.get_npcLentry((int)npcid);
        // With a client entry whose first 'entergrp' is set, candidates are NPC lentry keys that
        // also appear in the group's comma-separated 'lvls'. Without a client entry, all lentry
        // values are taken. A client entry with no first group leaves the list empty, so par stays
        // 0.
        if (gNpcLentry != null && gNpcLentry["entergrp"][0] != null)
        {
            Cross.Variant lvlGrp = LoadConfigManager.clientGeneralConfig.GetLvlGrp((int)gNpcLentry["entergrp"][0]);
            string text2 = lvlGrp["lvls"]._str;
            array = text2.split(",");
            // Used as a set: each level id string maps to itself so that ContainsKey can test
            // membership.
            Cross.Variant variant = new Cross.Variant();
            for (int i = 0; i < array.Length; i++)
            {
                variant[array[i]] = array[i];
            }
            foreach (string text3 in npc_conf["lentry"]._dct)
            {
                if (variant.ContainsKey(text3))
                {
                    list.Add(text3);
                }
            }
        }
        else if (gNpcLentry == null)
        {
            list = npc_conf["lentry"]._arr;
        }
        uint num = 0u;
        uint par = 0u;
        // Each pass that reaches the end overwrites text and par. With candidates 101, 102 and 103
        // where 101 fails a check, the prompt describes 103.
        for (int j = 0; j < list.Count; j++)
        {
            num = (uint)list[j];
            Cross.Variant level_data = LoadConfigManager.svrLevelConfig.get_level_data(num);
            if (level_data == null)
            {
                continue;
            }
            // Skipped unless the required 'acceptmis' mission is currently accepted.
            if (level_data.ContainsKey("acceptmis"))
            {
                uint needid = (uint)level_data["acceptmis"];
                Cross.Variant accept_mis_info = GameDataManager.missionData.get_accept_mis_info(needid);
                if (accept_mis_info == null)
                {
                    continue;
                }
            }
            // Skipped once the 'finmis' mission is complete.
            if (level_data.ContainsKey("finmis"))
            {
                uint needid2 = (uint)level_data["finmis"];
                bool flag = GameDataManager.missionData.is_mis_has_complete(needid2);
                if (flag)
                {
                    continue;
                }
            }
            // A 'premis' of 0 means no prerequisite; any other id must already be complete.
            if (level_data.ContainsKey("premis"))
            {
                uint num2 = (uint)level_data["premis"];
                if (num2 > 0u)
                {
                    bool flag2 = GameDataManager.missionData.is_mis_has_complete(num2);
                    if (!flag2)
                    {
                        continue;
                    }
                }
            }
            // City-war levels need is_city_war to pass for their war and template ids; levels with
            // 'tmchk' are skipped while IsLvlClosed reports them closed.
            if (level_data.ContainsKey("cltwarid") && !GameDataManager.levelData.is_city_war((uint)level_data["cltwarid"], (uint)level_data["tpid"]))
            {
                continue;
            }
            if (level_data.ContainsKey("tmchk") && UIUtility.IsLvlClosed(level_data["tmchk"]._arr))
            {
                continue;
            }
            par = num;
            msg_lvls lvl_llid = GameDataManager.levelData.get_lvl_llid(num);
            text = DebugTrace.Printf(htmlText, new string[]
            {
                SystemManager.database.GetLanguagePark("levelName", (string)level_data["tpid"])
            });
            // An 'lmtp' of 2 appends the team message.
            if ((int)level_data["lmtp"] == 2)
            {
                string htmlText2 = UIUtility.GetHtmlText("LGUINpcDialogImpl", "teamMsg");
                text += htmlText2;
            }
            // A negative remaining count leaves out the count line. For a VIP with a positive
            // extra count, for example 2, the vip_cnt text formatted with 2 is inserted into the
            // remaining-count line.
            int num3 = GameDataManager.levelData.get_lvl_residue_cnt((uint)level_data["tpid"]);
            if (num3 >= 0)
            {
                string text4 = string.Empty;
                bool flag3 = GameDataManager.vipInfoData.isVip();
                if (flag3)
                {
                    int ltpcntByID = GameDataManager.vipInfoData.getLtpcntByID((int)level_data["tpid"]);
                    if (ltpcntByID != 0)
                    {
                        int num4 = ltpcntByID;
                        if (num4 > 0)
                        {
                            string languagePark = SystemManager.database.GetLanguagePark("LGUINpcDialogImpl", "vip_cnt");
                            languagePark = DebugTrace.Printf(languagePark, new string[]
                            {
                                num4.ToString()
                            });
                            text4 += languagePark;
                        }
                    }
                }
                string htmlText3 = UIUtility.GetHtmlText("LGUINpcDialogImpl", "lvl_remain_cnt");
                text += DebugTrace.Printf(htmlText3, new string[]
                {
                    num3.ToString(),
                    text4
                });
            }
            // When get_lvl_llid returns a record for this level, _notCreat is appended.
            if (lvl_llid == null)
            {
                text += string.Empty;
            }
            else
            {
                text += this._notCreat;
            }
        }
        // _funData is rebuilt on each call, so OK always uses the latest prompt.
        this._funData = APP.createGroup(new object[]
        {
            "npcid",
            npcid,
            "par",
            par
        });
        this._desc.text = text;
        this._desc2.text = text;
        this.adjustNextbtnState(4);
    }

    /// <summary>
    /// Shows the rewards of mission mid in both rows. When the mission config or award data is
    /// missing it returns early without touching the slots, which leaves the rows hidden by
    /// onOpenNpcMission.
    /// </summary>
    public void set_award_data(uint mid)
    {
        if (__Hitfix0_set_award_data!=null) { __Hitfix0_set_award_data(this, mid); return; }

        Cross.Variant mis_award = GameDataManager.missionData.get_mis_award(mid, -1, null);
        Cross.Variant mission_conf = LoadConfigManager.svrMissionConfig.get_mission_conf(mid, PlayerManager.characterInfo.camp);
        if (mission_conf == null)
        {
            return;
        }
        if (mis_award == null)
        {
            return;
        }
        Cross.Variant variant;
        // For missions with an 'rmis' value, each integer award gets a bonus from GetRmisAppwdExp:
        // amount + amount / 100 * exp with integer division. An amount of 250 with exp 10 gives
        // 250 + 2 * 10 = 270, and amounts below 100 get nothing extra. Non-integer values are
        // copied unchanged.
        if (mission_conf.ContainsKey("rmis") && mission_conf["rmis"]._int > 0)
        {
            int rmisAppwdExp = GameDataManager.rmissionData.GetRmisAppwdExp(mission_conf["rmis"]._int, mid);
            Cross.Variant variant2 = new Cross.Variant();
            for (int i = 0; i < mis_award.StrKeys.Count; i++)
            {
                string text = mis_award.StrKeys[i];
                variant2[text] = mis_award[text];
                if (variant2[text].isInteger)
                {
                    variant2[text] = mis_award[text]._int + mis_award[text]._int / 100 * rmisAppwdExp;
                }
            }
            variant = UIUtility.GetAwardItems(variant2);
        }
        else
        {
            variant = UIUtility.GetAwardItems(mis_award);
        }
        // An empty result falls back to the static 'awards'/'award' list in the mission config.
        if (variant.Count == 0)
        {
            variant = UIUtility.GetAwardItems(mission_conf["awards"]["award"]);
        }
        // In the first row, slot j shows award j: with three awards, slots 0 to 2 are shown and
        // slots 3 and 4 hidden. Awards past the fifth are not shown.
        for (int j = 0; j < this.awardItems.Length; j++)
        {
            if (j < variant._arr.Count)
            {
                this._awardItem.SetActive(true);
                this.awardItems[j].SetActive(true);
                this.awardItems[j].ShowAwdInfo(variant[j], false);
            }
            else
            {
                this.awardItems[j].SetActive(false);
                this.awardItems[j].SetActive(false);
            }
        }
        // In the second row all slots are hidden first. Then only the first four awards are
        // examined, and those whose tpid passes isShowInMisPanel are packed from slot 0, so awards
        // [A shown, B not, C shown] fill slots 0 and 1 with A and C. _awardItem2 becomes visible
        // even if none pass.
        for (int k = 0; k < this.awardItems2.Length; k++)
        {
            this.awardItems2[k].SetActive(false);
        }
        int num = 0;
        for (int l = 0; l < this.awardItems2.Length; l++)
        {
            if (l < variant._arr.Count)
            {
                this._awardItem2.SetActive(true);
                if (variant[l].ContainsKey("tpid") && LoadConfigManager.clientGeneralConfig.isShowInMisPanel(variant[l]["tpid"]._uint))
                {
                    this.awardItems2[num].SetActive(true);
                    this.awardItems2[num].ShowAwdInfo(variant[l], false);
                    num++;
                }
            }
        }
    }

    /// <summary>
    /// Picks the description and button state for the current NPC and mission in this priority: a
    /// dialog from needData's 'did' (state 3), a mission in state 2 or 3 (state 1), a known mission
    /// (state 2). With none of these, the NPC's own dialog text is shown and the button keeps its
    /// earlier state.
    /// </summary>
    protected void _setMisDescAndTitle()
    {
        if (__Hitfix0__setMisDescAndTitle!=null) { __Hitfix0__setMisDescAndTitle(this); return; }

        Cross.Variant mission_conf = LoadConfigManager.svrMissionConfig.get_mission_conf(this._curMisId, PlayerManager.characterInfo.camp);
        string text = SystemManager.database.GetLanguagePark("npcDialog", this._curNpcId.ToString());
        string[] array = null;
        string text2 = string.Empty;
        if (this._needMisData != null && this._needMisData.ContainsKey("did"))
        {
            text2 = LoadConfigManager.svrNpcConfig.get_dialog((uint)this._needMisData["did"]);
            if (!text2.IsNullOrEmpty())
            {
                array = text2.split("|");
            }
        }
        int mis_state = GameDataManager.missionData.get_mis_state(this._curMisId);

        if (array != null && array.Length != 0)
        {
            // The dialog is split on '|' and the piece that shift returns becomes the shown text.
            string text3 = array.shift<string>();
            text = text3;
            this.adjustNextbtnState(3);
        }
        else if (mis_state == 2 || mis_state == 3)
        {
            // Without a mission config the NPC dialog text stays, but the button still becomes
            // commit.
            if (mission_conf != null)
            {
                text = SystemManager.database.GetLanguagePark("misComplete", this._curMisId.ToString());
            }
            this.adjustNextbtnState(1);
        }
        else if (mission_conf != null)
        {
            text = SystemManager.database.GetLanguagePark("misDesc", this._curMisId.ToString());
            this.adjustNextbtnState(2);
        }
        this._desc.text = text;
        this._desc2.text = text;
        this.SetUpRenderQueue();
    }

    /// <summary>
    /// Returns the first 'fun' entry in the NPC's client config whose 'tp' is 'linkopen', or null
    /// when there is none or the NPC has no such config.
    /// </summary>
    protected Cross.Variant _getNpcLinkOpen(uint npcid)
    {
        if (__Hitfix0__getNpcLinkOpen!=null) { return __Hitfix0__getNpcLinkOpen(this, npcid); }

        Cross.Variant npcFunData = LoadConfigManager.clientGeneralConfig.GetNpcFunData(npcid);
        if (npcFunData != null)
        {
            List<Cross.Variant> list = npcFunData["fun"]._arr;
            for (int i = 0; i < list.Count; i++)
            {
                Cross.Variant variant = list[i];
                if ("linkopen" == (string)variant["tp"])
                {
                    return variant;
                }
            }
            return null;
        }
        return null;
    }

    /// <summary>
    /// NPCs listed for the current multi-level stage go through OpenNPCFun; all others open the
    /// given mission directly.
    /// </summary>
    public void OpenNpcFunOrMis(uint npcid, uint misid)
    {
        if (__Hitfix0_OpenNpcFunOrMis!=null) { __Hitfix0_OpenNpcFunOrMis(this, npcid, misid); return; }

        if (this._isInLvlNpc(npcid))
        {
            this.OpenNPCFun(npcid);
        }
        else
        {
            this.OpenNpcMission(npcid, misid, "mission", null);
        }
    }

    /// <summary>
    /// True only while in a level whose multi-level config for the player's camp lists npcid in a
    /// 'diff' entry. When the config has a 'camp' array, the diff list of the entry whose id equals
    /// the player's camp is used, and no matching entry gives false; otherwise the top-level 'diff'
    /// list is used.
    /// </summary>
    protected bool _isInLvlNpc(uint npcid)
    {
        if (__Hitfix0__isInLvlNpc!=null) { return __Hitfix0__isInLvlNpc(this, npcid); }

        bool result = false;
        if (!GameDataManager.levelData.in_level)
        {
            return false;
        }
        int current_lvl = GameDataManager.levelData.current_lvl;
        Cross.Variant multiLvlConf = LoadConfigManager.clientGeneralConfig.GetMultiLvlConf(current_lvl, (int)PlayerManager.characterInfo.camp);
        if (multiLvlConf == null)
        {
            return false;
        }
        List<Cross.Variant> list = null;
        int num = (int)PlayerManager.characterInfo.camp;
        if (multiLvlConf.ContainsKey("camp"))
        {
            List<Cross.Variant> list2 = multiLvlConf["camp"]._arr;
            for (int i = 0; i < list2.Count; i++)
            {
                Cross.Variant variant = list2[i];
                if ((int)variant["id"] == num)
                {
                    list = variant["diff"]._arr;
                    break;
                }
            }
        }
        else
        {
            list = multiLvlConf["diff"]._arr;
        }
        if (list != null)
        {
            for (int j = 0; j < list.Count; j++)
            {
                Cross.Variant variant2 = list[j];
                if (variant2.ContainsKey("npcid") && (uint)variant2["npcid"] == npcid)
                {
                    result = true;
                    break;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// A 'linkopen' function takes priority and runs its 'par' link instead of any dialog.
    /// Otherwise an NPC whose 'camp' differs from the player's shows a tip and opens nothing, and
    /// an NPC without data or without a camp falls through to OpenPanelWithOutMis.
    /// </summary>
    public void OpenNPCFun(uint npcid)
    {
        if (__Hitfix0_OpenNPCFun!=null) { __Hitfix0_OpenNPCFun(this, npcid); return; }

        Cross.Variant variant = this._getNpcLinkOpen(npcid);
        if (variant != null)
        {
            UrlTrigger.Linkfun(variant["par"]._str);
            return;
        }
        Cross.Variant npc_data = LoadConfigManager.svrNpcConfig.get_npc_data(npcid);
        if (npc_data != null && npc_data.ContainsKey("camp"))
        {
            uint camp = PlayerManager.characterInfo.camp;
            if ((uint)npc_data["camp"] != camp)
            {
                string languagePark = SystemManager.database.GetLanguagePark("LGUINpcDialogImpl", "camp");
                UIToolTipManager.Instance.ShowPopTipMessage(languagePark, PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0, false);
                return;
            }
        }
        this.OpenPanelWithOutMis((int)npcid);
    }

    /// <summary>
    /// Opens with the first mission that get_first_mis_npc returns for the NPC, or with 0 (no
    /// mission) when the result is empty.
    /// </summary>
    public void OpenPanelWithOutMis(int npcid)
    {
        if (__Hitfix0_OpenPanelWithOutMis!=null) { __Hitfix0_OpenPanelWithOutMis(this, npcid); return; }

        Cross.Variant variant = GameDataManager.missionData.get_first_mis_npc(npcid);
        if (variant.Count > 0)
        {
            this.OpenNpcMission((uint)npcid, variant._arr[0]._uint, "mission", null);
        }
        else
        {
            this.OpenNpcMission((uint)npcid, 0u, "mission", null);
        }
    }


    /// <summary>
    /// Sets both OK labels from the 'lan_panel' texts npc1 to npc4, or npc5 for 0 and any other
    /// value, and stores state for OnClickOk. A state outside 1 to 4 therefore both shows npc5 and
    /// makes OK close the pad.
    /// </summary>
    protected void adjustNextbtnState(int state = 0)
    {
        if (__Hitfix0_adjustNextbtnState!=null) { __Hitfix0_adjustNextbtnState(this, state); return; }

        switch (state)
        {
            case 1:

                this._btn_ok_text.text = SystemManager.database.GetLanguagePark("lan_panel", "npc1");
                this._btn_ok_text2.text = SystemManager.database.GetLanguagePark("lan_panel", "npc1");
                break;
            case 2:

                this._btn_ok_text.text = SystemManager.database.GetLanguagePark("lan_panel", "npc2");
                this._btn_ok_text2.text = SystemManager.database.GetLanguagePark("lan_panel", "npc2");
                break;
            case 3:
                this._btn_ok_text.text = SystemManager.database.GetLanguagePark("lan_panel", "npc3");
                this._btn_ok_text2.text = SystemManager.database.GetLanguagePark("lan_panel", "npc3");
                break;
            case 4:
                this._btn_ok_text.text = SystemManager.database.GetLanguagePark("lan_panel", "npc4");
                this._btn_ok_text2.text = SystemManager.database.GetLanguagePark("lan_panel", "npc4");
                break;
            default:
                this._btn_ok_text.text = SystemManager.database.GetLanguagePark("lan_panel", "npc5");
                this._btn_ok_text2.text = SystemManager.database.GetLanguagePark("lan_panel", "npc5");
                break;
        }
        this._btn_state = state;
    }

    /// <summary>
    /// Completion callback for a model under ladyguiderparent; it applies the panel's render queue
    /// at once instead of waiting up to two seconds for Update.
    /// </summary>
    private void OnGuideModelCreated()
    {
        if (__Hitfix0_OnGuideModelCreated!=null) { __Hitfix0_OnGuideModelCreated(this); return; }

        this.SetUpRenderQueue();
    }

    /// <summary>
    /// Same as OnGuideModelCreated, for models under modeCont.
    /// </summary>
    private void OnNpcModelCreated()
    {
        if (__Hitfix0_OnNpcModelCreated!=null) { __Hitfix0_OnNpcModelCreated(this); return; }

        this.SetUpRenderQueue();
    }
}
