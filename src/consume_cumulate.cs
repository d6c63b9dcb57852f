using System.Collections.Generic;

public class consume_cumulate
{
    public uint tcyb_xf;
    public List<msg_cards> cards;
    /// <summary>
    /// c_confSort may hold different entries from cards; neither list is created here.
    /// </summary>
    public List<msg_cards> c_confSort;
}
