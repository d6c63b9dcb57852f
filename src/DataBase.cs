using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// The game's tables, read from Resources. The language table (Resources/Data/language.txt) holds
/// "[section]" lines followed by "key=text" lines; "\n" in a text is a line break.
/// </summary>
public class DataBase
{
    readonly Dictionary<string, Dictionary<string, string>> language = new Dictionary<string, Dictionary<string, string>>();
    /// <summary>The recharge packages (Resources/Data/recharge.json, a JSON array).</summary>
    public Rechargeinfo[] Recharges = System.Text.Json.JsonSerializer.Deserialize<Rechargeinfo[]>(Resources.Load<TextAsset>("Data/recharge").text, new System.Text.Json.JsonSerializerOptions { IncludeFields = true });
    /// <summary>The chat's colour keys and the colour markup each stands for (section "chatcolor").</summary>
    public Dictionary<string, string> chatColorDict = new Dictionary<string, string>();
    readonly string[] shieldWords;
    readonly List<OpenSystemPageData> openSystemPages = Table<List<OpenSystemPageData>>("OpenSystemPageData");
    readonly Dictionary<int, SkillTemplate> skills = Table<Dictionary<int, SkillTemplate>>("SkillTemplate");
    readonly List<ShakeParamConfig> shakes = Table<List<ShakeParamConfig>>("ShakeParamConfig");
    readonly List<CameraViewParamConfig> cameraViews = Table<List<CameraViewParamConfig>>("CameraViewParamConfig");

    public DataBase()
    {
        TextAsset table = Resources.Load<TextAsset>("Data/language");
        Dictionary<string, string> section = null;
        foreach (string raw in table.text.Split('\n'))
        {
            string line = raw.Trim();
            if (line.StartsWith("[") && line.EndsWith("]"))
                language[line.Substring(1, line.Length - 2)] = section = new Dictionary<string, string>();
            else if (section != null && line.Contains("="))
                section[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim().Replace("\\n", "\n");
        }
        if (language.ContainsKey("chatcolor")) chatColorDict = language["chatcolor"];
        shieldWords = Resources.Load<TextAsset>("Data/shield").text.Split(new[] { '\n', '\r' }, System.StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>The text with each shielded word (Resources/Data/shield.txt, one a line) starred out.</summary>
    public string ShieldString(string text)
    {
        foreach (string word in shieldWords)
            text = text.Replace(word, new string('*', word.Length));
        return text;
    }

    /// <summary>The text of key in section, or an empty string when the table has none.</summary>
    public string GetLanguagePark(string section, string key)
    {
        Dictionary<string, string> texts;
        string text;
        return language.TryGetValue(section, out texts) && texts.TryGetValue(key, out text) ? text : string.Empty;
    }

    /// <summary>A table of Resources/Data/&lt;name&gt;.json, its objects' fields by name.</summary>
    static T Table<T>(string name)
    {
        return JsonSerializer.Deserialize<T>(Resources.Load<TextAsset>("Data/" + name).text, new JsonSerializerOptions { IncludeFields = true });
    }

    public OpenSystemPageData getOpenSystemPageDataById(int group, int key)
    {
        return openSystemPages.Find(p => p.group == group && p.key == key);
    }

    /// <summary>The skill's camera effects, or null for a skill without any.</summary>
    public SkillTemplate GetSkill(int skillid)
    {
        SkillTemplate skill;
        return skills.TryGetValue(skillid, out skill) ? skill : null;
    }

    /// <summary>The camera shake the game plays (the same object each time), or null.</summary>
    public ShakeParamConfig GetShakeParam(int id)
    {
        return shakes.Find(s => s.ShakeLevel == id);
    }

    public CameraViewParamConfig GetCameraViewParam(int id)
    {
        return cameraViews.Find(c => c.CameraMoveID == id);
    }

    /// <summary>The NPCs by id (Resources/Data/npc.json).</summary>
    public Dictionary<int, NpcData> npcIndexs = Table<List<NpcData>>("npc").ToDictionary(n => n.id);
    /// <summary>The tutorial guides' steps (Resources/Data/guild.json).</summary>
    readonly List<GuildData> guilds = Table<List<GuildData>>("guild");

    /// <summary>Step `index` of guide `id`, or null when the guide has no such step.</summary>
    public GuildData GetGuildDataByID(int id, int index)
    {
        return guilds.Find(g => g.GuildID == id && g.GuildIndex == index);
    }

    public NpcData GetNpcDataById(int id)
    {
        NpcData npc;
        npcIndexs.TryGetValue(id, out npc);
        return npc;
    }

    /// <summary>An NPC's type is its id in the table.</summary>
    public NpcData GetNpcDataByType(int type)
    {
        return GetNpcDataById(type);
    }

    /// <summary>The quiz's two pools of questions (Resources/Data/questions_a.json, questions_b.json).</summary>
    public Questions[] questioinsAs = Table<Questions[]>("questions_a");
    public Questions[] questioinsBs = Table<Questions[]>("questions_b");

    /// <summary>The text of a server result code (section "sys_error", by its sys_error_code name), or the code when the table has none.</summary>
    public string GetSystemErrorMsg(int code)
    {
        string text = GetLanguagePark("sys_error", ((sys_error_code)code).ToString());
        return text == string.Empty ? code.ToString() : text;
    }
}
