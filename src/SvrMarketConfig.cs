using Cross;

/// <summary>
/// The market config (Resources/Config/market.json): "hot" (the featured entries), "bndsell" (the
/// entries sold for bound yb), "sell" (the market's entries, by item_id) and "type" (the market
/// kind of an item sold for several currencies, by template id).
/// </summary>
public class SvrMarketConfig : DataConfigBase
{
    readonly Variant market = LoadConfig("market");

    public Variant get_hot_items()
    {
        return market["hot"] ?? new Variant();
    }

    /// <summary>The bound-yb entries, or null when the config has none.</summary>
    public Variant get_bndsell_items()
    {
        return market["bndsell"];
    }

    /// <summary>The market's entry for item tpid, or null.</summary>
    public Variant get_market_sellitem_by_tpid(int tpid)
    {
        Variant sell = market["sell"];
        for (int i = 0; sell != null && i < sell.Count; i++)
        {
            if (sell[i]["item_id"]._int == tpid) return sell[i];
        }
        return null;
    }

    /// <summary>The market kind selling item tpid (16: sold for several currencies), 0 for none.</summary>
    public int IsMultiType(int tpid)
    {
        Variant tp = market["type"] == null ? null : market["type"][tpid];
        return tp == null ? 0 : tp._int;
    }
}
