using System.Collections.Generic;
using Cross;

/// <summary>
/// The client's general config (Resources/Config/client_general.json): "common" holds named
/// values (GetCommonConf), "resetlvl" the lists of item ids hidden at each reset level.
/// </summary>
public partial class ClientGeneralConfig
{
    Variant _npcHelpData;
    Variant _npcMarketData;
    Variant _npcRanShopData;
    Variant _npcGiftData;
    Variant _npcTransferData;
    Variant _npcMarryData;
    Variant _npcPkKingData;
    Variant _npcLevelData;
    Variant _crossCollisionData;
    Variant _npcSingleLevel;
    Variant _npcLentry;
    public Dictionary<uint, object> ShowStnIndexs;
    public Dictionary<int, Dictionary<int, List<int>>> SkillData;
    public List<string> CacheClockArr;
    public List<int> Models;

    readonly Variant conf = LoadConfig("client_general");

    /// <summary>The named value, or null when the config has none.</summary>
    public Variant GetCommonConf(string key)
    {
        return conf["common"] == null ? null : conf["common"][key];
    }

    /// <summary>The lists of item ids for the reset level (an empty value when it has none).</summary>
    public Variant GetItemsByResetlvl(int resetlvl)
    {
        Variant lists = conf["resetlvl"] == null ? null : conf["resetlvl"][resetlvl.ToString()];
        return lists ?? new Variant();
    }
}
