using Cross;

/// <summary>The server's item table (Resources/Config/svr_item.json) by item id: its icon, place ("pos") and "conf" (quality, effects).</summary>
public class SvrItemConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_item");

    public Variant get_item_conf(uint tpid)
    {
        return table[tpid.ToString()];
    }
}
