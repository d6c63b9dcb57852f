using Cross;

/// <summary>
/// The market config (Resources/Config/market.json): "hot" (the featured entries), "bndsell" (the
/// entries sold for bound yb) and "sell" (the market's entries, by item_id).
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
}
