using System.Collections.Generic;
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

    /// <summary>The quiz's two pools of questions (Resources/Data/questions_a.json, questions_b.json).</summary>
    public Questions[] questioinsAs = ReadRows<Questions>("questions_a").ToArray();
    public Questions[] questioinsBs = ReadRows<Questions>("questions_b").ToArray();

    /// <summary>The text of a server result code (section "sys_error", by its sys_error_code name), or the code when the table has none.</summary>
    public string GetSystemErrorMsg(int code)
    {
        string text = GetLanguagePark("sys_error", ((sys_error_code)code).ToString());
        return text == string.Empty ? code.ToString() : text;
    }

    /// <summary>A table of rows: a JSON array of objects whose names are the row class's fields.</summary>
    static List<T> ReadRows<T>(string name)
    {
        return JsonSerializer.Deserialize<List<T>>(Resources.Load<TextAsset>("Data/" + name).text, new JsonSerializerOptions { IncludeFields = true });
    }
}
