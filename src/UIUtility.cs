/// <summary>Helpers for the screens' text.</summary>
public class UIUtility
{
    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }
}
