using System.Collections.Generic;
using System.Text.RegularExpressions;
using Cross;

/// <summary>
/// The client's general table (Resources/Config/client_general.json): "common" settings by key,
/// the single-dungeon groups ("single_lvl", by group type), the level caps of the dungeons
/// ("auto_to_level", by dungeon id), the lists of item ids hidden at each reset level
/// ("resetlvl"), the skill books: the book ids of a skill page ("bookList", by
/// "type_carr_camp"), a book's quality and skill slots ("bookSkill", by book id) and the book
/// level a player level grants ("lvlupBook", by "carr_camp_lvl"),
/// the mission the player does by himself (automis), the NPCs' level entries
/// (npclentry: entergrp) and functions (npcfun: fun [{tp, par}]), level groups (lvlgrp: lvls
/// "1,2"), the levels with several difficulties (multilvl: diff [{npcid}], or camp [{id, diff}]),
/// the award items the mission panel hides (mispanel_hide) and the crossing points kept for
/// missions (crossmis: id to the missions that may use it); and the class advancement stages
/// ("transfer": carr to camp to {"item": stage to {mis: [{misid}], step, bkids, skillid}}), the
/// missions' own track links ("misaction": id to {act}) and the rank name colours
/// ("nobility_color", one a rank). Common settings read here: att_sort, Reincarnation,
/// thousand_att and combpt (the attributes' weights in combat power); the auction mails' texts
/// ("messenger", by message id) and the quiz's extra award items ("fushi_extra_award").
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

    /// <summary>The groups of single dungeons of a type; each holds its dungeon ids, comma-separated, under "ltpid".</summary>
    public Variant GetSinglelvlInfos(int tp)
    {
        return table["single_lvl"][tp.ToString()];
    }

    public Variant GetAutoToLevel(uint ltpid)
    {
        return table["auto_to_level"][ltpid.ToString()];
    }

    /// <summary>The lists of item ids for the reset level (an empty value when it has none).</summary>
    public Variant GetItemsByResetlvl(int resetlvl)
    {
        return table["resetlvl"][resetlvl.ToString()] ?? new Variant();
    }

    /// <summary>The ids of the books of one page (1 attack, 2 support) for a career and camp, or null.</summary>
    public string[] getBookListCampId(int type, int carr, int camp)
    {
        Variant ids = table["bookList"][type + "_" + carr + "_" + camp];
        return ids == null ? null : ids._str.split(",");
    }

    /// <summary>A book's skill slot at idx ({skid, idx}), or with idx -1 the list of all its slots.</summary>
    public Variant GetBookSkillForIndex(int bkid, int idx)
    {
        Variant slots = table["bookSkill"][bkid.ToString()]["skills"];
        return idx == -1 ? slots : slots._arr.Find(s => s["idx"]._int == idx);
    }

    public int getBookQual(int bkid)
    {
        return table["bookSkill"][bkid.ToString()]["qual"]._int;
    }

    /// <summary>The book and level ({bkid, bk_lvl}) that reaching a player level grants, or null.</summary>
    public Variant GetLvlupBookdata(uint carr, uint camp, uint lvl)
    {
        return table["lvlupBook"][carr + "_" + camp + "_" + lvl];
    }

    public Variant GetAutoMis()
    {
        return table["automis"];
    }

    public Variant get_npcLentry(int npcid)
    {
        return table["npclentry"][npcid.ToString()];
    }

    public Variant GetLvlGrp(int id)
    {
        return table["lvlgrp"][id.ToString()];
    }

    public Variant GetNpcFunData(uint npcid)
    {
        return table["npcfun"][npcid.ToString()];
    }

    public Variant GetMultiLvlConf(int ltpid, int camp)
    {
        return table["multilvl"][ltpid.ToString()];
    }

    public bool isShowInMisPanel(uint tpid)
    {
        return !table["mispanel_hide"]._arr.Exists(t => t._uint == tpid);
    }

    /// <summary>Whether crossing point id is kept for some missions.</summary>
    public bool IsMisUseCross(int id)
    {
        return table["crossmis"].ContainsKey(id.ToString());
    }

    public bool CanUseCross(uint misid, int id)
    {
        return table["crossmis"][id.ToString()]._arr.Exists(m => m._uint == misid);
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

    /// <summary>The texts' keys (title, frmnm, msg, msg1) of auction mail msgid, the same for every carr; null for none.</summary>
    public Variant GetMessengerConf(int msgid, uint carr)
    {
        return table["messenger"][msgid.ToString()];
    }

    public List<int> GetFuShiExtraAward()
    {
        return table["fushi_extra_award"]._arr.ConvertAll(v => v._int);
    }
}
