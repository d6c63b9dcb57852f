using System.Collections.Generic;

public class charge_first
{
    /// <summary>
    /// tcyb is unsigned, so it is zero when unset and never negative.
    /// </summary>
    public uint tcyb;
    public List<msg_cards> cards;
}
