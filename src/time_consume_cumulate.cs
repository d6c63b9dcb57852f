using System.Collections.Generic;

public class time_consume_cumulate
{
    /// <summary>
    /// Because tcyb_xf2 is unsigned, its default is zero and it never drops below that.
    /// </summary>
    public uint tcyb_xf2;
    public List<msg_cards> cards;
    public List<msg_cards> c_confSort;
}
