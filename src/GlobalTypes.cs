/// <summary>
/// A ranking entry with cid, rnkv and name, plus trade panel modes.
/// </summary>
public struct top
{
    public uint cid;
    public uint rnkv;
    public string name;
}

public enum trade_panel_type
{
    Apply = 0,
    Trade = 1,
    SeeTip = 2,
}
