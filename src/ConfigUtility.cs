using Cross;

/// <summary>Checks on config entries.</summary>
public static class ConfigUtility
{
    /// <summary>
    /// Whether the time now (ms) lies in one of the windows (from APP.TransTmchks): "tb" to "te" in
    /// seconds, or days after the first activity time ("optm": [first, last]) or after the merge
    /// time ("cbtm": [first, last]), day 1 being the day it began.
    /// </summary>
    public static bool check_tm(long now, Variant tmchks, long firstracttm, long combracttm)
    {
        long sec = now / 1000L;
        for (int i = 0; i < tmchks.Count; i++)
        {
            Variant w = tmchks[i];
            if (w["tb"] != null && sec >= w["tb"]._long && sec < w["te"]._long) return true;
            if (w["optm"] != null && InDays(sec, firstracttm, w["optm"])) return true;
            if (w["cbtm"] != null && InDays(sec, combracttm, w["cbtm"])) return true;
        }
        return false;
    }

    static bool InDays(long sec, long start, Variant days)
    {
        long day = (sec - start) / 86400L + 1;
        return start > 0 && sec >= start && day >= days[0]._long && day <= days[1]._long;
    }
}
