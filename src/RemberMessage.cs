public class RemberMessage
{
    public uint type;
    public string msg;
    public uint cid;
    /// <summary>
    /// withtid defaults to false, and msg and data default to null until set.
    /// </summary>
    public bool withtid;
    public uint backshowtp;
    public NetSocket.Request.c2s_chat_msg data;
}
