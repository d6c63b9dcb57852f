using System.Collections.Generic;
using Cross;
using NetSocket.Request;

/// <summary>Helpers for the screens' text.</summary>
public class UIUtility
{
    static readonly Dictionary<s2c_chat_msg, Variant> specChatData = new Dictionary<s2c_chat_msg, Variant>();

    /// <summary>The icon texture of a chat channel (ChatType), or null for none.</summary>
    public static string GetnamebyType(int tp)
    {
        switch ((ChatType)tp)
        {
            case ChatType.SYS: return "xitong";
            case ChatType.NORMAL: return "shijie";
            case ChatType.WHISPER: return "siliao";
            case ChatType.CAMP: return "shili";
            case ChatType.TEAM: return "duiwu";
            case ChatType.GROUP: return "bangpai";
            case ChatType.SPEC: return "jitong";
            case ChatType.SCHOOL: return "menpai";
        }
        return null;
    }

    /// <summary>
    /// A special broadcast's line made from its template ("chat_spec" table, "spec_&lt;spec.tp&gt;",
    /// the sender's and the target's names in place of %s), kept a message: {"msg": line}; null
    /// when it has no spec or its kind has no template.
    /// </summary>
    public static Variant CacheSpecChatData(s2c_chat_msg msg)
    {
        if (msg.spec == null) return null;
        Variant data;
        if (specChatData.TryGetValue(msg, out data)) return data;
        string template = SystemManager.database.GetLanguagePark("chat_spec", "spec_" + msg.spec.tp);
        if (template != string.Empty)
        {
            data = new Variant();
            data["msg"] = DebugTrace.Printf(template, msg.spec.name, msg.spec.tarnm);
        }
        specChatData[msg] = data;
        return data;
    }

    /// <summary>A special broadcast's line as the server wrote it.</summary>
    public static string CacheSpecChatText(s2c_chat_msg msg)
    {
        return msg.msg;
    }

    public static string GetHtmlText(string section, string key)
    {
        return SystemManager.database.GetLanguagePark(section, key);
    }

    /// <summary>A bless state's text ("bless" table, by its "desc") with its par in place of %s.</summary>
    public static string GetBlessDesc(msg_state_par state)
    {
        Variant bless = LoadConfigManager.svrSkillConfig.get_bless_data((int)state.id);
        return DebugTrace.Printf(SystemManager.database.GetLanguagePark("bless", bless["desc"]._str), state.par.ToString());
    }

    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }

    static readonly string[] qualColors = { "[ffffff]", "[ffffff]", "[3cff3c]", "[3ca0ff]", "[c83cff]", "[ff9600]", "[ff3c3c]" };

    /// <summary>The NGUI colour prefix of an item quality (1 white to 6 red; others white), the same on either background.</summary>
    public static string GetItemColorbyQual(int qual, bool isBg = false)
    {
        return qual > 0 && qual < qualColors.Length ? qualColors[qual] : qualColors[0];
    }

    /// <summary>A text of the language table, line breaks made.</summary>
    public static string tansformTxt(string section, string key)
    {
        return SystemManager.database.GetLanguagePark(section, key);
    }

    /// <summary>
    /// What a skill does at a level: the "desc" of that level in the skill's config (skillConf, or
    /// the skill table when null); a level the skill does not have reads as the "none" text. Tips
    /// and panels show the same text.
    /// </summary>
    public static string GetContentSkill(skillsInfo skill, int lvl, Variant skillConf, bool isTips)
    {
        Variant conf = skillConf ?? LoadConfigManager.svrSkillConfig.get_skill_conf((int)skill.skid);
        Variant level = conf == null || !conf.ContainsKey("lv") ? null : conf["lv"][lvl.ToString()];
        return level == null ? SystemManager.database.GetLanguagePark("newpanel", "null") : level["desc"]._str;
    }

    /// <summary>A span of seconds as hours:minutes:seconds, e.g. 3725 as 01:02:05.</summary>
    public static string get_time(uint seconds)
    {
        return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }

    /// <summary>The same form; the flag some callers pass picks no other.</summary>
    public static string get_time(uint seconds, bool flag)
    {
        return get_time(seconds);
    }

    /// <summary>The values as one JSON object of strings.</summary>
    public static string ConvertToJSON(System.Collections.Generic.Dictionary<string, string> values)
    {
        return System.Text.Json.JsonSerializer.Serialize(values);
    }

    /// <summary>
    /// An award ({"exp": 100, "gold": 50, "itm": [{"tpid", "cnt"}]}) as the list of things it
    /// gives, one a slot: {"exp": 100}, {"gold": 50}, {"tpid", "cnt"}.
    /// </summary>
    public static Cross.Variant GetAwardItems(Cross.Variant award)
    {
        Cross.Variant items = Cross.Variant.FromJson("[]");
        if (award == null) return items;
        foreach (string key in award.StrKeys)
        {
            if (key == "itm") foreach (Cross.Variant itm in award[key]._arr) items.pushBack(itm);
            else items.pushBack(APP.createGroup(key, award[key]));
        }
        return items;
    }

    /// <summary>Whether a level is closed now: the time is in none of its open windows (tmchk).</summary>
    public static bool IsLvlClosed(System.Collections.Generic.List<Cross.Variant> tmchk)
    {
        Cross.Variant windows = new Cross.Variant();
        foreach (Cross.Variant w in tmchk) windows.pushBack(w);
        return !ConfigUtility.check_tm(NetSocket.Connection.cur_server_tm, APP.Instance.TransTmchks(windows),
            GameDataManager.activityData.firstracttmt, GameDataManager.activityData.combracttm);
    }

    /// <summary>The name of nobility rank lvl in a camp ("wuxun_name" texts, camp_rank); none for rank 0.</summary>
    public static string GetWuXunNameByLvl(int lvl, uint camp, bool withColor)
    {
        return SystemManager.database.GetLanguagePark("wuxun_name", camp + "_" + lvl);
    }

    /// <summary>The combat power of attributes: each value times its weight ("combpt" in the common settings, or weights).</summary>
    public static int GetAttToCombpt(System.Collections.Generic.Dictionary<string, int> atts, Variant weights)
    {
        if (weights == null) weights = LoadConfigManager.clientGeneralConfig.GetCommonConf("combpt");
        double power = 0;
        foreach (var att in atts)
            if (weights.ContainsKey(att.Key)) power += att.Value * weights[att.Key]._double;
        return (int)power;
    }
}
