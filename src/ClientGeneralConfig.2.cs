using System.Collections.Generic;
using Cross;

/// <summary>
/// The client's general table (Resources/Config/client_general.json): "common" settings by key,
/// the single-dungeon groups ("single_lvl", by group type), the level caps of the dungeons
/// ("auto_to_level", by dungeon id) and the lists of item ids hidden at each reset level
/// ("resetlvl"), the auction mails' texts ("messenger", by message id) and the quiz's extra award
/// items ("fushi_extra_award").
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
