using Cross;

/// <summary>The player's system settings (_systemData by name: "music" on or off, ...).</summary>
public class SystemData
{
    public Variant _systemData = new Variant();

    public SystemData()
    {
        _systemData["music"] = true;
    }
}
