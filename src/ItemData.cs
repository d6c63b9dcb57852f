using NetSocket.Request;

/// <summary>The bag's items (GameDataManager.itemData): the requests on them.</summary>
public class ItemData
{
    /// <summary>Splits cnt off the stack id into a stack of its own.</summary>
    public void split_item(uint id, uint cnt)
    {
        NetworkManager.ClientHandle.Send(new c2s_split_item { id = id, spcnt = cnt });
    }
}
