/// <summary>The game's time helpers.</summary>
public class TimerManager
{
    /// <summary>A span of seconds as days, hours, minutes and seconds, e.g. 90061 as "1天1时1分1秒" (leading zero parts left out).</summary>
    public static string get_time_ydms(uint seconds)
    {
        uint[] parts = { seconds / 86400, seconds / 3600 % 24, seconds / 60 % 60, seconds % 60 };
        string[] units = { "day", "hour", "min", "sec" };
        string text = string.Empty;
        for (int i = 0; i < parts.Length; i++)
            if (parts[i] > 0 || text != string.Empty || i == parts.Length - 1)
                text += parts[i] + SystemManager.database.GetLanguagePark("time", units[i]);
        return text;
    }
}
