using Cross;

/// <summary>The server's market table (Resources/Config/svr_market.json): the items the market sells, by item id.</summary>
public class SvrMarketConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_market");

    public Variant get_market_sellitem_by_tpid(int tpid)
    {
        return table[tpid.ToString()];
    }
}
