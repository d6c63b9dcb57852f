using System;
using Cross;

/// <summary>
/// A purchase for the shop's buy dialog: what to buy (tpid, cnt), where (npcid, market mktp, gift
/// receiver gift_cid, -1 for none) and what to run once bought.
/// </summary>
public class TempShop
{
    public string buyType;
    public uint tpid;
    public uint npcid;
    public uint mktp;
    public uint cnt;
    public int gift_cid = -1;
    public Variant buydata;
    public Action buyCallback;
}
