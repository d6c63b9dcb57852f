namespace Welrovo.Util
{
    /// <summary>The game's log under the name the launcher imports: the same class as Mogo.Util's.</summary>
    public class LoggerHelper : Mogo.Util.LoggerHelper { }
}
