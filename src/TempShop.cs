using System;

/// <summary>An item to buy through the shop's buy pad: what, where from, how many, and what to do after.</summary>
public class TempShop
{
    public string buyType;
    public uint tpid;
    public uint npcid;
    public int mktp;
    public object buydata;
    public int gift_cid;
    public int cnt;
    public Action buyCallback;
}
