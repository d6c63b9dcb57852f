using NetSocket.Request;

/// <summary>The player's side functions (the dice game, ...): the requests they send.</summary>
public class PlayerFunData
{
    /// <summary>The dice game's request (tp 43); subtype 2 buys cnt throws, with bound yb when isbnd.</summary>
    public void getRichman(int subtp, uint cnt, bool isbnd)
    {
        c2s_ply_msg msg = new c2s_ply_msg();
        msg.tp = 43;
        msg.subtp = (uint)subtp;
        msg.cnt = cnt;
        msg.isbnd = isbnd;
        NetworkManager.ClientHandle.Send(msg);
    }
}
