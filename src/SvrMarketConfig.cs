using Cross;

/// <summary>The market (Resources/Config/market.json): "type", the market kind of each item sold (template id to kind).</summary>
public class SvrMarketConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("market");

    /// <summary>The market kind selling item tpid (16: sold for several currencies), 0 for none.</summary>
    public int IsMultiType(int tpid)
    {
        Variant tp = conf["type"][tpid];
        return tp == null ? 0 : tp._int;
    }
}
