using Cross;

/// <summary>The server's general settings (Resources/Config/general.json).</summary>
public class SvrGeneralConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("general");

    /// <summary>What entering map mapid needs (lvl, carrlvl, resetlvl, resetlvl_single); nothing when it needs nothing.</summary>
    public Variant get_entermaplvl(uint mapid)
    {
        return conf["entermaplvl"][mapid.ToString()] ?? new Variant();
    }
}
