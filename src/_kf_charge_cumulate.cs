using System.Collections.Generic;

public class _kf_charge_cumulate
{
    /// <summary>
    /// tcyb_kf is unsigned: it is zero when unset and cannot go negative.
    /// </summary>
    public uint tcyb_kf;
    public List<msg_cards> cards;
    public List<msg_cards> c_confSort;
}
