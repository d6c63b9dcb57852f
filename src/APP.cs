using System;
using System.Globalization;
using Cross;

/// <summary>The game's application helpers: its timer, Variant groups and config time checks.</summary>
public class APP
{
    public static APP Instance = new APP();
    public GameTimer timer = new GameTimer();

    /// <summary>A Variant dictionary from key, value, key, value, ...</summary>
    public static Variant createGroup(params object[] keysAndValues)
    {
        Variant group = new Variant();
        for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
        {
            object v = keysAndValues[i + 1];
            group[(string)keysAndValues[i]] = v is Variant ? (Variant)v : v is string ? (Variant)(string)v : v is bool ? (Variant)(bool)v
                : v is float || v is double ? (Variant)Convert.ToDouble(v) : (Variant)Convert.ToInt64(v);
        }
        return group;
    }

    /// <summary>
    /// A config time check made ready for ConfigUtility.check_tm: each window's dates
    /// ("tb"/"te", "yyyy-MM-dd HH:mm:ss", UTC) become seconds since 1970; the other keys are kept.
    /// </summary>
    public Variant TransTmchks(Variant tmchk)
    {
        Variant windows = new Variant();
        for (int i = 0; i < tmchk.Count; i++)
        {
            Variant window = tmchk[i].clone();
            foreach (string key in new[] { "tb", "te" })
            {
                if (window[key] != null)
                    window[key] = DateTimeOffset.ParseExact(window[key]._str, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).ToUnixTimeSeconds();
            }
            windows.pushBack(window);
        }
        return windows;
    }
}
