using System.Collections.Generic;

/// <summary>One nobility rank's row on the rank screen: its needs, stars and attribute rows.</summary>
public class Nobdata
{
    public int index;
    public int needlvl;
    public int lvl;
    public string prestige;
    public int nobpt;
    public int star;
    public List<ArrDescr> atts;
    /// <summary>The rise at the next rank; null at the top rank.</summary>
    public List<ArrDescr> nextatts;
}
