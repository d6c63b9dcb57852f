using System;
using System.Collections.Generic;
using Cross;
using NetSocket;
using NetSocket.Request;
using UnityEngine;

/// <summary>
/// Panel for the daily recharge-rebate tiers. It combines three server lists: all tiers
/// (all_rechage_info), the player's own claim records (self_rechage_info), and claim records for
/// type-2 tiers (continuty_rechage_info). Init runs on the first SetData call, not in Awake.
/// </summary>
public class ChargeBackModel1 : MonoBehaviour
{
    public UIButton TitleUpBtn;
    public UILabel TitleUpBtnLab;
    public UITexture BGTexture;
    public UILabel RemainingTime;
    public Transform ChildList;
    public DailyChargeAwdModel[] ChildsModel;
    public List<msg_recharge_info> self_rechage_info = new List<msg_recharge_info>();
    public List<msg_recharge_info> all_rechage_info = new List<msg_recharge_info>();
    /// <summary>
    /// Type-1 tiers sorted by ascending id. The first one not yet claimed is the current tier (see
    /// getCurCanGetAct). This list is built once, on the first UpdataData.
    /// </summary>
    public List<msg_recharge_info> secondGetAwd = new List<msg_recharge_info>();
    public List<msg_recharge_continuity> continuty_rechage_info = new List<msg_recharge_continuity>();
    bool firstSet = true;
    bool firstUpdata = true;
    bool firstSetConditon = true;
    /// <summary>
    /// Earliest begin time among the tiers in the first UpdataData, in seconds. Zero means not yet
    /// set. Day numbers in the titles count from it.
    /// </summary>
    uint _actStarTm;
    int[] ExpPetId;
    int[] Level2RideId;
    int[] Level3RideId;
    int[] Level7HideWeaponId;
    /// <summary>
    /// Scratch flag that getConditionComplate sets when a type-1 tier is not the current one.
    /// TransInfo and CheckRedInfo reset it and read it right after, so that call order must stay.
    /// </summary>
    bool isEmpty;

    private List<string> LoadTextureNams;

    /// <summary>
    /// Unloads every texture recorded by LoadTexture, once per name. The list stays null until Init
    /// has run.
    /// </summary>
    public void OnDisable()
    {
        if (LoadTextureNams != null)
        {
            for (int i = 0; i < LoadTextureNams.Count; i++)
            {
                LuaHelper.UnloadObject(LoadTextureNams[i]);
            }

            LoadTextureNams.Clear();
        }
    }

