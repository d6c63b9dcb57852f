using System;
using System.Globalization;
using Cross;

/// <summary>The game's application helpers.</summary>
public class APP
{
    public static APP Instance = new APP();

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
