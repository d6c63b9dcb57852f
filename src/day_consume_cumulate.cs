using System.Collections.Generic;

/// <summary>
/// This has the same shape as consume_cumulate, except the counter is named tcyb_day_xf.
/// </summary>
public class day_consume_cumulate
{
    public uint tcyb_day_xf;
    public List<msg_cards> cards;
    public List<msg_cards> c_confSort;
}
