/// <summary>
/// A recharge package (Resources/Data/recharge.json): its store product (gid), region (area),
/// price with its currency symbol, the yb it gives and the gift yb on top, and up to five items
/// with their counts.
/// </summary>
public class Rechargeinfo
{
    public int id;
    public string area;
    public string gid;
    public string Price;
    public string symbol;
    public int ReturnYB;
    public int GiftYbNum;
    public string pic;
    public int item1;
    public int item1cnt;
    public int item2;
    public int item2cnt;
    public int item3;
    public int item3cnt;
    public int item4;
    public int item4cnt;
    public int item5;
    public int item5cnt;
}
