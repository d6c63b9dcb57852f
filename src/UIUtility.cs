/// <summary>Helpers for the screens' text.</summary>
public class UIUtility
{
    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }

    static readonly string[] qualColors = { "[ffffff]", "[00ff00]", "[0096ff]", "[c800ff]", "[ff9600]", "[ff0000]" };

    /// <summary>The colour code of an item quality (0 white, 1 green, 2 blue, 3 purple, 4 orange, 5 red).</summary>
    public static string GetItemColorbyQual(int qual)
    {
        return qualColors[System.Math.Min(System.Math.Max(qual, 0), qualColors.Length - 1)];
    }

    /// <summary>The name of nobility rank lvl in a camp ("wuxun_name" texts, camp_rank); none for rank 0.</summary>
    public static string GetWuXunNameByLvl(int lvl, uint camp, bool withColor)
    {
        return SystemManager.database.GetLanguagePark("wuxun_name", camp + "_" + lvl);
    }

    /// <summary>The combat power of attributes: each value times its weight ("combpt" in the common settings, or weights).</summary>
    public static int GetAttToCombpt(System.Collections.Generic.Dictionary<string, int> atts, Cross.Variant weights)
    {
        if (weights == null) weights = LoadConfigManager.clientGeneralConfig.GetCommonConf("combpt");
        double power = 0;
        foreach (var att in atts)
            if (weights.ContainsKey(att.Key)) power += att.Value * weights[att.Key]._double;
        return (int)power;
    }
}
