using Cross;

/// <summary>The server's general table (Resources/Config/svr_general.json): the education (cloak training) steps ("education", a list; each names the skill it teaches, "skid").</summary>
public class SvrGeneralConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_general");

    public Variant GetAllEducationConf()
    {
        return table["education"];
    }
}
