using Cross;

/// <summary>The server's general settings (Resources/Config/svr_general.json).</summary>
public class SvrGeneralConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_general");

    /// <summary>What entering map mapid needs (lvl, carrlvl, resetlvl, resetlvl_single); nothing when it needs nothing.</summary>
    public Variant get_entermaplvl(uint mapid)
    {
        return table["entermaplvl"][mapid.ToString()] ?? new Variant();
    }
}
