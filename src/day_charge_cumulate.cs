using System.Collections.Generic;

public class day_charge_cumulate
{
    public uint tcyb_day;
    public List<msg_cards> cards;
    /// <summary>
    /// c_confSort is a list separate from cards, and each starts as null.
    /// </summary>
    public List<msg_cards> c_confSort;
    public uint tp;
}
