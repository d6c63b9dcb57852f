/// <summary>The game's module ids, as the open-system table names them.</summary>
public class LMD
{
    public enum Module
    {
        MODULE_GUILD_SHEILD = 30,
    }
}