    public void Show(bool isshow)
    {
        if (isshow)
        {
            gameObject.SetActive(true);
            SetData();
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// LoadTextureNams is created in Init, so this must not run before the first SetData. A name
    /// loaded several times is recorded once.
    /// </summary>
    public void LoadTexture(UITexture texture, string name)
    {
        if (texture != null)
        {
            LuaHelper.LoadTexture(name, (tex) => {if (tex != null) {texture.mainTexture = tex;}});
            if (!LoadTextureNams.Contains(name))
            {
                LoadTextureNams.Add(name);
            }
        }
    }


    void Init()
    {
        LoadTextureNams = new List<string>();
        // Inactive children are included so that slots hidden by an earlier update are still
        // found.
        ChildsModel = ChildList.GetComponentsInChildren<DailyChargeAwdModel>(true);
        for (int i = 0; i < ChildList.childCount; i++)
        {
            GameObject go = ChildList.GetChild(i).gameObject;
            go.name = i.ToString();
        }
        EventDelegate.Add(TitleUpBtn.onClick, () =>
        {
            OnClickTitleUpBtn();
        });
        TitleUpBtnLab.text = SystemManager.database.GetLanguagePark("active", "charge_return16");//前往充值
        // Each config entry is a comma-separated list of ids used as range bounds in getDescByTp.
        // Convert.ToInt32 throws if a part is not a number.
        string propId = (string)LoadConfigManager.clientGeneralConfig.GetCommonConf("jybb");
        ExpPetId = new int[2] { Convert.ToInt32(propId.split(",")[0]), Convert.ToInt32(propId.split(",")[1]) };
        string propId2 = (string)LoadConfigManager.clientGeneralConfig.GetCommonConf("ejzq");
        Level2RideId = new int[2] { Convert.ToInt32(propId2.split(",")[0]), Convert.ToInt32(propId2.split(",")[1]) };
        string propId3 = (string)LoadConfigManager.clientGeneralConfig.GetCommonConf("sjzq");
        Level3RideId = new int[2] { Convert.ToInt32(propId3.split(",")[0]), Convert.ToInt32(propId3.split(",")[1]) };
        string propId7 = (string)LoadConfigManager.clientGeneralConfig.GetCommonConf("qjyp");
        Level7HideWeaponId = new int[2] { Convert.ToInt32(propId7.split(",")[0]), Convert.ToInt32(propId7.split(",")[1]) };
    }

    msg_recharge_continuity getSelfContinutyDataByID(uint id)
    {
        for (int i = 0; i < continuty_rechage_info.Count; i++)
        {
            if (id == continuty_rechage_info[i].id)
            {
                return continuty_rechage_info[i];
            }
        }

        return null;
    }

    msg_recharge_info getSelfDataByID(uint id)
    {
        for (int i = 0; i < self_rechage_info.Count; i++)
        {
            if (id == self_rechage_info[i].id)
            {
                return self_rechage_info[i];
            }
        }

        return null;
    }

    msg_recharge_info getAllDataByID(uint id)
    {
        for (int i = 0; i < all_rechage_info.Count; i++)
        {
            if (id == all_rechage_info[i].id)
            {
                return all_rechage_info[i];
            }
        }

        return null;
    }

    public void SetData()
    {
        if (firstSet)
        {
            Init();
            firstSet = false;
        }
    }

    /// <summary>
    /// Precondition: infos is non-null, because Sort runs before the null check below. The sort is
    /// in place, so the caller's list is reordered too.
    /// </summary>
    public void UpdataData(List<msg_recharge_info> infos)
    {
        all_rechage_info = infos;
        all_rechage_info.Sort((small, big) =>
        {
            return this.GetSortIndex(small).CompareTo(this.GetSortIndex(big));
        });

        // The start time and the type-1 order come only from the first list; later lists leave
        // them unchanged.
        if (firstUpdata)
        {
            getActStarTime(infos);
            secondGetAwd = getSceondAct();
            firstUpdata = false;
        }

        if (infos != null && infos.Count > 0)
        {
            // end is in seconds and cur_server_tm in milliseconds, hence the division. Example:
            // end 1000000 with server time 999000000 ms leaves 1000 s. The first tier after
            // sorting is used, which is a type-2 tier when one exists.
            long times = infos[0].end - NetSocket.Connection.cur_server_tm / 1000L;
            RemainingTime.text = SystemManager.database.GetLanguagePark("ui_text", "mdlg_kfactivity_10_new") + UIUtility.get_time((uint)times);//活动倒计时
            for (int i = 0; i < ChildsModel.Length; i++)
            {
                // Tier i fills slot i; slots beyond the tier count are hidden.
                if (i < infos.Count)
                {
                    ChildsModel[i].show(true);
                    ChildsModel[i].SetData(TransInfo(infos[i]));
                }
                else
                {
                    ChildsModel[i].show(false);
                }
            }
        }
    }

    /// <summary>
    /// Sort key: type-2 tiers get -99 so they come first, and type-1 tiers follow by begin time.
    /// Example: begins 200 and 100 plus one type-2 tier give the order type-2, 100, 200.
    /// </summary>
    int GetSortIndex(msg_recharge_info info)
    {
        int index = 0;
        if (info.type == 2)
        {
            index = -99;
        }
        else
        {
            index = (int)info.begin;
        }
        return index;
    }

    List<msg_recharge_info> getSceondAct()
    {
        List<msg_recharge_info> infos = new List<msg_recharge_info>();
        for (int i = 0; i < all_rechage_info.Count; i++)
        {
            msg_recharge_info info = all_rechage_info[i];
            if (info.type == 1)
            {
                infos.Add(info);
            }
        }

        infos.Sort((big, small) =>
        {
            return big.id.CompareTo(small.id);
        });

        return infos;
    }

    /// <summary>
    /// A null or empty push is ignored, so it cannot wipe the known claim records.
    /// </summary>
    public void UpdataBySubtp3(List<msg_recharge_info> infos)
    {
        if (infos != null && infos.Count > 0)
        {
            self_rechage_info = infos;
        }
    }

    /// <summary>
    /// A null or empty push is ignored, so it cannot wipe the known claim records.
    /// </summary>
    public void UpdataContinuty(List<msg_recharge_continuity> infos)
    {
        if (infos != null && infos.Count > 0)
        {
            continuty_rechage_info = infos;
        }
    }

    /// <summary>
    /// Claim result for a type-1 tier. The record is matched by its begin/end window, not by id,
    /// because unclaimed records carry id 0 (see getCurDayChargeYb). Only the first match is
    /// updated, then every slot redraws.
    /// </summary>
    public void UpdataGetAwdInfo(uint id, uint flag, uint begin, uint end)
    {
        if (self_rechage_info != null)
        {
            for (int i = 0; i < self_rechage_info.Count; i++)
            {
                if (begin == self_rechage_info[i].begin && end == self_rechage_info[i].end)
                {
                    self_rechage_info[i].flag = flag;
                    self_rechage_info[i].id = id;
                    break;
                }
            }
        }

        UpdataData(all_rechage_info);
    }

    /// <summary>
    /// Claim result for a type-2 tier, appended as a new record. Lookups by id return the first
    /// matching record.
    /// </summary>
    public void UpdataGetAwdContinuty(uint id, uint flag)
    {
        if (continuty_rechage_info != null)
        {
            msg_recharge_continuity info = new msg_recharge_continuity();
            info.id = id;
            info.flag = flag;

            continuty_rechage_info.Add(info);
        }

        UpdataData(all_rechage_info);
    }

    /// <summary>
    /// Builds one slot's display data. A tier that getConditionComplate marks as not current, and
    /// that has no again-text, is forced to be unclaimable.
    /// </summary>
    RechargeShowInfo TransInfo(msg_recharge_info info)
    {
        RechargeShowInfo transInfo = new RechargeShowInfo();
        isEmpty = false;
        transInfo.id = info.id;
        transInfo.TitleDesc = getConditionDesc(info.id, info.type, info.tpval);
        transInfo.LeftCount = getConditionComplate(info.id, info.type, info.tpval);
        transInfo.ShowItems = getShowItem(info.awd);
        transInfo.BtnDesc = getBtnDesc(info.id, info.agam);
        transInfo.AgainDesc = getAgainDesc(info.id, info.agam, info.attchk);
        transInfo.CanGet = getIsCanGet(info.id, info.tpval);
        if (isEmpty && transInfo.AgainDesc == string.Empty)
        {
            transInfo.CanGet = false;
        }
        transInfo.BtnType = setBtnType(info.id, info.agam);

        return transInfo;
    }

    /// <summary>
    /// Same claimability rule as TransInfo, used for the red dot. The getConditionComplate call is
    /// kept only because it sets isEmpty.
    /// </summary>
    bool CheckRedInfo(msg_recharge_info info)
    {
        isEmpty = false;
        string str1 = getConditionComplate(info.id, info.type, info.tpval);
        string str2 = getAgainDesc(info.id, info.agam, info.attchk);
        bool bol = getIsCanGet(info.id, info.tpval);
        if (isEmpty && str2 == string.Empty)
        {
            bol = false;
        }

        return bol;
    }

    string getConditionDesc(uint id, uint tp, uint tpval)
    {
        string desc = string.Empty;
        if (tp == 1)
        {
            // Day number of this tier counted from the activity start. The id comes from
            // all_rechage_info, so the lookup finds it.
            int onDay = getGetDay(getAllDataByID(id).begin, getAllDataByID(id).end, _actStarTm);

            desc = DebugTrace.Printf(SystemManager.database.GetLanguagePark("active", "charge_return2"), new string[] { onDay.ToString(), tpval.ToString() });
        }
        else if (tp == 2)
        {
            desc = DebugTrace.Printf(SystemManager.database.GetLanguagePark("active", "charge_return1"), new string[] { tpval.ToString() });
        }

        return desc;
    }

    /// <summary>
    /// Progress text "(have/need)" with an NGUI colour prefix: green when met, red otherwise. For
    /// type 1, only the current tier shows real progress; earlier tiers are blank and later ones
    /// show 0. When every tier is claimed, the current id falls back to 1. Example: current id 3,
    /// today's top-up 50, tpval 100 gives tier 3 a red "(50/100)".
    /// </summary>
    string getConditionComplate(uint id, uint tp, uint tpval)
    {
        msg_recharge_info info = getCurCanGetAct();
        uint curcanGetId = (uint)(info != null ? info.id : 1);
        string str = string.Empty;
        string colorStr = string.Empty;
        if (tp == 1)
        {
            if (curcanGetId > id)
            {
                str = string.Empty;
                isEmpty = true;
            }
            else if (curcanGetId < id)
            {
                str = "[ff0000]" + string.Format("(0/{0})", tpval);
                isEmpty = true;
            }
            else if (curcanGetId == id)
            {
                uint tempOwn = getCurDayChargeYb();

                if (tempOwn >= tpval)
                {
                    colorStr = "[67ff67]";
                }
                else
                {
                    colorStr = "[ff0000]";
                }

                str = colorStr + string.Format("({0}/{1})", tempOwn, tpval);
            }
        }
        else if (tp == 2)
        {
            int awdCnt = getAllAwdCnt();
            if (awdCnt >= tpval)
            {
                colorStr = "[67ff67]";
            }
            else
            {
                colorStr = "[ff0000]";
            }

            str = colorStr + string.Format("({0}/{1})", awdCnt, tpval);
        }

        return str;
    }

    /// <summary>
    /// Counts own records whose flag is 1 or 2, the claimed states.
    /// </summary>
    int getAllAwdCnt()
    {
        int cnt = 0;
        for (int i = 0; i < self_rechage_info.Count; i++)
        {
            if (self_rechage_info[i].flag == 1 || self_rechage_info[i].flag == 2)
            {
                cnt++;
            }
        }

        return cnt;
    }
    /// <summary>
    /// Flattens a reward into icon entries: gold and bound currency first, as fixed item ids, then
    /// items, then equipment. Equipment keeps cnt 0, so no number is drawn for it.
    /// </summary>
    List<ItemInfo> getShowItem(msg_recharge_info_awd awd)
    {
        List<ItemInfo> infos = new List<ItemInfo>();
        if (awd.gold > 0)
        {
            ItemInfo gold = new ItemInfo();
            gold.tpid = 1612;
            gold.cnt = awd.gold;

            infos.Add(gold);
        }

        if (awd.bndyb > 0)
        {
            ItemInfo ybb = new ItemInfo();
            ybb.tpid = 1621;
            ybb.cnt = awd.bndyb;

            infos.Add(ybb);
        }

        if (awd.item != null && awd.item.Count > 0)
        {
            for (int i = 0; i < awd.item.Count; i++)
            {
                ItemInfo item = new ItemInfo();
                item.tpid = awd.item[i].tpid;
                item.flvl = awd.item[i].flvl;
                item.cnt = awd.item[i].cnt;

                infos.Add(item);
            }
        }

        if (awd.eqp != null && awd.eqp.Count > 0)
        {
            for (int i = 0; i < awd.eqp.Count; i++)
            {
                ItemInfo item = new ItemInfo();
                item.tpid = awd.eqp[i].tpid;

                infos.Add(item);
            }
        }

        return infos;
    }

    /// <summary>
    /// Label by claim state: state 1 with the again flag set shows claim-again, state 2 shows
    /// already claimed, anything else shows claim.
    /// </summary>
    string getBtnDesc(uint id, uint again)
    {
        string str = string.Empty;
        uint awdCnt = getLeftAwdCnt(id);
        bool again1 = CheckAgain(again);
        if (again1 && awdCnt == 1)
        {
            str = SystemManager.database.GetLanguagePark("active", "charge_return11");//再获取一次
        }
        else if (awdCnt == 2)
        {
            str = SystemManager.database.GetLanguagePark("growthfund", "getyet");//已领取
        }
        else
        {
            str = SystemManager.database.GetLanguagePark("kfact_actname", "rwd_get_rwd");//领取
        }

        return str;
    }

    /// <summary>
    /// The button type selects the request subtype in DailyChargeAwdModel: 2 for claim-again, 3 for
    /// a type-2 tier, 1 otherwise.
    /// </summary>
    int setBtnType(uint id, uint again)
    {
        int type = 0;
        uint awdCnt = getLeftAwdCnt(id);
        bool again1 = CheckAgain(again);
        if (again1 && awdCnt == 1)
        {
            type = 2;
        }
        else if (getAllDataByID(id).type == 2)
        {
            type = 3;
        }
        else
        {
            type = 1;
        }

        return type;
    }

    /// <summary>
    /// Extra-condition text appears only when the tier allows a second claim and the first claim is
    /// done (state 1).
    /// </summary>
    string getAgainDesc(uint id, uint again, msg_recharge_info_attack attchk)
    {
        string str = string.Empty;
        if (CheckAgain(again) && attchk != null)
        {
            uint awdCnt = getLeftAwdCnt(id);
            if (awdCnt == 1)
            {
                str = getDescByTp(attchk.type, attchk.min, attchk.max);
            }
            else
            {
                str = string.Empty;
            }
        }
        else
        {
            str = string.Empty;
        }


        return str;
    }

    /// <summary>
    /// tp uses the same cases as getCondition. For tp 2, the first configured range that [min, max]
    /// covers wins. Types 4 and 5 pass one argument when min equals max and two otherwise. An
    /// unknown tp gives empty text.
    /// </summary>
    string getDescByTp(uint tp, uint min, uint max)
    {
        string str = string.Empty;

        if (tp == 1)//vip
        {
            str = SystemManager.database.GetLanguagePark("active", "charge_return3");
        }
        else if (tp == 2)//装备
        {
            if (min <= ExpPetId[0] && max >= ExpPetId[1])
            {
                str = SystemManager.database.GetLanguagePark("active", "charge_return4");
            }
            else if (min <= Level2RideId[0] && max >= Level2RideId[1])
            {
                str = SystemManager.database.GetLanguagePark("active", "charge_return5");
            }
            else if (min <= Level3RideId[0] && max >= Level3RideId[1])
            {
                str = SystemManager.database.GetLanguagePark("active", "charge_return6");
            }
            else if (min <= Level7HideWeaponId[0] && max >= Level7HideWeaponId[1])
            {
                str = SystemManager.database.GetLanguagePark("active", "charge_return8");
            }
        }
        else if (tp == 3)//装备fb
        {
            str = DebugTrace.Printf(SystemManager.database.GetLanguagePark("active", "charge_return7"), new string[] { min.ToString() });
        }
        else if (tp == 4)//装备
        {
            if (min == max)
            {
                str = DebugTrace.Printf(SystemManager.database.GetLanguagePark("active", "charge_return9"), new string[] { min.ToString() });
            }
            else
            {
                str = DebugTrace.Printf(SystemManager.database.GetLanguagePark("active", "charge_return9"), new string[] { min.ToString(), max.ToString() });
            }
        }
        else if (tp == 5)//武器
        {
            if (min == max)
            {
                str = DebugTrace.Printf(SystemManager.database.GetLanguagePark("active", "charge_return10"), new string[] { min.ToString() });
            }
            else
            {
                str = DebugTrace.Printf(SystemManager.database.GetLanguagePark("active", "charge_return10"), new string[] { min.ToString(), max.ToString() });
            }
        }

        return str;
    }

    /// <summary>
    /// Whether the player meets the tier's extra condition. min and max are inclusive bounds. Type
    /// 1 only needs a nonzero VIP level; no condition or an unknown type gives false.
    /// </summary>
    bool getCondition(msg_recharge_info info)
    {
        bool con = false;
        if (info.attchk != null)
        {
            switch (info.attchk.type)
            {
                case 1:
                    con = PlayerManager.characterInfo.vip != 0;
                    break;
                case 2:
                    con = PlayerManager.bagPacks.GetEquipItemById(info.attchk.min, info.attchk.max);
                    break;
                case 3:
                    int fanbei = PlayerManager.bagPacks.GetEquipItemByFbCnt();
                    con = fanbei >= info.attchk.min && fanbei <= info.attchk.max;
                    break;
                case 4:
                    int equipLvl = PlayerManager.bagPacks.GetEquipFlvl();
                    con = equipLvl >= info.attchk.min && equipLvl <= info.attchk.max;
                    break;
                case 5:
                    int hideEquipLvl = PlayerManager.bagPacks.GetWeaponAddLvl(6);
                    con = hideEquipLvl >= info.attchk.min && hideEquipLvl <= info.attchk.max;
                    break;
            }
        }

        return con;
    }

    /// <summary>
    /// 1-based day of a tier. A begin within 300 s of the start counts as day 1; otherwise whole
    /// days are rounded up and 1 is added. Example: a begin 86401 s after the start gives
    /// ceil(1.00001) + 1 = day 3.
    /// </summary>
    int getGetDay(uint starTm, uint endTime, uint AppSartTme)
    {
        int day = 0;

        if (Math.Abs(starTm - AppSartTme) < 300)
        {
            day = 1;
        }
        else
        {
            day = (int)Math.Ceiling((decimal)(starTm - AppSartTme) / 86400) + 1;
        }


        return day;
    }

    /// <summary>
    /// Inclusive at both ends; all times are in seconds.
    /// </summary>
    bool CheckTime(uint starTm, uint endTime)
    {
        long nowTime = NetSocket.Connection.cur_server_tm / 1000;
        if (nowTime >= starTm && nowTime <= endTime)
            return true;

        return false;
    }

    /// <summary>
    /// Runs only while the start is unset. infos must be non-empty here, because sortList[0] is
    /// read.
    /// </summary>
    void getActStarTime(List<msg_recharge_info> infos)
    {
        if (_actStarTm <= 0)
        {
            List<uint> sortList = new List<uint>();
            for (int i = 0; i < infos.Count; i++)
            {
                sortList.Add(infos[i].begin);
            }

            sortList.Sort();
            _actStarTm = sortList[0];
            sortList = null;
        }
    }

    /// <summary>
    /// 1 可继续领取
    /// </summary>
    bool CheckAgain(uint again)
    {
        return again == 1;
    }

    /// <summary>
    /// Claim state: 0 means no record or unclaimed, 1 means claimed once, 2 means finished. A
    /// type-2 record with flag 1 reports 2, so its button shows already claimed and offers no
    /// second claim.
    /// </summary>
    uint getLeftAwdCnt(uint id)
    {
        msg_recharge_info info = getSelfDataByID(id);
        if (info == null)
        {
            msg_recharge_continuity info1 = getSelfContinutyDataByID(id);
            if (info1 == null)
            {
                return 0;
            }
            else
            {
                if (info1.flag == 1)
                {
                    return 2;
                }
                return info1.flag;
            }
        }

        return info.flag;
    }

    bool getIsCanGet(uint id, uint tpval)
    {
        bool can = false;
        uint yb = getCurDayChargeYb();
        msg_recharge_info info = getAllDataByID(id);
        if (info != null)
        {
            can = GetComCondition(info, yb);
        }
        return can;
    }

    /// <summary>
    /// Today's top-up amount. Only records after the last one with a nonzero id are scanned, and
    /// among those with id 0 and flag 0 the largest yb wins. Example: [id 1, id 0 yb 30, id 0 yb
    /// 80] gives 80. The result is 0 when nothing qualifies.
    /// </summary>
    uint getCurDayChargeYb()
    {
        List<msg_recharge_info> yb_info = new List<msg_recharge_info>();
        uint yb = 0;
        if (self_rechage_info != null)
        {
            int temp1 = 0;
            for (int i = 0; i < self_rechage_info.Count; i++)
            {
                msg_recharge_info info = self_rechage_info[i];
                if (info.id > 0)
                {
                    temp1 = i;
                }
            }


            for (int i = temp1; i < self_rechage_info.Count; i++)
            {
                msg_recharge_info info = self_rechage_info[i];
                if (info.id == 0 && info.flag == 0)
                {
                    yb_info.Add(info);
                }
            }

            if (yb_info.Count > 0)
            {
                // Descending by yb, so index 0 holds the largest amount.
                yb_info.Sort((big, small) =>
                {
                    return small.yb.CompareTo(big.yb);
                });

                yb = yb_info[0].yb;
            }
        }

        return yb;
    }

    /// <summary>
    /// Returns the first type-1 tier, in id order, that has no own record with a nonzero flag.
    /// Returns null when all are claimed or a list is missing.
    /// </summary>
    msg_recharge_info getCurCanGetAct()
    {
        if (secondGetAwd != null && self_rechage_info != null)
        {
            for (int i = 0; i < secondGetAwd.Count; i++)
            {
                msg_recharge_info info = secondGetAwd[i];
                bool isGet = false;
                for (int j = 0; j < self_rechage_info.Count; j++)
                {
                    if (self_rechage_info[j].id > 0)
                    {
                        if (info.id == self_rechage_info[j].id && self_rechage_info[j].flag != 0)
                        {
                            isGet = true;
                            break;
                        }
                    }
                }

                if (!isGet)
                {
                    return info;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// A type-2 tier is claimable when it has no claim record yet and the claimed count reaches
    /// tpval. For type 1: flag 0 needs today's top-up to reach tpval, flag 1 needs the extra
    /// condition, and flag 2 is never claimable.
    /// </summary>
    bool GetComCondition(msg_recharge_info info, uint yb)
    {
        if (info == null)
        {
            return false;
        }

        bool continuty = info.type == 2;

        uint tempFlag = 0;
        msg_recharge_info tempSelfInfo = getSelfDataByID(info.id);
        if (tempSelfInfo != null)
        {
            tempFlag = tempSelfInfo.flag;
        }
        bool bol = false;

        if (continuty)
        {
            msg_recharge_continuity contInfo = getSelfContinutyDataByID(info.id);
            if (contInfo == null)
            {
                bol = getAllAwdCnt() >= info.tpval;
            }
            else
            {
                bol = false;
            }
        }
        else
        {
            if (tempFlag == 0)
            {
                bol = yb >= info.tpval;
            }
            else if (tempFlag == 1)
            {
                bol = getCondition(getAllDataByID(info.id));
            }
            else if (tempFlag == 2)
            {
                bol = false;
            }
        }

        return bol;
    }

    /// <summary>
    /// tp becomes the request subtype. An id of 0 leaves msg.id unset.
    /// </summary>
    public void GetAwdByTp(uint tp, uint id = 0)
    {
        c2s_ply_msg msg = new c2s_ply_msg();
        msg.tp = 89;
        msg.subtp = tp;
        if (id > 0)
        {
            msg.id = id;
        }
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// True as soon as any tier is claimable, by the same rule the slots use.
    /// </summary>
    public bool RedCheckBack()
    {
        bool bol = false;
        if (all_rechage_info != null)
        {
            for (int i = 0; i < all_rechage_info.Count; i++)
            {
                if (CheckRedInfo(all_rechage_info[i]))
                {
                    bol = true;
                    break;
                }
            }
        }

        return bol;
    }

    /// <summary>
    /// Opens the shop on toggle 2 and registers a callback that reopens the rebate panel.
    /// </summary>
    public void OnClickTitleUpBtn()
    {
        PadBase.needCallBack = true;
        PadBase.cachePb = null;
        PadBase.callback = new Action(() => GUIManager.ChargeBackPanel.ShowPad(true));
        GUIManager.PadShop.SetCurrentToggle(2);
        GUIManager.PadShop.ShowPad(true);
    }
}

/// <summary>
/// Display data for one tier slot, built by TransInfo.
/// </summary>
public class RechargeShowInfo
{
    public string TitleDesc;
    public string LeftCount;
    public List<ItemInfo> ShowItems;
    public string BtnDesc;
    public string AgainDesc;
    public bool CanGet;
    public int BtnType;
    public uint id;
}
