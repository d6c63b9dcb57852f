using System.Collections.Generic;
using System.Text.RegularExpressions;
using Cross;

/// <summary>
/// The client's general table (Resources/Config/client_general.json): "common" settings by key
/// (att_sort, Reincarnation, thousand_att, combpt: the attributes' weights in combat power), the
/// class advancement stages ("transfer": carr to camp to {"item": stage to {mis: [{misid}], step,
/// bkids, skillid}}), the skill books of each class
/// ("books": carr to camp to the ids, comma-separated) and their qualities ("book_qual"), the
/// missions' own track links ("misaction": id to {act}) and the rank name colours
/// ("nobility_color", one a rank).
/// </summary>
public partial class ClientGeneralConfig
{
    private Variant _npcHelpData;
    private Variant _npcMarketData;
    private Variant _npcRanShopData;
    private Variant _npcGiftData;
    private Variant _npcTransferData;
    private Variant _npcMarryData;
    private Variant _npcPkKingData;
    private Variant _npcLevelData;
    private Variant _crossCollisionData;
    private Variant _npcSingleLevel;
    private Variant _npcLentry;
    public Dictionary<uint, object> ShowStnIndexs;
    public Dictionary<int, Dictionary<int, List<int>>> SkillData;
    public List<string> CacheClockArr;
    public List<int> Models;

    private readonly Variant table = LoadConfig("client_general");

    public Variant GetCommonConf(string key)
    {
        return table["common"][key];
    }

    public Variant GetTransferItem(uint carr, uint camp)
    {
        return table["transfer"][(int)carr][(int)camp];
    }

    /// <summary>The table's font markup (&lt;font color='#rrggbb'&gt;...&lt;/font&gt;) as the labels' colour codes.</summary>
    public string TransToSuperText(string text)
    {
        text = Regex.Replace(text, "<font color=['\"]?#([0-9a-fA-F]{6})['\"]?>", "[$1]");
        return text.Replace("</font>", "[-]");
    }

    /// <summary>Whether the attribute is kept in thousandths (shown as a percentage).</summary>
    public bool IsThousand(string att)
    {
        return System.Array.IndexOf(table["common"]["thousand_att"]._str.Split(','), att) >= 0;
    }

    /// <summary>An attribute's value as shown: thousandths become hundredths (percent).</summary>
    public double ChangeThousandToHundred(string att, int value)
    {
        return IsThousand(att) ? value / 10.0 : value;
    }

    /// <summary>The skill books of a class in a camp (tp: the kind of book list, 1 for the class's own).</summary>
    public string[] getBookListCampId(int tp, int carr, int camp)
    {
        return table["books"][carr][camp]._str.Split(',');
    }

    public int getBookQual(int bookId)
    {
        Variant qual = table["book_qual"][bookId];
        return qual == null ? 0 : qual._int;
    }

    /// <summary>The track link a mission uses instead of its own ({act}), or null.</summary>
    public Variant GetMisAction(int misid)
    {
        return table["misaction"][misid];
    }

    /// <summary>The colour code of the name of rank index idx (the same for both camps); none below the first.</summary>
    public string getNobilityColor(int camp, int idx)
    {
        Variant color = table["nobility_color"][idx];
        return color == null ? string.Empty : color._str;
    }
}
