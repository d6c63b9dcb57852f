/*
 * Shows one buff row. UpdateBuff stores the state message and fills the icon, name and description
 * from skill and language config; for pet experience buffs it also looks up the expiry of a
 * matching equipped item. Update runs every frame and rewrites the remaining-time label from the
 * stored state, the VIP expiry or that item expiry, splitting the seconds into days, hours,
 * minutes and seconds. Both methods use the list of ids read from the exp_pet_buff setting to pick
 * the pet path. Update relies on data and pandatiem as UpdateBuff left them.
 */
using Cross;
using NetSocket;
using System;
using System.Collections.Generic;
using XLua;

public class template_main_buff : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// State message passed to UpdateBuff; Update reads it every frame, and a click hands it to the
    /// tooltip.
    /// </summary>
    private msg_state_par data;

    public UISprite bufficon;

    public UILabel buffname;

    private int timer;

    /// <summary>
    /// VIP expiry copied in by the vipTime callback; it becomes the remaining time for id 201.
    /// </summary>
    private uint viptime;

    /// <summary>
    /// Expiry of the last equipped item whose template id is listed in exp_pet_item, set by
    /// UpdateBuff; zero until an item matches, and it keeps its old value when none does.
    /// </summary>
    private uint pandatiem;

    public UILabel time;

    public UILabel description;

    /// <summary>
    /// Buff ids from the exp_pet_buff setting, kept as strings so they can be matched against
    /// id.ToString(); filled on the first UpdateBuff call.
    /// </summary>
    private List<string> _bufftmp2;

    [Hotfix]
    public template_main_buff()
    {
        this._bufftmp2 = new List<string>();
    }

    [Hotfix]
    public void UpdateBuff(int type, msg_state_par _selfStates)
    {
        this.data = _selfStates;
        string text = string.Empty;
        string[] array = ExtensionMethods.split(LoadConfigManager.clientGeneralConfig.GetCommonConf("exp_pet_buff")._str, ",");
        // The list is filled only while it is empty, so later calls reuse the first read even
        // though the setting is split again on every call.
        if (this._bufftmp2 == null || this._bufftmp2.Count <= 0)
        {
            for (int i = 0; i < array.Length; i++)
            {
                this._bufftmp2.Add(array[i]);
            }
        }
        Variant variant;
        // Id 201 and the listed ids share the state-description path; every other id takes the
        // bless or plain state branch below.
        if (_selfStates.id == 201U || this._bufftmp2.Contains(_selfStates.id.ToString()))
        {
            variant = LoadConfigManager.svrSkillConfig.get_state_desc((int)this.data.id);
            this.bufficon.spriteName = variant["icon"]._str;
            text += SystemManager.database.GetLanguagePark("UITileBuff", "state_desc_" + _selfStates.id);
            // The shown name is the state name followed by the addbuff text.
            this.buffname.text = SystemManager.database.GetLanguagePark("buffStateName", "state_" + this.data.id) + SystemManager.database.GetLanguagePark("addbuff", "1");
            if (this._bufftmp2.Contains(_selfStates.id.ToString()))
            {
                // Checks every equipped item against every exp_pet_item id; each match overwrites
                // pandatiem, so the last match in dictionary order wins. A non-numeric entry makes
                // Convert.ToUInt32 throw.
                Dictionary<uint, EquipmentItem>.Enumerator enumerator = PlayerManager.bagPacks.EquipmentPackIndexs.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        KeyValuePair<uint, EquipmentItem> current = enumerator.Current;
                        string[] array2 = ExtensionMethods.split(LoadConfigManager.clientGeneralConfig.GetCommonConf("exp_pet_item")._str, ",");
                        for (int j = 0; j < array2.Length; j++)
                        {
                            if (current.Value.info.tpid == Convert.ToUInt32(array2[j]))
                            {
                                this.pandatiem = current.Value.info.expire;
                            }
                        }
                    }
                }
                finally
                {
                    ((IDisposable)enumerator).Dispose();
                }
            }
        }
        else
        {
            // Bless states read their name and text from bless data; when that lookup returns
            // null, name and icon stay unchanged and the description ends up empty.
            if (_selfStates.bless)
            {
                variant = LoadConfigManager.svrSkillConfig.get_bless_data((int)this.data.id);
                if (variant != null)
                {
                    this.buffname.text = SystemManager.database.GetLanguagePark("buffStateName", variant["name"]._str);
                    string blessDesc = UIUtility.GetBlessDesc(this.data);
                    // Only the first line of the bless description is shown.
                    text += ExtensionMethods.split(blessDesc, "\n")[0];
                }
            }
            else
            {
                variant = LoadConfigManager.svrSkillConfig.get_state_desc((int)this.data.id);
                Variant variantTable = LoadConfigManager.svrSkillConfig.get_state_desc((int)this.data.id);
                uint id = this.data.id;
                int num = 0;
                this.buffname.text = SystemManager.database.GetLanguagePark("buffStateName", variantTable["name"]._str);
                // Each s_states entry is formatted through the stateStr template and appended in
                // order; with no s_states key the description stays empty.
                if (variantTable.ContainsKey("s_states"))
                {
                    List<Variant> arr = variantTable["s_states"]._arr;
                    num = 0;
                    while (num < arr.Count)
                    {
                        Variant variant2 = arr[num];
                        string htmlText = UIUtility.GetHtmlText("UITileBuff", "stateStr");
                        text += DebugTrace.Printf(htmlText, new string[]
                        {
                            UIToolBuffTip.get_s_state_str(variant2)
                        });
                        num++;
                    }
                }
            }
            // The icon is set for bless and plain states alike, and only when the config entry has
            // an icon key.
            if (variant != null && variant.ContainsKey("icon"))
            {
                this.bufficon.spriteName = variant["icon"]._str;
            }
        }
        this.description.text = text;
    }

    [Hotfix]
    public void OnClickBuff()
    {
        UIToolTipManager.Instance.ShowBuffPad(true, this.data, base.gameObject.transform);
    }

    [Hotfix]
    private void vipTime(vip_info vipdata)
    {
        // Takes the expiry from the shared VIP data rather than from the argument.
        this.viptime = GameDataManager.vipInfoData.expireTime;
    }

    [Hotfix]
    public void Update()
    {
        this.time.text = string.Empty;
        uint num = 0U;
        // Ids 201 and 202 skip this step; 202 stays at zero and shows only 0 seconds unless it is
        // also a listed pet id.
        if (this.data.id != 201U && this.data.id != 202U)
        {
            // End times above 90000000 are subtracted from the server time in seconds. Smaller
            // values give the absolute difference from the server millisecond time, divided by
            // 1000.
            if (this.data.end_tm > 90000000L)
            {
                num = (uint)(this.data.end_tm - Connection.cur_server_tm / 1000L);
            }
            else
            {
                num = (uint)UnityEngine.Mathf.Abs(UnityEngine.Mathf.Floor((float)((Connection.cur_server_ms_tm - this.data.end_tm) / 1000L)));
            }
        }
        if (this.data.id == 201U)
        {
            // vipTime is passed as the callback; num takes whatever viptime has been stored when
            // this line runs.
            GameDataManager.vipInfoData.getVipData(0U, 0U, new Action<vip_info>(this.vipTime));
            num = this.viptime;
        }
        if (this._bufftmp2.Contains(this.data.id.ToString()))
        {
            // Pet buffs override any earlier value with the item expiry minus the server time in
            // seconds.
            num = (uint)(this.pandatiem - Connection.cur_server_tm / 1000L);
        }
        // Splits the seconds into parts. For 93784: 26 hours, then (93784 - 93600) / 60 = 3
        // minutes with 4 seconds left, and the 26 hours become 1 day and 2 hours.
        uint num2 = num / 3600U;
        uint num3 = (num - num2 * 3600U) / 60U;
        num = num - num2 * 3600U - num3 * 60U;
        uint num4 = num2 / 24U;
        num2 -= num4 * 24U;
        // When pandatiem is still zero for a pet experience buff, nothing is shown.
        if (this._bufftmp2.Contains(this.data.id.ToString()) && this.pandatiem <= 0U)
        {
            this.time.text = string.Empty;
            return;
        }
        // Days appear only when positive. Once anything is written, hours and minutes are appended
        // even at zero, so 90061 reads as 1 day 1 hour 1 min 1 sec and 3600 reads as 1 hour 0 min
        // 0 sec.
        if (num4 > 0U)
        {
            this.time.text += num4;
            this.time.text += SystemManager.database.GetLanguagePark("time", "day");
        }
        if (this.time.text == string.Empty)
        {
            if (num2 > 0U)
            {
                this.time.text += num2;
                this.time.text += SystemManager.database.GetLanguagePark("time", "hour");
            }
        }
        else
        {
            this.time.text += num2;
            this.time.text += SystemManager.database.GetLanguagePark("time", "hour");
        }
        if (this.time.text == string.Empty)
        {
            if (num3 > 0U)
            {
                this.time.text += num3;
                this.time.text += SystemManager.database.GetLanguagePark("time", "min");
            }
        }
        else
        {
            this.time.text += num3;
            this.time.text += SystemManager.database.GetLanguagePark("time", "min");
        }
        // Seconds are always appended, so a value under a minute shows seconds alone.
        this.time.text += num;
        this.time.text += SystemManager.database.GetLanguagePark("time", "sec");
    }
}
