using Cross;

/// <summary>
/// The server's skill table (Resources/Config/svr_skill.json): the states ("state", by id: name,
/// icon and sub-states "s_states") and the bless states ("bless", by id: name and desc).
/// </summary>
public class SvrSkillConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_skill");

    public Variant get_state_desc(int id)
    {
        return table["state"][id.ToString()];
    }

    public Variant get_bless_data(int id)
    {
        return table["bless"][id.ToString()];
    }
}
