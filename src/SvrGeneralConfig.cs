using Cross;

/// <summary>
/// The server's general table (Resources/Config/svr_general.json): the education (cloak training)
/// steps ("education", a list; each names the skill it teaches, "skid"), and what entering a map
/// needs ("entermaplvl", by map id).
/// </summary>
public class SvrGeneralConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_general");

    public Variant GetAllEducationConf()
    {
        return table["education"];
    }

    /// <summary>What entering map mapid needs (lvl, carrlvl, resetlvl, resetlvl_single); nothing when it needs nothing.</summary>
    public Variant get_entermaplvl(uint mapid)
    {
        return table["entermaplvl"][mapid.ToString()] ?? new Variant();
    }
}
