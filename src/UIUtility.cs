/// <summary>Helpers for the screens' text.</summary>
public class UIUtility
{
    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }

    static readonly string[] qualColors = { "[ffffff]", "[ffffff]", "[3cff3c]", "[3ca0ff]", "[c83cff]", "[ff9600]", "[ff3c3c]" };

    /// <summary>The NGUI colour prefix of an item quality (1 white to 6 red; others white).</summary>
    public static string GetItemColorbyQual(int qual)
    {
        return qual > 0 && qual < qualColors.Length ? qualColors[qual] : qualColors[0];
    }

    /// <summary>A span of seconds as hours:minutes:seconds, e.g. 3725 as 01:02:05.</summary>
    public static string get_time(uint seconds)
    {
        return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }

    /// <summary>The values as one JSON object of strings.</summary>
    public static string ConvertToJSON(System.Collections.Generic.Dictionary<string, string> values)
    {
        return System.Text.Json.JsonSerializer.Serialize(values);
    }
}
