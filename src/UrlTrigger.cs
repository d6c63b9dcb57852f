using Mogo.Util;

/// <summary>
/// The links in the screens' text ([url=...]), "&lt;kind&gt;_&lt;what&gt;_&lt;arguments&gt;" joined by "_".
/// </summary>
public class UrlTrigger
{
    public static void Linkfun(string link)
    {
        // "openui_checkTip_<name>_<cid>" opens a player's info panel, which this part of the
        // client does not hold.
        LoggerHelper.Warning("no handler for the link " + link);
    }
}
