using System;

/// <summary>
/// The new cross-server activity's data for its Lua screens: an event raised here (such as
/// "buyShopAct", a row asking to be bought) goes to the listener the screen sets.
/// </summary>
public class LguiNewKfActivityData
{
    public Action<string, string, int, msg_php_itm> evtBack;

    public void _onEvtBack(string evt, string mark, int left, msg_php_itm itm)
    {
        if (evtBack != null) evtBack(evt, mark, left, itm);
    }
}
