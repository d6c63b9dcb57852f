using System.Collections.Generic;
using NetSocket.Request;

/// <summary>The player's bags: the equipment worn, by slot, and the items in the bag, by id.</summary>
public class BagPacks
{
    public Dictionary<uint, EquipmentItem> EquipmentPackIndexs = new Dictionary<uint, EquipmentItem>();
    public Dictionary<uint, BagItem> BagItemPackIndexs = new Dictionary<uint, BagItem>();

    /// <summary>How many of an item the bag holds, all stacks together.</summary>
    public int GetItemCount(int tpid)
    {
        int count = 0;
        foreach (BagItem item in BagItemPackIndexs.Values)
            if (item.info.tpid == tpid)
                count += (int)item.info.cnt;
        return count;
    }

    /// <summary>The first stack of an item in the bag, or null.</summary>
    public BagItem GetItemDataBytpid(uint tpid)
    {
        foreach (BagItem item in BagItemPackIndexs.Values)
            if (item.info.tpid == tpid)
                return item;
        return null;
    }

    /// <summary>Asks the server to use the item with this id.</summary>
    public void UseItem(uint id)
    {
        c2s_use_uitem msg = new c2s_use_uitem();
        msg.id = id;
        NetworkManager.ClientHandle.Send(msg);
    }
}
