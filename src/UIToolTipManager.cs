using System.Collections.Generic;

/// <summary>The tips over the screen: the pop-up messages shown, last one last.</summary>
public class UIToolTipManager
{
    public static UIToolTipManager Instance = new UIToolTipManager();
    public readonly List<string> popTips = new List<string>();

    public void ShowPopTipMessage(string msg, PopTipMsgType type, int time = 0, bool flag = false)
    {
        popTips.Add(msg);
    }
}
