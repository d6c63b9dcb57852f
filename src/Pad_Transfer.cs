/*
 * Drives the transfer panel for the character's next carrlvl. When the panel is shown, it reads
 * that level's entry from the per-carr transfer table and fills four things: the reward book and
 * skill slots, the attribute gains and up to three task slots. There are two paths. At carrlvl 13
 * with Isimmorta set, stat checks go through _refreshStepData, _setData and getMisStr. Otherwise
 * openCallback picks the current mission step with stepState, and _reflushData draws it through
 * showTransferItem and setMisDesc. setMisDesc gathers text lines in the shared _misDatas list
 * through getMissionContent and get_goal_detail, numbers them and hands them to showmisstep.
 * _curStep and _curMaxStep are set by openCallback and read by _reflushData, so that order keeps
 * the drawn step current.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Cross;
using NetSocket;
using NetSocket.Request;


public class Pad_Transfer : PadBase
{
    /// <summary>
    /// Turned on by setMisDesc only when _curStep is past _curMaxStep, meaning every mission step
    /// is done, and turned off on every other setMisDesc run.
    /// </summary>
    public GameObject Effect;
    public UILabel TransferTitle;
    /// <summary>
    /// Each task slot has a label array, of which only element 0 is written here, and a
    /// TextureManager status badge that showmisstep and _setData show, hide or load with a named
    /// texture.
    /// </summary>
    public UILabel[] FirstTaskArray;
    public UIButton[] FirstGotoButton;
    public TextureManager isFirstFinish;

    public UILabel[] SecondTaskArray;
    public UIButton[] SecondGotoButton;
    public TextureManager isSecondFinish;

    public UILabel[] ThirdTaskArray;
    public UIButton[] ThirdGotoButton;
    public TextureManager isThirdFinish;

    /// <summary>
    /// Parallel arrays filled by showAttAdd: slot k gets the name, the "+value" text and the icon
    /// of the k-th attribute found, so they need at least as many elements as attributes shown.
    /// </summary>
    public UILabel[] Property;//属性
    public UILabel[] PropertyValue;//属性值
    public UISprite[] PropertyIcon;//属性图标

    /// <summary>
    /// Slot 0 takes the first id from bkids through SetUpSkill, and slots 1 to 3 take up to three
    /// ids from skillid through SetSkill, so at least four items must be wired.
    /// </summary>
    public GuiBagItem[] skillItems;//经验书和技能书获得

    public UIGridAuto uiGridAuto;
    public TitleShow _titleShow;
    public UITexture MainBg;
    public UILabel lab_leftTog;
    public UILabel[] lab_rightPart;

    /// <summary>
    /// Passed by ShowPad to openCallback; it switches to the stat-check path only when the
    /// character's carrlvl is exactly 13.
    /// </summary>
    public bool Isimmorta = false;

    /// <summary>
    /// Index of the mission step shown; a value above _curMaxStep, the last step index, means all
    /// steps are finished.
    /// </summary>
    protected UInt32 _curStep = 0;
    protected int _curMaxStep = 0;
    private Variant _transferItem = null;
    /// <summary>
    /// Level numbers from the Reincarnation common config, loaded on first use and parsed with
    /// int.Parse; a target level equal to any entry but the last is skipped by adding one.
    /// </summary>
    private string[] carrTrans = null;
    protected string _curStepStr = string.Empty;
    protected string t_trans = string.Empty;
    protected string t_timeLeft = string.Empty;
    protected string t_misLose = string.Empty;
    /// <summary>
    /// Set when getMissionContent renders a timed mission whose finish time is still ahead, and
    /// reset at the start of each getMissionContent call.
    /// </summary>
    protected bool _has_tm_mis = false;
    protected string _newline = "\n";
    protected UInt32 _stepNum = 0;
    /// <summary>
    /// Text lines for the current step; setMisDesc gives each line that starts with a space a
    /// running number and indents the others as continuation lines.
    /// </summary>
    protected List<string> _misDatas = new List<string>();
    private string[] _curStepMis = new string[] { };
    /// <summary>
    /// Cached split of the gotonpc text at "_": element 0 goes before a linked NPC name and element
    /// 1 after it.
    /// </summary>
    private string[] strarr = null;
    /// <summary>
    /// Guards the one-time load of the t_goal_detail_* texts in get_goal_detail.
    /// </summary>
    protected Boolean _t_goal_detail_initFlag = false;
    protected String t_goal_detail_talk;
    protected String t_goal_detail_microclient;
    protected String t_goal_detail_itemUse;
    protected String t_goal_detail_aQuse;
    protected String t_goal_detail_kill;
    protected String t_goal_detail_kill_total;
    protected String t_goal_detail_Worldkill;
    protected String t_goal_detail_jionClan;
    protected String t_goal_detail_enterLvl;
    /// <summary>
    /// Fills the static labels once from the language table when the component wakes, before any
    /// ShowPad call.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        InitLabel();

    }
    

    /// <summary>
    /// Opening recomputes all content through openCallback and requests the uibg2 background
    /// asynchronously. The callback only assigns a non-null texture, and OnDisable unloads the same
    /// name.
    /// </summary>
    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            openCallback(Isimmorta);
            LuaHelper.LoadTexture("uibg2", delegate (Texture2D tex)
            {
                if (tex != null)
                {
                    MainBg.mainTexture = tex;
                }
            });
        }
    }

    /// <summary>
    /// The right-hand labels are filled only when exactly three are wired; any other count leaves
    /// them with their scene text.
    /// </summary>
    private void InitLabel()
    {
        lab_leftTog.text = SystemManager.database.GetLanguagePark("transferpanel", "transferpanellab3");
        if (lab_rightPart.Length == 3)
        {
            lab_rightPart[0].text = SystemManager.database.GetLanguagePark("transferpanel", "transferpanellab1");
            lab_rightPart[1].text = SystemManager.database.GetLanguagePark("transferpanel", "transferpanellab2");
            lab_rightPart[2].text = SystemManager.database.GetLanguagePark("transferpanel", "transferpanellab4");
        }
    }


    public void ClosePad()
    {
        ShowPad(false);
    }


    /// <summary>
    /// Shorthand for PlayerManager.characterInfo, read again on each access, so it follows the
    /// current character.
    /// </summary>
    public RoleInfo self
    {
        get { return PlayerManager.characterInfo; }
    }

    protected override void OnEnable()
    {
        base.OnEnable();

    }

    /// <summary>
    /// Releases the background requested in ShowPad and makes the main GUI and bag panel rerun
    /// their transfer and transmigration rules every time this pad is disabled.
    /// </summary>
    protected override void OnDisable()
    {
        base.OnDisable();

        LuaHelper.UnloadObject("uibg2", false);
        GUIManager.MainGUIPanel.TransferIconRule();
        GUIManager.MainGUIPanel.TransmigrationIconRule();
        GUIManager.BagPanel.SetTransShow();
    }

    /// <summary>
    /// Looked up by carr and camp on first access, then cached in _transferItem; a null result is
    /// not kept, so the lookup repeats next time. Its "item" child is indexed by carrlvl everywhere
    /// below.
    /// </summary>
    public Variant TransferItem
    {
        get
        {
            if (_transferItem == null)
            {
                _transferItem = LoadConfigManager.clientGeneralConfig.GetTransferItem((UInt32)PlayerManager.characterInfo.carr, PlayerManager.characterInfo.camp);
            }
            return _transferItem;
        }
    }

    /// <summary>
    /// Entry point for refreshing the panel; it sets the step fields before any drawing.
    /// </summary>
    public void openCallback(bool immorta = false)
    {
        // When isMaxCarrlvl reports no further level, the method returns without drawing, and the
        // panel keeps whatever it showed before.
        if (isMaxCarrlvl())
        {
            return;
        }

        if (carrTrans == null)
        {
            carrTrans = LoadConfigManager.clientGeneralConfig.GetCommonConf("Reincarnation")._str.split(",");
        }
        int nCarr = self.carr;
        // Stat-check path: level 14's "step" entries are checked against player stats rather than
        // mission ids.
        if (self.carrlvl == 13 && immorta != false)
        {
            immorta = false;
            var transferItem = this.TransferItem;
            int nCarrlvl = self.carrlvl + 1;
            // Needs at least 14 entries under item and a step key on entry 14, otherwise nothing
            // is drawn.
            if ((transferItem["item"].Count < nCarrlvl) || !transferItem["item"][nCarrlvl].ContainsKey("step"))
            {
                return;
            }

            var arrData = transferItem["item"][nCarrlvl]["step"];
            int fincnt = 0;
            Dictionary<int, SetpSateLists> mis = null;
            string[] bookdata = null;
            string[] skilldata = null;

            // finCnt and mis come from _refreshStepData. Book and skill ids are comma lists, and
            // _setData draws nothing if either key is missing.
            this._refreshStepData(arrData, out fincnt, out mis);
            bookdata = this.GetStringData(transferItem["item"][nCarrlvl], "bkids");
            skilldata = this.GetStringData(transferItem["item"][nCarrlvl], "skillid");
            this._setData(fincnt, mis, bookdata, skilldata);
            this.showTransferItem((uint)nCarr, (uint)nCarrlvl, self.camp);
        }
        else
        {

            // The target level is the next one, moved past reincarnation levels in list order.
            // With carrTrans 5,10 and carrlvl 4, target 5 matches entry 0, which is not the last,
            // so it becomes 6. With carrlvl 9, target 10 is the last entry and stays. With 5,6,10,
            // target 5 becomes 6, then entry 1 matches and it becomes 7.
            int carrlvl = self.carrlvl + 1;
            for (int i = 0; i < this.carrTrans.Length; i++)
            {
                if (carrlvl == int.Parse(this.carrTrans[i]))
                {
                    if (i != this.carrTrans.Length - 1)
                    {
                        carrlvl++;
                    }
                }
            }

            Variant item = this.TransferItem;
            // Indexing assumes the table has an entry for the target level; a missing mis list
            // ends the refresh.
            Variant arrMis = item["item"][carrlvl]["mis"];
            if (arrMis == null)
            {
                return;
            }

            int quantity = 0;
            // Steps are scanned in order. The first step in progress (state 1) becomes current and
            // stops the scan, and finished steps (state 2) are counted. stepState runs up to twice
            // per step.
            for (int i = 0; i < arrMis.Length; i++)
            {
                if (this.stepState(i, carrlvl) == 1)
                {
                    _curStep = (uint)i;
                    break;
                }
                else if (this.stepState(i, carrlvl) == 2)
                {
                    quantity++;
                }
            }
            this._curMaxStep = arrMis.Length - 1;

            // With three steps all finished, quantity is 3 and _curMaxStep is 2, so _curStep
            // becomes 3 and setMisDesc shows everything done. If no step is in progress and fewer
            // are finished, _curStep keeps its earlier value, which starts at 0.
            if (quantity >= _curMaxStep)
            {
                _curStep = (uint)quantity;
            }
            _reflushData();
        }


    }

    /// <summary>
    /// Returns the comma list stored under name without empty pieces, or null when the key is
    /// absent; a null makes _setData return early.
    /// </summary>
    private string[] GetStringData(Variant transferItem, string name)
    {
        string[] strData = null;
        if (transferItem.ContainsKey(name))
        {
            strData = this.splitWithoutNull((string)transferItem[name], ",");
        }
        return strData;
    }

    /// <summary>
    /// Reports true when there is no transfer table, when carrlvl is 14 or more, or when the table
    /// has no entry for carrlvl + 1.
    /// </summary>
    protected bool isMaxCarrlvl()
    {
        var item = this.TransferItem;
        if (item == null)
            return true;

        int nCarrlvl = self.carrlvl;
        if (nCarrlvl >= 14 || item["item"][nCarrlvl + 1] == null)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Maps an attchk name to the player's current number, for comparison with min, max or equal,
    /// and returns that name's text from the dengxian language group through desc. Unknown names,
    /// chapter_line_lvl and gs_eqp_bpt yield 0.
    /// </summary>
    private int get_value(string str, out string desc)
    {
        desc = SystemManager.database.GetLanguagePark("dengxian", str);
        if (str == "level")
        {
            return (int)self.level;
        }
        else if (str == "combt")
        {
            return self.combpt;
        }
        else if (str == "education_num")
        {
            List<education> edus = GameDataManager.educationData.GetEduData();

            // The count of education entries, or 0 when the list is null.
            return edus == null ? 0 : edus.Count;
        }
        else if (str == "pet_breeder_lvl")
        {
            return (int)self.pet_breeder_lvl;
        }
        else if (str == "noblv")
        {
            // Example: noblv 3 with a break level of 2 gives 3 + 2*5 = 13.
            return (int)self.noblv + (int)GameDataManager.playerFunData.Nobility_break_lvl * 5;
        }
        else if (str == "pro_shield_llvl")
        {
            return (int)self.pro_shield.line * 100 + (int)self.pro_shield.line_lvl;
        }
        else if (str == "marry_lv")
        {
            s2c_marry_res info = GameDataManager.marryData.getlocakMarryData();
            // With no marriage data the value is 0, so any positive min stays unmet.
            return info == null ? 0 : info.lvl;
        }
        else if (str == "wear_eqp_flvl_10")
        {
            return PlayerManager.bagPacks.GetEquipFlvl_10();
        }
        else if (str == "eqp_grdlvl_total_lvl")
        {
            return self.eqp_grdlvl_total_lvl;
        }
        else if (str == "eqp_talent_total_lvl")
        {
            return (int)self.eqp_talent_total_lvl;
        }
        else if (str == "eqp_fh_total_lvl")
        {
            return (int)self.eqp_fh_total_lvl;
        }
        else if (str == "chapter_line")
        {
            return (int)GameDataManager.levelData.get_lvlmis_data().chapter;
        }
        else if (str == "chapter_line_lvl")
        {
        }
        else if (str == "gs_eqp_bpt")
        {
        }
        else if (str == "eqp_suit_total_lvl")
        {
            return self.eqp_suit_total_lvl;
        }

        return 0;
    }

    /// <summary>
    /// Returns 2 when every parsable mission id of the step is completed, which includes an empty
    /// id list. It returns 1 when the step is unfinished but no earlier step blocks it, and 0 when
    /// it is unfinished and the earlier step's missions are not all completed. Ids that fail
    /// UInt32.TryParse are ignored.
    /// </summary>
    protected int stepState(int step, int carrlvl)
    {
        int nCamp = (int)self.camp;// 出师任务 0：未完成， 1: 进行中， 2: 已完成
        var item = this.TransferItem;
        var arrData = item["item"][carrlvl]["mis"];
        string[] strTmp = this.splitWithoutNull(arrData[step]["misid"]._str, ",");
        int bSate = 0;

        bool bOriginFin = true;
        for (int j = 0; j < strTmp.Length; ++j)
        {
            UInt32 misid = 0;
            if (UInt32.TryParse(strTmp[j], out misid))
            {
                if (!GameDataManager.missionData.is_mis_has_complete(misid))
                {
                    bOriginFin = false;
                }
            }
        }

        bool bPreStepFinish = true;
        bool bPreStepNeedFinish = true;
        // The earlier step is checked only when step > 0 and the current step's own id list has at
        // least step entries. Otherwise the earlier step counts as not required, which gives state
        // 1 for an unfinished step.
        if ((step > 0 && step <= strTmp.Length && strTmp[step - 1] != string.Empty))
        {
            string[] strSubTmp = this.splitWithoutNull(arrData[step - 1]["misid"]._str, ",");
            bPreStepNeedFinish = true;
            for (int j = 0; j < strSubTmp.Length; ++j)
            {
                UInt32 misid = 0;
                if (UInt32.TryParse(strSubTmp[j], out misid))
                {
                    if (!GameDataManager.missionData.is_mis_has_complete(misid))
                    {
                        bPreStepFinish = false;
                    }
                }
            }
        }
        else
        {
            bPreStepNeedFinish = false;
        }

        if (bOriginFin)
        {
            bSate = 2;
        }
        else
        {
            if (!bOriginFin && (!bPreStepNeedFinish || bPreStepFinish))
            {
                bSate = 1;
            }
            else if (!bOriginFin && (bPreStepNeedFinish && !bPreStepFinish))
            {
                bSate = 0;
            }
        }
        return bSate;
    }

    // 刷新任务状态
    private void _refreshStepData(Variant arrData, out int finCnt, out Dictionary<int, SetpSateLists> MisStep)
    {
        Variant arrMis = arrData;
        finCnt = 0;

        MisStep = new Dictionary<int, SetpSateLists>();

        bool bFatherFin = true;
        for (int i = 0; i < arrMis.Count; ++i)
        {
            SetpSateLists setpData = new SetpSateLists();

            if (arrMis[i].ContainsKey("attchk")) //步骤完成判定
            {
                Variant setp = arrMis[i]["attchk"];
                int finished = 0;
                int all = setp.Count;
                List<setpState> states = new List<setpState>();

                for (int j = 0; j < setp.Count; ++j)
                {
                    setpState subStep = new setpState();
                    Variant subData = setp[j];

                    if (!subData.ContainsKey("name"))
                    {
                        UnityEngine.Debug.LogError("Error,Transfer attchk name is emtpy or null ");
                        return;
                    }

                    string desc = string.Empty;
                    bool bStepFinished = false;

                    // The value is read for every check, although carrlvl, finmis and autofinlvl
                    // compare other data.
                    int value = get_value((string)subData["name"], out desc);
                    if (subData["name"]._str == "carrlvl")
                    {
                        desc = DebugTrace.Printf(desc, new string[] { (string)subData["equal"] });
                        if (self.carrlvl >= (int)subData["equal"])
                        {
                            bStepFinished = true;
                            finished++;
                        }
                    }
                    else if (subData["name"]._str == "finmis")
                    {
                        desc = DebugTrace.Printf(desc, new string[] { (string)subData["equal"] });
                        if (GameDataManager.missionData.is_mis_complete((int)subData["equal"]))
                        {
                            bStepFinished = true;
                            finished++;
                        }
                    }
                    else if (subData["name"]._str == "autofinlvl")
                    {
                        if (self.autofinlvl > 0)
                        {
                            bStepFinished = true;
                            finished++;
                        }
                    }
                    else if (subData.ContainsKey("min") || subData.ContainsKey("max"))
                    {
                        // For these stats the min is shown as two numbers. pet_breeder_lvl and
                        // marry_lv use min/5+1 and min%5, so 12 gives 3 and 2. noblv uses min/5
                        // and min%5, so 13 gives 2 and 3. pro_shield_llvl uses min/100 and
                        // min%100.
                        if (subData.ContainsKey("min"))
                        {
                            if (subData["name"]._str == "pet_breeder_lvl")
                            {
                                int line = (int)subData["min"] / 5 + 1;
                                int module = (int)subData["min"] % 5;
                                desc = DebugTrace.Printf(desc, new string[] { line.ToString(), module.ToString() });
                            }
                            else if (subData["name"]._str == "pro_shield_llvl")
                            {
                                int line = (int)subData["min"] / 100;
                                int module = (int)subData["min"] % 100;
                                desc = DebugTrace.Printf(desc, new string[] { line.ToString(), module.ToString() });
                            }
                            else if (subData["name"]._str == "marry_lv")
                            {
                                int line = (int)subData["min"] / 5 + 1;
                                int module = (int)subData["min"] % 5;
                                desc = DebugTrace.Printf(desc, new string[] { line.ToString(), module.ToString() });
                            }
                            else if (subData["name"]._str == "noblv")
                            {
                                int line = (int)subData["min"] / 5;
                                int module = (int)subData["min"] % 5;
                                desc = DebugTrace.Printf(desc, new string[] { line.ToString(), module.ToString() });
                            }
                            else
                            {
                                desc = DebugTrace.Printf(desc, new string[] { (string)subData["min"] });
                            }
                            if (value >= (int)subData["min"])
                            {
                                bStepFinished = true;
                                finished++;
                            }
                        }
                        // When both min and max are present, either one passing marks the check
                        // finished; `finished` is recounted from the checks below.
                        if (subData.ContainsKey("max"))
                        {
                            desc = DebugTrace.Printf(desc, new string[] { (string)subData["max"] });
                            // max is exclusive: the value must be strictly below it.
                            if (value < (int)subData["max"])
                            {
                                bStepFinished = true;
                                finished++;
                            }
                        }
                    }
                    else if (subData.ContainsKey("equal"))
                    {
                        desc = DebugTrace.Printf(desc, new string[] { (string)subData["equal"] });
                        if (value == (int)subData["equal"])
                        {
                            bStepFinished = true;
                            finished++;
                        }
                    }

                    subStep.Id = j;
                    subStep.Desc = desc;
                    subStep.Finished = bStepFinished;
                    states.Add(subStep);
                }

                finished = states.FindAll(s => s.Finished).Count;
                if (all == finished) //全部完成
                {
                    if (bFatherFin)
                    {
                        finCnt++;
                    }
                }

                // bFatherFin carries whether this step finished, so the next finished step adds to
                // finCnt only if every earlier step with checks did. For steps finished,
                // unfinished, finished, finCnt is 1.
                bFatherFin = all == finished;
                setpData.SetpList = states;
                // A step with an empty attchk list counts as finished, since 0 >= 0.
                setpData.Fined = finished >= all;
            }

            MisStep.Add(i, setpData);
        }
    }

    /// <summary>
    /// Draws the stat-check path: the reward book and skills, then the text of the first unfinished
    /// step in the slot matching the number of leading finished steps. Slots before it get finished
    /// badges and slots after it get unfinished badges. If any input is null, nothing is drawn.
    /// </summary>
    private void _setData(int fincnt, Dictionary<int, SetpSateLists> mis, string[] bookdata, string[] skilldata)
    {
        if (mis == null || bookdata == null || skilldata == null)
        {
            return;
        }

        // 奖励技能书和技能
        if (bookdata != null && bookdata.Length > 0)
        {
            this.SetUpSkill(bookdata[0]);
        }
        this.SetSkill(skilldata);

        // 任务显示
        int isFinished = 0;
        // Counts leading Fined steps by key 0, 1 and so on; the first unfinished step stops the
        // count, so later finished steps don't move the slot.
        for (int i = 0; i < mis.Count; ++i)
        {
            if (mis[i].Fined)
            {
                isFinished++;
            }
            else// 只显示一条
            {
                break;
            }
        }

        string desc = this.getMisStr(isFinished, mis);
        // A count above 3 matches no branch and leaves the labels and badges as they were.
        if (isFinished == 0)
        {
            FirstTaskArray[0].text = desc;
            SecondTaskArray[0].text = string.Empty;
            this.isSecondFinish.gameObject.SetActive(true);
            this.isSecondFinish.LoadTextureNow("weiwancheng");
            ThirdTaskArray[0].text = string.Empty;
            this.isThirdFinish.gameObject.SetActive(true);
            this.isThirdFinish.LoadTextureNow("weiwancheng");
            this.isFirstFinish.gameObject.SetActive(false);
        }
        else if (isFinished == 1)
        {
            this.isFirstFinish.gameObject.SetActive(true);
            this.isFirstFinish.LoadTextureNow("yiwancheng");
            FirstTaskArray[0].text = string.Empty;
            SecondTaskArray[0].text = desc;
            ThirdTaskArray[0].text = string.Empty;
            this.isThirdFinish.gameObject.SetActive(true);
            this.isThirdFinish.LoadTextureNow("weiwancheng");
            this.isSecondFinish.gameObject.SetActive(false);
        }
        else if (isFinished == 2)
        {
            FirstTaskArray[0].text = string.Empty;
            this.isFirstFinish.gameObject.SetActive(true);
            this.isFirstFinish.LoadTextureNow("yiwancheng");
            SecondTaskArray[0].text = string.Empty;
            this.isSecondFinish.gameObject.SetActive(true);
            this.isSecondFinish.LoadTextureNow("yiwancheng");
            ThirdTaskArray[0].text = desc;
            this.isThirdFinish.gameObject.SetActive(false);
        }
        else if (isFinished == 3)
        {
            FirstTaskArray[0].text = string.Empty;
            this.isFirstFinish.gameObject.SetActive(true);
            this.isFirstFinish.LoadTextureNow("yiwancheng");
            SecondTaskArray[0].text = string.Empty;
            this.isSecondFinish.gameObject.SetActive(true);
            this.isSecondFinish.LoadTextureNow("yiwancheng");
            ThirdTaskArray[0].text = string.Empty;
            this.isThirdFinish.gameObject.SetActive(true);
            this.isThirdFinish.LoadTextureNow("yiwancheng");
        }
        this.uiGridAuto.enabled = true;
    }

    /// <summary>
    /// Lists each check of the step at index fincnt, with its description and the complete or
    /// nocomplete text on its own line. Returns empty when fincnt equals the step count.
    /// </summary>
    private string getMisStr(int fincnt, Dictionary<int, SetpSateLists> mis)
    {
        string desc = string.Empty;
        if (fincnt == mis.Count) // 所有任务已经完成
        {
            desc = string.Empty;
        }
        else
        {
            for (int i = 0; i < mis[fincnt].SetpList.Count; ++i)
            {
                string state = mis[fincnt].SetpList[i].Finished ? SystemManager.database.GetLanguagePark("ui_text", "complete") : SystemManager.database.GetLanguagePark("ui_text", "nocomplete");
                desc += mis[fincnt].SetpList[i].Desc + "   " + state + "\n";
            }
        }
        return desc;
    }

    /// <summary>
    /// Example: "a,,b," with "," gives ["a","b"], so callers can parse ids without empty-string
    /// guards.
    /// </summary>
    protected string[] splitWithoutNull(string sou, string s)
    {
        string[] tempList = sou.split(s);
        List<string> list = new List<string>();
        for (int i = 0; i < tempList.Length; i++)
        {
            if (tempList[i] != string.Empty)
            {
                list.Add(tempList[i]);
            }
        }
        return list.ToArray();
    }

    public void showTransfer(uint value)
    {
        int carr = self.carr;
        string msg = SystemManager.database.GetLanguagePark("transfer", "cando_" + carr + "_" + value);

        msg = LoadConfigManager.clientGeneralConfig.TransToSuperText(msg);
    }


    /// <summary>
    /// Redraws the mission path for the current _curStep and _curMaxStep. It does nothing while the
    /// GameObject is inactive, and it reads the step fields that openCallback sets.
    /// </summary>
    public void _reflushData()
    {
        if (!gameObject.activeSelf)
        {
            return;
        }

        if (carrTrans == null)
        {
            carrTrans = LoadConfigManager.clientGeneralConfig.GetCommonConf("Reincarnation")._str.split(",");

        }
        // The same target-level computation as openCallback; the two must match, or the drawn
        // level and the checked steps would differ.
        int carrlvl = self.carrlvl + 1;
        for (int i = 0; i < carrTrans.Length; i++)
        {
            if (carrlvl == int.Parse(carrTrans[i]))
            {
                if (i != carrTrans.Length - 1)
                {
                    carrlvl++;
                }
            }

        }

        int carr = self.carr;
        int camp = (int)self.camp;

        Variant item = this.TransferItem;
        // If the target level has no config entry, the panel is left unchanged.
        if (item["item"][carrlvl] == null)
        {
            return;
        }

        string[] bookdata;
        // bookdata[0] is read directly, so bkids must hold at least one id when the key exists.
        if (item["item"][carrlvl].ContainsKey("bkids"))
        {
            bookdata = this.splitWithoutNull((string)item["item"][carrlvl]["bkids"], ",");
            this.SetUpSkill(bookdata[0]);
        }
        string[] skilldata;
        if (item["item"][carrlvl].ContainsKey("skillid"))
        {
            skilldata = this.splitWithoutNull(item["item"][carrlvl]["skillid"]._str, ",");
            this.SetSkill(skilldata);
        }

        Variant mis = item["item"][carrlvl]["mis"];
        Variant avatar = item["item"][carrlvl]["avatar"];

        // Attributes are drawn first, then setMisDesc fills the task slots from the target level's
        // mis list.
        showTransferItem((uint)carr, (uint)carrlvl, (uint)camp);
        setMisDesc(mis);
    }


    /// <summary>
    /// Puts the reward book id in slot 0; the id must be numeric for int.Parse.
    /// </summary>
    public void SetUpSkill(string skill)
    {
        skillItems[0].SetValue(int.Parse(skill));

    }
    /// <summary>
    /// Fills slots 1 to 3 with the first three skill ids and hides the slots with no id; ids beyond
    /// three are ignored. For each shown slot it hides child 2 and sets the sprite of child 4's
    /// UISprite, so the item's transform needs at least five children.
    /// </summary>
    public void SetSkill(string[] skills)
    {
        for (int i = 0; i < 3; i++)
        {
            if (i < skills.Length)
            {
                skillItems[i + 1].SetActive(true);
                skillItems[i + 1].SetValue(int.Parse(skills[i]));
                skillItems[i + 1].transform.GetChild(2).gameObject.SetActive(false);
                skillItems[i + 1].transform.GetChild(4).GetComponent<UISprite>().spriteName = "技能框";
            }
            else
            {
                skillItems[i + 1].SetActive(false);

            }
        }
    }
    /// <summary>
    /// Shows the title and the attribute gain for reaching carrlvl. At level 1 or below, the full
    /// level-1 table is shown. Above that, the previous level's value is subtracted from each
    /// attribute that appears in both tables, so hp 500 at level 3 and 300 at level 2 shows +200.
    /// </summary>
    public void showTransferItem(UInt32 carr, UInt32 carrlvl, UInt32 camp)
    {

        Variant confs = LoadConfigManager.svrGeneralConfig.GetCarrlvl((int)carr);

        string tempKey = string.Empty;
        string pproStrKey = string.Empty;

        Variant the_atts = new Variant();

        if (carrlvl <= 1)
        {
            the_atts = confs["carrlvl"][1]["att"][0].clone();
        }
        else if (carrlvl > 1)
        {
            Variant the_latt = confs["carrlvl"][(int)carrlvl]["att"][0].clone();
            Variant the_forlatt = confs["carrlvl"][(int)carrlvl - 1]["att"][0].clone();
            Variant the_latt_ex = new Variant();

            for (int m = 0; m < the_latt.StrKeys.Count; m++)
            {
                for (int n = 0; n < the_forlatt.StrKeys.Count; n++)
                {

                    // Entries are paired by key name through StrKeys, and the subtraction is
                    // written at the position of the current level's key.
                    if (the_forlatt.StrKeys[n] == the_latt.StrKeys[m])
                    {
                        the_latt[m] = the_latt[m]._int - the_forlatt[n]._int;
                        break;
                    }
                }
            }
            the_atts = the_latt;
        }

        // The title joins the transfar_<level> text and the carr_<camp>_<carr>_<level> name,
        // separated by two spaces.
        TransferTitle.text = SystemManager.database.GetLanguagePark("transfer", "transfar_" + carrlvl) + "  " + SystemManager.database.GetLanguagePark("carr", "carr_" + camp + "_" + carr + "_" + carrlvl);

        string transferArww_before = tempKey;//需要显示的转世看板娘当前持有字符
        string transferArww_after = pproStrKey;//下一级需要显示的转世看板娘持有字符
        Variant carrAttObj = new Variant();
        // Packs atts together with the two strings, which are empty here, under transferlvl and
        // transfer_af; showAttAdd reads only atts.
        carrAttObj =
        APP.createGroup(new object[] { "atts", the_atts, "transferlvl", transferArww_before, "transfer_af", transferArww_after });
        showAttAdd(carr, carrAttObj, carrlvl);
    }

    /// <summary>
    /// Hides every icon, then walks Pad_Cloak._attsSortArr in order and fills the next free slot
    /// for each attribute present, so the display order follows that array and not the config.
    /// </summary>
    protected void showAttAdd(UInt32 carr, Variant carrAttObj, UInt32 carrlvl)
    {

        string str = string.Empty;
        string numStr = string.Empty;
        int index = 0;
        for (int i = 0; i < PropertyIcon.Length; i++)
        {
            PropertyIcon[i].cachedGameObject.SetActive(false);
        }
        for (int i = 0; i < Pad_Cloak._attsSortArr.Length; i++)
        {
            if (carrAttObj["atts"].ContainsKey(Pad_Cloak._attsSortArr[i]))
            {
                Variant val = carrAttObj["atts"][Pad_Cloak._attsSortArr[i]];
                str = string.Format("{0}", SystemManager.database.GetLanguagePark("att_mod_name", Pad_Cloak._attsSortArr[i]));
                // Values flagged by IsThousand are divided by 10 with integer division and shown
                // with a percent sign, so 155 shows as 15%.
                if (LoadConfigManager.clientGeneralConfig.IsThousand(Pad_Cloak._attsSortArr[i]))
                {
                    numStr = string.Format("{0}%", val._int / 10);
                }
                else
                {
                    numStr = string.Format("{0}", val._int.ToString());
                }
                PropertyIcon[index].cachedGameObject.SetActive(true);
                // Only four attribute keys set a sprite; any other attribute keeps whatever sprite
                // its slot last had.
                if (Pad_Cloak._attsSortArr[i].Equals("atk_in_add"))
                {
                    PropertyIcon[index].spriteName = "攻击";
                }
                else if (Pad_Cloak._attsSortArr[i].Equals("def_in_add"))
                {
                    PropertyIcon[index].spriteName = "防御";
                }
                else if (Pad_Cloak._attsSortArr[i].Equals("hp_in_add"))
                {
                    PropertyIcon[index].spriteName = "生命";
                }
                else if (Pad_Cloak._attsSortArr[i].Equals("mp_add"))
                {
                    PropertyIcon[index].spriteName = "内力";
                }
                PropertyIcon[index].MakePixelPerfect();
                Property[index].text = str + ":";
                PropertyValue[index].text = "+" + numStr;
                index++;
            }
        }
    }

    /// <summary>
    /// Fills the task slots from the current step's missions by rebuilding _misDatas, numbering it
    /// and passing the text to showmisstep.
    /// </summary>
    private void setMisDesc(Variant arr)
    {
        _misDatas.Clear();
        // Past the last step, all three slots are shown as finished with the effect on, and no
        // mission text is built.
        if (_curStep > _curMaxStep)
        {
            showmisstep(3, string.Empty, 3);
            Effect.SetActive(true);
            return;
        }

        Effect.SetActive(false);
        MissionData missionDatas = GameDataManager.missionData;
        // Ids of the current step; _curStep must be a valid index into arr here.
        this._curStepMis = this.splitWithoutNull(arr[(int)_curStep]["misid"]._str, ",");

        bool hasMis = false;
        bool cnAccept = false;
        int misIndex = 0;
        foreach (string misId in this._curStepMis)
        {
            // For each id: an acceptable mission adds its lines and sets cnAccept. An accepted one
            // first goes through finMission, then adds its lines and sets hasMis. A completed one
            // adds its lines. UInt32.Parse needs every id to be numeric.
            missionDatas.is_attchk_commit_mis(UInt32.Parse(misId));
            if (missionDatas.is_accept_able_mis_by_id(UInt32.Parse(misId)))
            {
                getMissionContent(UInt32.Parse(misId));
                cnAccept = true;
            }

            if (missionDatas.is_accepted_mis(UInt32.Parse(misId)))
            {
                finMission(UInt32.Parse(misId));
                getMissionContent(UInt32.Parse(misId));
                hasMis = true;
            }

            if (missionDatas.is_mis_has_complete(UInt32.Parse(misId)))
            {
                getMissionContent(UInt32.Parse(misId));
            }

            misIndex++;
        }

        string desc = string.Empty;
        int index = 1;

        string tmp = string.Empty;
        // A line starting with a space gets a colored running number 1, 2 and so on, and the
        // others get six spaces so they sit under the numbered line. Substring(0, 1) needs every
        // line to be non-empty.
        for (int msgLp = 0; msgLp < _misDatas.Count; msgLp++)
        {
            if (_misDatas[msgLp].Substring(0, 1) == " ")
            {
                tmp = "[410c00]" + index + "：[-]";
                index++;
            }
            else
            {
                tmp = "      ";
            }

            _misDatas[msgLp] = tmp + _misDatas[msgLp];
            desc += _misDatas[msgLp] + "\n";
        }
        showmisstep((int)_curStep, desc, _curMaxStep);

        // At step 0 with no acceptable or accepted mission, the slots are overwritten by the
        // per-level hint from showmisstep(-1).
        if (!cnAccept && !hasMis && _curStep == 0)
        {
            showmisstep(-1, string.Empty, _curMaxStep);
        }
        this.uiGridAuto.enabled = true;
    }
   
    /// <summary>
    /// Clears all three slots and badges, then fills one layout. step -1 puts a text chosen by
    /// carrlvl in the first slot. Steps 0 to 2 put str in the matching slot, with finished badges
    /// before it and unfinished badges after. Step 3 puts str in the third slot and marks all three
    /// finished. Any other value leaves the slots cleared.
    /// </summary>
    protected void showmisstep(int step, string str, int _maxStep)
    {

        this.isFirstFinish.gameObject.SetActive(false);
        this.isSecondFinish.gameObject.SetActive(false);
        this.isThirdFinish.gameObject.SetActive(false);
        FirstTaskArray[0].text = string.Empty;
        SecondTaskArray[0].text = string.Empty;
        ThirdTaskArray[0].text = string.Empty;

        if (step == -1)
        {
            // carrlvl 0 to 15 map to transfer1 to transfer16, and any other value uses transfer17.
            switch (PlayerManager.characterInfo.carrlvl)
            {
                case 0:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer1");
                    break;
                case 1:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer2");
                    break;
                case 2:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer3");
                    break;
                case 3:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer4");
                    break;
                case 4:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer5");
                    break;
                case 5:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer6");
                    break;
                case 6:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer7");
                    break;
                case 7:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer8");
                    break;
                case 8:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer9");
                    break;
                case 9:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer10");
                    break;
                case 10:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer11");
                    break;
                case 11:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer12");
                    break;
                case 12:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer13");
                    break;
                case 13:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer14");
                    break;
                case 14:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer15");
                    break;
                case 15:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer16");
                    break;
                default:
                    FirstTaskArray[0].text = SystemManager.database.GetLanguagePark("lan_panel", "transfer17");
                    break;

            }

            // The hint layout leaves the first badge hidden and marks the second and third slots
            // as unfinished.
            this.isFirstFinish.gameObject.SetActive(false);
            SecondTaskArray[0].text = string.Empty;
            this.isSecondFinish.gameObject.SetActive(true);
            this.isSecondFinish.LoadTextureNow("weiwancheng");
            ThirdTaskArray[0].text = string.Empty;
            this.isThirdFinish.gameObject.SetActive(true);
            this.isThirdFinish.LoadTextureNow("weiwancheng");
        }
        else
        {
            switch (step)
            {
                case 0:
                    FirstTaskArray[0].text = str;
                    SecondTaskArray[0].text = string.Empty;
                    this.isSecondFinish.gameObject.SetActive(true);
                    this.isSecondFinish.LoadTextureNow("weiwancheng");
                    ThirdTaskArray[0].text = string.Empty;
                    this.isThirdFinish.gameObject.SetActive(true);
                    this.isThirdFinish.LoadTextureNow("weiwancheng");
                    break;
                case 1:
                    this.isFirstFinish.gameObject.SetActive(true);
                    this.isFirstFinish.LoadTextureNow("yiwancheng");
                    FirstTaskArray[0].text = string.Empty;
                    SecondTaskArray[0].text = str;
                    ThirdTaskArray[0].text = string.Empty;
                    this.isThirdFinish.gameObject.SetActive(true);
                    this.isThirdFinish.LoadTextureNow("weiwancheng");
                    break;
                case 2:
                    FirstTaskArray[0].text = string.Empty;
                    this.isFirstFinish.gameObject.SetActive(true);
                    this.isFirstFinish.LoadTextureNow("yiwancheng");
                    SecondTaskArray[0].text = string.Empty;
                    this.isSecondFinish.gameObject.SetActive(true);
                    this.isSecondFinish.LoadTextureNow("yiwancheng");
                    ThirdTaskArray[0].text = str;
                    break;
                case 3:
                    FirstTaskArray[0].text = string.Empty;
                    this.isFirstFinish.gameObject.SetActive(true);
                    this.isFirstFinish.LoadTextureNow("yiwancheng");
                    SecondTaskArray[0].text = string.Empty;
                    this.isSecondFinish.gameObject.SetActive(true);
                    this.isSecondFinish.LoadTextureNow("yiwancheng");
                    ThirdTaskArray[0].text = str;
                    this.isThirdFinish.gameObject.SetActive(true);
                    this.isThirdFinish.LoadTextureNow("yiwancheng");
                    break;
            }
            // Only the non-hint layouts re-enable the grid here; setMisDesc enables it again after
            // calling this.
            this.uiGridAuto.enabled = true;
        }
    }

    /// <summary>
    /// A mission whose config has no goals is committed as soon as the panel draws it as accepted,
    /// so a goal-less step can advance without further action.
    /// </summary>
    protected void finMission(UInt32 misid)
    {
        Variant conf = LoadConfigManager.svrMissionConfig.get_mission_conf(misid, self.camp);
        if (conf["goal"].Length == 0)
        {
            GameDataManager.missionData.comit_mis(misid);
        }
    }

    /// <summary>
    /// Appends the lines for one mission to _misDatas. The order is: a link to the accept NPC, then
    /// gold, skill-exp and skill-book requirements, then goal lines from get_goal_detail, and
    /// finally a link to the award NPC. For a mission that is neither accepted nor completed, the
    /// method stops after the first of these that applies. arrcount marks where this mission's
    /// lines start.
    /// </summary>
    protected void getMissionContent(UInt32 misid)
    {
        int arrcount = _misDatas.Count;
        RoleInfo info = self;
        _has_tm_mis = false;
        string str = String.Empty;
        UInt32 npcid = 0;
        int countofazime = 0;
        string testVP = "onMissTrackClick";
        string testVP1 = "onMissTrackOver";
        string testVP2 = "onMissTrackOut";
        string testVP3 = "onOverGetSkexp";
        string testVP4 = "onOutGetSkexp";
        Mission mission = PlayerManager.Instance.mission;
        MissionData missionData = GameDataManager.missionData;

        str = string.Empty;
        Variant conf = LoadConfigManager.svrMissionConfig.get_mission_conf(misid, self.camp);
        if (conf == null)
        {
            return;
        }
        npcid = conf["accept"]["npc"];
        Variant npc = LoadConfigManager.svrNpcConfig.get_npc_data(npcid);
        if (npc != null)
        {
            string tmp;
            string npcName;
            if (strarr == null)
            {
                tmp = SystemManager.database.GetLanguagePark("transfer", "gotonpc");
                strarr = tmp.split("_");
            }

            npcName = SystemManager.database.GetLanguagePark("npcName", (string)npc["id"]);
            // The NPC name becomes an NGUI url link AutoMis_<misid>, placed between the two parts
            // of the cached gotonpc text, and the NPC teleport event is appended after it.
            tmp = "[410c00]" + strarr[0] + "[-][0fe60f][u][url=AutoMis_" + misid + "]" + npcName + "[/url][/u][-][410c00]" + strarr[1] + "[-]";
            str += tmp;
            str += mission.get_npc_trans_event(npcid, 0, "onMissTrackClick", "fly_1") + "\n";
            _misDatas.Add(" " + str);
            str = string.Empty;

            // When the NPC exists and the mission is neither accepted nor completed, only the NPC
            // line is shown. This return comes before the extra-space step at the end.
            if (!missionData.is_accepted_mis(misid) && !missionData.is_mis_has_complete(misid))
            {
                return;
            }
        }

        string portStr;
        // Gold requirement: before acceptance, a submit link is added and the method stops with
        // the extra space applied; after acceptance, only the plain line is added.
        if (conf["accept"].ContainsKey("gld") && (int)conf["accept"]["gld"] != 0)
        {
            portStr = SystemManager.database.GetLanguagePark("transfer", "subgold");
            portStr = DebugTrace.Printf(portStr, new string[] { (string)conf["accept"]["gld"] });
            str = "[410c00]" + portStr + "[-]";
            if (!missionData.is_accepted_mis(misid) && !missionData.is_mis_has_complete(misid))
            {
                str += "[0fe60f]   [u][url=AutoMis_" + misid + "]" + SystemManager.database.GetLanguagePark("transfer", "submit") + "[/url][/u][-]";
                _misDatas.Add(" " + str);
                str = string.Empty;
                if (arrcount < _misDatas.Count)
                {
                    _misDatas[arrcount] = " " + _misDatas[arrcount];
                }
                return;
            }
            else
            {
                str = string.Format("{0}\n", str);
                _misDatas.Add(" " + str);
                str = string.Empty;
            }
        }

        string normal;
        string colored;
        string desc;
        string openShopUI;
        string targetCacheKey;
        string challBtnName;
        int westpCnt;
        // Skill-exp requirement before acceptance: the amount is green when info.skexp covers it,
        // otherwise red. The submit link goes to AutoMis in the first case and to the chargeback
        // UI in the second, and a link to the online shop follows.
        if (conf["accept"].ContainsKey("skexp") && (int)conf["accept"]["skexp"] != 0)
        {
            normal = SystemManager.database.GetLanguagePark("transfer", "subskxp");
            normal = DebugTrace.Printf(normal, new string[] { info.skexp.ToString(), (string)conf["accept"]["skexp"] });
            colored = "[ff0000]";
            if ((int)conf["accept"]["skexp"] <= info.skexp)
            {
                colored = "[00ff00]";
            }
            portStr = colored + normal + "[-]";
            if (!missionData.is_accepted_mis(misid) && !missionData.is_mis_has_complete(misid))
            {
                str = (int)conf["accept"]["skexp"] <= info.skexp ? portStr + "[0fe60f]   [u][url=AutoMis_" + misid + "]" + SystemManager.database.GetLanguagePark("transfer", "submit") + "[/url][/u][-]" : portStr + "[0fe60f]   [u][url=openui_chargeback_2_3]" + SystemManager.database.GetLanguagePark("transfer", "submit") + "[/url][/u][-]";
                desc = LoadConfigManager.clientGeneralConfig.TransToSuperText(SystemManager.database.GetLanguagePark("transfer", "getlilian"));
                desc = DebugTrace.Printf(desc, new string[] { info.skexp.ToString() });
                desc = LoadConfigManager.clientGeneralConfig.TransToSuperText(desc);
                openShopUI = "openui_onlineshop_4";
                str += "\n" + "[0fe60f][url=" + openShopUI + "][u]" + SystemManager.database.GetLanguagePark("transfer", "getskexp") + "[/url][/u][-]";
                _misDatas.Add(" " + str);
                str = string.Empty;
                if (arrcount < _misDatas.Count)
                {
                    _misDatas[arrcount] = " " + _misDatas[arrcount];
                }
                return;
            }
            else
            {
                // After acceptance or completion, only the finished skill-exp line is shown,
                // always in green.
                normal = SystemManager.database.GetLanguagePark("transfer", "subskxpfin");
                normal = DebugTrace.Printf(normal, new string[] { (string)conf["accept"]["skexp"] });
                colored = "[00ff00]";
                portStr = colored + normal + "[-]";
                str = portStr + "\n";
                _misDatas.Add(" " + str);
                str = string.Empty;
            }
        }

        // Skill-book requirement: picks the book from the carr and camp list whose carr_lvl equals
        // the required carrlvl; if none matches, the last id in the list is used. The list must
        // not be empty, since pIdBk is then parsed as an int.
        if (conf["accept"].ContainsKey("skill_book_chk"))
        {
            desc = SystemManager.database.GetLanguagePark("transfer", "needSkill");

            string[] plistBk = LoadConfigManager.clientGeneralConfig.getBookListCampId(1, info.carr, (int)info.camp);
            Variant plvList = new Variant();
            string pIdBk = string.Empty;
            for (int i = 0; i < plistBk.Length; i++)
            {
                string bkkk = plistBk[i];
                plvList = LoadConfigManager.svrSkillConfig.get_book_conf(int.Parse(bkkk));

                pIdBk = bkkk;
                if (plvList == null) continue;

                if (plvList["carr_lvl"]._int == conf["accept"]["skill_book_chk"][0]["carrlvl"]._int)
                {
                    break;
                }
            }

            int tmpInt = int.Parse(pIdBk);
            string bookStr = SystemManager.database.GetLanguagePark("bookName", tmpInt.ToString());
            int bookQual = LoadConfigManager.clientGeneralConfig.getBookQual(tmpInt);
            string color = "ffffff";
            bookStr = "[" + color + "]" + bookStr + "[-]";

            desc = DebugTrace.Printf(desc, new string[] { bookStr });
            str = desc;
            Dictionary<uint, skillbooks> skills = GameDataManager.skillData.get_book_list(); //需要检测的技能
            UInt32 Totallv = 0;
            if (skills != null && skills.ContainsKey(UInt32.Parse(pIdBk)))
            {
                if (skills[UInt32.Parse(pIdBk)] != null)
                {
                    Totallv = skills[UInt32.Parse(pIdBk)].bk_lvl;
                }
            }
            // The target is the book's last level index, so a bk_lvl list of 6 entries needs level
            // 5. The count links to AutoMis once reached, otherwise to the skill UI.
            int loopcount = plvList["bk_lvl"].Length - 1;
            if (Totallv >= loopcount)
            {
                str += "[e64c2e][u][url=AutoMis_" + misid + "]" + Totallv + " /" + loopcount + "[-][/u][/url]" + _newline;
            }
            else
            {
                str += "[e64c2e][u][url=openui_skill_2]" + Totallv + "/" + loopcount + "[-][/u][/url]" + _newline;
            }
            _misDatas.Add(" " + str);
            str = string.Empty;
        }

        // get_goal_detail adds the kill and item lines to _misDatas itself; only its complete flag
        // is read here, and a null result ends this mission's lines.
        Variant goal = get_goal_detail(conf, null, "#c1472b", testVP, true, testVP1, testVP2);
        if (goal == null)
        {
            return;
        }
        UInt32 awdnpc = conf["awards"]["npc"];
        Variant awnpc = LoadConfigManager.svrNpcConfig.get_npc_data(awdnpc);
        bool complete = goal["complete"];
        Variant accinfo = GameDataManager.missionData.get_accept_mis_info(conf["id"]);
        Variant localgoal = GameDataManager.missionData.get_mission_goal(conf, 0);
        string jd_result = string.Empty;
        // When the goal has a level check and the character is below its min, jd_result holds the
        // level text from Mission.LevelMisList.
        if (localgoal.ContainsKey("attchk"))
        {
            if (info.level < (uint)localgoal["attchk"][0]["min"])
            {
                jd_result = mission.LevelMisList((int)misid, localgoal["attchk"][0]["min"]._int);
            }
        }
        // For a timed mission, fintm is compared with the server time divided by 1000. With fintm
        // 1000 and a server time of 940000, 60 remain, shown through TimerManager.get_time_ydms.
        if (localgoal.ContainsKey("tm"))
        {
            if ((string)accinfo != string.Empty && accinfo["data"].ContainsKey("fintm"))
            {
                long fintm = (long)accinfo["data"]["fintm"];
                long ctm = (long)NetSocket.Connection.cur_server_tm;
                ctm = ctm / 1000;
                if (fintm > ctm)
                {
                    str = str + "[ff3434]" + this.t_timeLeft + TimerManager.get_time_ydms((UInt32)(fintm - ctm)) + "[-]";
                    _has_tm_mis = true;
                }
                else
                {
                    str = str + "[e64c2e]" + this.t_misLose + "[-]";
                }
            }
            str += this._newline;
        }
        // When the goals are met, the level text from jd_result is used if present. Otherwise, if
        // the config names an award NPC, a link to that NPC is added with a teleport event.
        if (complete)
        {
            if (jd_result != string.Empty)
            {
                str += jd_result;
            }
            else
            {
                if (awdnpc > 0)
                {
                    portStr = SystemManager.database.GetLanguagePark("transfer", "gotonpc");
                    strarr = portStr.split("_");
                    string npcName = SystemManager.database.GetLanguagePark("npcName", awdnpc.ToString());
                    normal = "[410c00]" + strarr[0] + "[-][0fe60f][u][url=AutoMis_" + misid + "]" + npcName + "[/u][/url][-][410c00]" + strarr[1] + "[-]";
                    str += normal;
                    str += mission.get_npc_trans_event(awdnpc, 0, "onMissTrackClick", "fly_1") + _newline;
                    _misDatas.Add(" " + str);
                    str = string.Empty;
                }
            }
        }
        // Adds a second leading space to this mission's first line; the lines already start with a
        // space, so setMisDesc still numbers it.
        if (arrcount < _misDatas.Count)
        {
            _misDatas[arrcount] = " " + _misDatas[arrcount];
        }

    }
    
    /// <summary>
    /// Appends goal progress lines to _misDatas and returns a Variant holding str and complete.
    /// complete starts true and turns false when the skill-book level, a kp count, a kill count or
    /// an item count falls short, or when a monster, an item config or the kill record is missing.
    /// </summary>
    public Variant get_goal_detail(Variant mis, Variant cur = null,
		string color = "#FF0000",string onClkNm = "onMissTrackClick",bool isaccept = true, 
		string onOverNm = "onMissTrackOver",string onOutNm = "onMissTrackOut") 
	{
		string colorWCompleted = "#ffffff";
		if (mis ==null) 
		{
			return null;
		}

		if(!this._t_goal_detail_initFlag)
		{
			this._t_goal_detail_initFlag = true;
			t_goal_detail_talk = SystemManager.database.GetLanguagePark("mission_manager","t_goal_detail_talk");
			t_goal_detail_microclient = SystemManager.database.GetLanguagePark("mission_manager","t_goal_detail_microclient");
			t_goal_detail_itemUse = SystemManager.database.GetLanguagePark("mission_manager","t_goal_detail_itemUse");
			t_goal_detail_aQuse = SystemManager.database.GetLanguagePark("mission_manager","t_goal_detail_aQuse");
			t_goal_detail_kill = SystemManager.database.GetLanguagePark("mission_manager","t_goal_detail_kill");
			t_goal_detail_kill_total = SystemManager.database.GetLanguagePark("mission_manager","t_goal_detail_kill_total");
			t_goal_detail_Worldkill = SystemManager.database.GetLanguagePark("mission_manager","t_goal_detail_Worldkill");
			t_goal_detail_jionClan = SystemManager.database.GetLanguagePark("mission_manager","t_goal_detail_jionClan");
			t_goal_detail_enterLvl = SystemManager.database.GetLanguagePark("mission_manager","t_goal_detail_enterLvl");
		}

		UInt32 misid = mis ["id"];
		string str = string.Empty;
		string detail = string.Empty;
		bool complete = true;
		UInt32 needCnt = 0;
		int localCnt = 0;
		Variant misData = GameDataManager.missionData.get_accept_mis_info(mis ["id"]);
        string misstr = string.Empty;
		bool hascmpl = false;
		string misstr2 = string.Empty;
        string _newline = "\n";
		MissionData missionDatas = GameDataManager.missionData;
		Variant accept = mis ["accept"];
		Variant goal = new Variant();
		RoleInfo info = self;

        // Goals come from carr_goal[carr] when that key exists, and a carr missing there leaves an
        // empty goal; otherwise they come from goal.
        if (mis.ContainsKey("carr_goal"))
        {
            Variant carrGoal = mis["carr_goal"];
            int carr = self.carr;
            if (carrGoal.ContainsKey(carr))
            {
                goal = carrGoal[carr];
            }
        }
        else
        {
            goal = mis["goal"];
        }
	
		// Uses the same book choice as getMissionContent, but here it only affects complete.
		if (accept.ContainsKey("skill_book_chk")) //需要检测的技能
		{
			string[] plistBk = LoadConfigManager.clientGeneralConfig.getBookListCampId(1,info.carr, (int)info.camp);
			string pIdBk = string.Empty;
			Variant plvList = new Variant();
			foreach (string bkkk in plistBk)
			{
				pIdBk = bkkk;
				plvList = LoadConfigManager.svrSkillConfig.get_book_conf(int.Parse(bkkk));
				if (plvList == null)
				{
					continue;
				}
				if (plvList["carr_lvl"]._int == accept["skill_book_chk"][0]["carrlvl"]._int)
				{
					break;
				}
			}
			Dictionary<UInt32,skillbooks> skills = GameDataManager.skillData.get_book_list(); //需要检测的技能

			string aaaa = pIdBk;
			UInt32 Totallv = 0;
			if (skills != null && skills.ContainsKey(UInt32.Parse(aaaa)))
			{
				if(skills[UInt32.Parse(aaaa)] != null)
				{
					Totallv = skills[UInt32.Parse(aaaa)].bk_lvl;
				}
			}
			UInt32 loopcount = (UInt32)(plvList["bk_lvl"].Length - 1);
			if(Totallv < loopcount)
			{
				complete = false;
			}
		}

		int cnt = 0;
		int all = 100;
		int ratio =0;
		// remCnt is the kp progress of an accepted mission when isaccept is true, the full need
		// once the mission is completed, and 0 otherwise. One line is added after the loop, built
		// from the last kp entry.
		if (goal.ContainsKey("kp"))
		{
			for (int i=0; i<goal["kp"]._dct.Count; i++)
			{
				Variant kp = goal["kp"]._dct[i];
				UInt32 remCnt = 0;
				needCnt = (UInt32)kp["cnt"];
				if (misData != null && misData["data"] != null && isaccept != false)
				{
					remCnt = (UInt32)misData["data"]["kp"];
				}
				else if (missionDatas.is_mis_has_complete(mis["id"]))
				{
					remCnt = needCnt;
				}
				string title = SystemManager.database.GetLanguagePark("transfer", "pkinfo");
				str =  "[410c00]"+ title + "[-]";
				if (remCnt < needCnt)
				{
					complete = false;
                    str +=  "[e64c2e]" + remCnt + "/" + needCnt + "[-]";
				}
				else
				{
                    str += "[00ff00]" + remCnt + "/" + needCnt + "[-]";
				}
			}
            _misDatas.Add(str + _newline);
		}

		if (goal.ContainsKey("kilmon"))
		{
			Variant kills = goal["kilmon"];
			for (UInt32 i=0; i<kills.Length; i++)
			{
				string monStr = string.Empty;
				Variant kmon = kills [(int)i];
				Variant conf = LoadConfigManager.svrMonsterConfig.get_monster_data(kmon["monid"]);
				if (conf == null)
				{
					complete = false;
					continue;
				}
				cnt = 0;
				all = 100;
				// ratio works out to the configured count itself: cnt*100/100.
				ratio = kmon["cnt"]._int * all / 100;
				// Progress comes from the accepted mission's km list, matched by monid. A missing
				// list marks the goal incomplete and skips its line, and a completed mission
				// counts as full.
				if(misData != null && misData["data"] != null && isaccept != false)
				{
					Variant km = misData["data"]["km"];
					if(km == null)
					{
						complete = false;
						continue;
					}
					
					for(int km_i = 0; km_i< km.Length; km_i++)
					{
						Variant mm = km[km_i];
						if(mm["monid"]._int == kmon["monid"]._int)
						{
							cnt = (int)mm["cnt"];
							break;
						}
					}
				}
				else if (missionDatas.is_mis_has_complete(mis["id"]))
				{
					cnt = ratio;
				}

				// The shown count is clamped, so 12 kills against a need of 10 shows 10/10.
				if (cnt > ratio)
				{
					cnt = ratio;
				}
				if (cnt < ratio)
				{
					complete = false;
				}

				string curstr = cnt.ToString() + "/" + ratio;
				string onClkStr = "mon_" + kmon["monid"]+ "_" ;
				if (!kmon.ContainsKey("pos"))
				{
					onClkStr += "0_0_0";
				}
				else
				{
					onClkStr = onClkStr + (string)kmon["pos"][0]["mpid"] + "_" + (string)kmon["pos"][0]["x"] + "_" + (string)kmon["pos"][0]["y"];
				}
				if (kmon.ContainsKey("level_id"))
				{
					onClkStr = onClkStr + "_" + kmon["level_id"];
				}
				else
				{
					onClkStr += "_0";
				}
				onClkStr = onClkStr + "_" + mis["id"];
				string monName = string.Empty;
                if (kmon.ContainsKey("name"))
                {
                    monName = SystemManager.database.GetLanguagePark("monName", (string)kmon["name"]);
                }
                else
                {
                    monName = SystemManager.database.GetLanguagePark("monName", (string)conf["name"]);
                }
				monStr += "";
				string title = SystemManager.database.GetLanguagePark("transfer", "killmon");
				// Unfinished kills link to the mission's configured action when GetMisAction
				// returns one, otherwise to AutoMis; finished kills show in green and link to
				// AutoMis.
				if (cnt != ratio) //未完成
				{
					hascmpl = false;
					Variant testmh3 = LoadConfigManager.clientGeneralConfig.GetMisAction((int)mis["id"]);
					if (testmh3 != null)
					{
                        monStr += "[410c00]" + title + "[-][e64c2e][u][url=" + (string)testmh3["act"] + "]" + monName + "[/url][/u][-]";
					}
					else
					{
                        monStr += "[410c00]" + title + "[-][e64c2e][u][url=AutoMis_" + mis["id"] + "]" + monName + "[/url][/u][-]";
					}
				}
				else
				{
					hascmpl = true;
                    monStr += "[410c00]" + title + "[-][00ff00][u][url=AutoMis_" + mis["id"] + "]" + monName + "[/url][/u][-]";
				}
				title = "[410c00]" + curstr + "[-]";
				monStr = monStr + title;
                Mission testmis = PlayerManager.Instance.mission;

                monStr += testmis.get_Goal_trans_event((UInt32)misid, "onMissTrackClick", "fly_1") + "\n";
				// Only the first kill line gets a leading space, so setMisDesc numbers it and
				// indents the rest.
				if (i == 0)
				{
					monStr = " " + monStr;
				}
				_misDatas.Add(monStr);
				monStr = string.Empty;
			}
		}

		if (goal.ContainsKey("colitm"))
		{
			Variant items = goal["colitm"];
			for (UInt32 i=0; i<items.Length; i++)
			{
				string thisitemstr = string.Empty;
				Variant colitem = items[(UInt32)i];
				Variant conf = LoadConfigManager.svrItemConfig.get_item_conf(colitem["tpid"]);
				if (conf == null)
				{
					complete = false;
					continue;
				}
				// Item counts come from the bag only when isaccept is true; otherwise localCnt
				// keeps its earlier value, which starts at 0.
				if (isaccept)
				{
					localCnt = PlayerManager.bagPacks.GetItemCount((int)colitem["tpid"]);
				}
				if (localCnt < colitem["cnt"])
				{
					complete = false;
				}
				// The shown count is clamped, so 7 owned against a need of 5 shows 5/5.
				if (localCnt > colitem["cnt"])
				{
					localCnt = (int)(colitem["cnt"]);
				}
				string curnum = localCnt.ToString() + "/" +colitem["cnt"];
				detail = string.Empty;
                string name = SystemManager.database.GetLanguagePark("itemname", (string)conf["conf"]["id"]);
				string title = SystemManager.database.GetLanguagePark("transfer", "getitem");
				if (localCnt != colitem["cnt"])
				{
					hascmpl = false;
					thisitemstr += "[e64c2e][u][url=AutoMis_" + mis["id"]+ "]" + title + name + "[/url][/u][-]";
				}
				else
				{
					hascmpl = true;
					thisitemstr += "[00ff00][u][url=AutoMis_" + mis["id"]+ "]" + title + name + "[/url][/u][-]";
				}
				title = "[410c00]: " + curnum + "[-]";
				thisitemstr += title;
                // A teleport event to npcid is appended only when the item entry has neither
                // level_id nor pos.
                if (!colitem.ContainsKey("level_id"))
                {
                    if (!colitem.ContainsKey("pos"))
                    {
                        if (colitem.ContainsKey("npcid"))
                        {
                            thisitemstr += PlayerManager.Instance.mission.get_npc_trans_event((uint)colitem["npcid"], 0, "onMissTrackClick", "fly");
                        }
                    }
                }
				// As with kills, only the first item line is marked with a leading space for
				// numbering.
				if (i == 0)
				{
					thisitemstr = " " + thisitemstr;
				}
				_misDatas.Add(thisitemstr + _newline);
				thisitemstr = string.Empty;
			}
		}

		if (misstr2 != string.Empty)
		{
			detail += misstr2;
		}

		// str carries detail, which any item goal resets to empty; callers of this class read only
		// complete.
		Variant reArray = new Variant ();
		reArray ["str"] = detail;
		reArray ["complete"] = complete;
		return reArray;
	}
    /// <summary>
    /// Sends the transfer request through playerFunData and plays the jm_ty_1 sound; it does not
    /// redraw the panel itself.
    /// </summary>
    public void TransferButton()
    {
        GameDataManager.playerFunData.transfer();
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1");
    }


}
