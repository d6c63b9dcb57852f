using NetSocket.Request;

/// <summary>The friends panel (GUIManager.FriendPanel): its red dot, and making a player a buddy of another type.</summary>
public class FriendPanel : PadBase
{
    /// <summary>Whether something waits on the friends panel (its red dot).</summary>
    public bool needShowRed;

    public bool IsNeedShowRed()
    {
        return needShowRed;
    }

    /// <summary>Moves player cid from buddy list type from to list type to (1: friends).</summary>
    public void changeFriendType(int from, int to, uint cid)
    {
        NetworkManager.ClientHandle.Send(new c2s_add_buddy { cid = cid, type = (uint)to });
    }
}
