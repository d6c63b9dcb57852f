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
    }

    /// <summary>The text of key in section, or an empty string when the table has none.</summary>
    public string GetLanguagePark(string section, string key)
    {
        Dictionary<string, string> texts;
        string text;
        return language.TryGetValue(section, out texts) && texts.TryGetValue(key, out text) ? text : string.Empty;
    }

    /// <summary>The pages of the game's systems and the levels that open them (Resources/Data/opensystem.json).</summary>
    readonly List<OpenSystemPageData> openSystemPages = ReadRows<OpenSystemPageData>("opensystem");

    /// <summary>Page `page` of system `id`, or null when the table has no such page.</summary>
    public OpenSystemPageData getOpenSystemPageDataById(int id, int page)
    {
        return openSystemPages.Find(p => p.id == id && p.page == page);
    }

    /// <summary>A table of rows: a JSON array of objects whose names are the row class's fields.</summary>
    static List<T> ReadRows<T>(string name)
    {
        return JsonSerializer.Deserialize<List<T>>(Resources.Load<TextAsset>("Data/" + name).text, new JsonSerializerOptions { IncludeFields = true });
    }
}
