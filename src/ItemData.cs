using System.Collections.Generic;
using NetSocket.Request;

/// <summary>The items (GameDataManager.itemData): the drops lying on the map around the player.</summary>
public class ItemData
{
    public readonly List<dropItem> drops = new List<dropItem>();

    /// <summary>Asks the server to pick up drop dpid (the second argument is not used here).</summary>
    public void pick_drop_item(uint dpid, int flag)
    {
        c2s_pick_dpitem msg = new c2s_pick_dpitem();
        msg.id = dpid;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>Splits cnt off the stack id into a stack of its own.</summary>
    public void split_item(uint id, uint cnt)
    {
        NetworkManager.ClientHandle.Send(new c2s_split_item { id = id, spcnt = cnt });
    }
}
