/// <summary>Helpers for the screens' text.</summary>
public class UIUtility
{
    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }

    /// <summary>A screen text from the language table, in the UI's markup.</summary>
    public static string GetHtmlText(string section, string key)
    {
        return SystemManager.database.GetLanguagePark(section, key);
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

    /// <summary>
    /// Whether a level is closed now: its open times (tmchk) are spans of the server's day,
    /// {"tb": from, "te": to} in seconds after midnight, and none holds the server's time.
    /// </summary>
    public static bool IsLvlClosed(System.Collections.Generic.List<Cross.Variant> tmchk)
    {
        long now = NetSocket.Connection.cur_server_tm / 1000 % 86400;
        return !tmchk.Exists(t => t["tb"]._long <= now && now < t["te"]._long);
    }
}
