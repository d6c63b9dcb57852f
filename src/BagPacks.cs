using System.Collections.Generic;
using Cross;
using NetSocket.Request;

/// <summary>The player's bags: the places open, the items held (by item id) and the equipment worn, by slot.</summary>
public class BagPacks
{
    public uint bagOpenCount;
    public Dictionary<uint, BagItem> BagItemPackIndexs = new Dictionary<uint, BagItem>();
    public Dictionary<uint, EquipmentItem> EquipmentPackIndexs = new Dictionary<uint, EquipmentItem>();
    /// <summary>How many bag cells are open.</summary>

    /// <summary>How many of template tpid the bag holds, over all its stacks.</summary>
    public int GetItemCount(int tpid)
    {
        int count = 0;
        foreach (BagItem item in BagItemPackIndexs.Values)
        {
            if (item.info.tpid == tpid) count += (int)item.info.cnt;
        }
        return count;
    }

    /// <summary>Whether a piece worn has a template id from min to max.</summary>
    public bool GetEquipItemById(uint min, uint max)
    {
        foreach (EquipmentItem item in EquipmentPackIndexs.Values)
        {
            if (item.info.tpid >= min && item.info.tpid <= max) return true;
        }
        return false;
    }

    /// <summary>The number of pieces worn.</summary>
    public int GetEquipItemByFbCnt()
    {
        return EquipmentPackIndexs.Count;
    }

    /// <summary>The highest forge level (flvl) of the pieces worn, 0 with none.</summary>
    public int GetEquipFlvl()
    {
        int flvl = 0;
        foreach (EquipmentItem item in EquipmentPackIndexs.Values)
        {
            if (item.info.flvl > flvl) flvl = (int)item.info.flvl;
        }
        return flvl;
    }

    /// <summary>The add level of the piece worn in slot pos, 0 with none.</summary>
    public int GetWeaponAddLvl(int pos)
    {
        EquipmentItem item;
        if (EquipmentPackIndexs.TryGetValue((uint)pos, out item) && item.info.addition_att != null)
            return (int)item.info.addition_att.att_lvl;
        return 0;
    }

    /// <summary>The first stack of template tpid in the bag, or null.</summary>
    public BagItem GetItemDataBytpid(uint tpid)
    {
        foreach (BagItem item in BagItemPackIndexs.Values)
        {
            if (item.info.tpid == tpid) return item;
        }
        return null;
    }

    /// <summary>Asks the server to use the item with this id.</summary>
    public void UseItem(uint id)
    {
        c2s_use_uitem msg = new c2s_use_uitem();
        msg.id = id;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>How many worn pieces are forged to level 10 or more.</summary>
    public int GetEquipFlvl_10()
    {
        int cnt = 0;
        foreach (EquipmentItem item in EquipmentPackIndexs.Values)
            if (item.info.flvl >= 10) cnt++;
        return cnt;
    }

    /// <summary>
    /// 1 when the equipment (info, template conf) is better than what is worn in its slot (or the
    /// slot is empty), -1 when worse, 0 when the same; better is a higher "score" in the template.
    /// </summary>
    public int is_better_equip_BagPad(ItemInfo info, RoleInfo role, Variant conf)
    {
        foreach (EquipmentItem worn in EquipmentPackIndexs.Values)
            if (worn.GetBaseItemTempValue("pos")._int == conf["pos"]._int)
                return Score(conf).CompareTo(Score(worn.baseItemTemp["conf"]));
        return 1;
    }

    static int Score(Variant conf)
    {
        return conf["score"] == null ? 0 : conf["score"]._int;
    }
}
