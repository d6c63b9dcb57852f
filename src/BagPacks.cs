using System.Collections.Generic;
using Cross;
using NetSocket.Request;

/// <summary>
/// The player's bags: the things carried (BagItemPackIndexs) and the equipment worn
/// (EquipmentPackIndexs), each by item id, and how many bag cells are open.
/// </summary>
public class BagPacks
{
    public Dictionary<uint, BagItem> BagItemPackIndexs = new Dictionary<uint, BagItem>();
    public Dictionary<uint, EquipmentItem> EquipmentPackIndexs = new Dictionary<uint, EquipmentItem>();
    public uint bagOpenCount;

    /// <summary>The bag as the items reply (s2c_get_items_res, the full layout) tells it.</summary>
    public void on_get_items_res(s2c_get_items_res msg)
    {
        if (msg.sold != 0 || msg.info == null) return;
        BagItemPackIndexs.Clear();
        bagOpenCount = msg.info.maxi;
        foreach (List<BaseItemInfo> list in new[] { msg.info.ci, msg.info.nci })
            if (list != null)
                foreach (BaseItemInfo info in list) Add(BagItem.Create(BagItemType.Generic), info, BagItemPackIndexs);
        if (msg.info.eqp != null)
            foreach (EquipInfo info in msg.info.eqp) Add(BagItem.Create(BagItemType.Equement), info, BagItemPackIndexs);
    }

    /// <summary>The equipment worn, as the world entry (s2c_join_world_res.eqp) tells it.</summary>
    public void SetEquipments(List<EquipInfo> eqp)
    {
        EquipmentPackIndexs.Clear();
        foreach (EquipInfo info in eqp)
        {
            var item = (EquipmentItem)BagItem.Create(BagItemType.Equement);
            item.posType = PositionType.Body;
            Add(item, info, EquipmentPackIndexs);
        }
    }

    static void Add<T>(T item, BaseItemInfo info, Dictionary<uint, T> pack) where T : BagItem
    {
        item.Init(info);
        pack[info.id] = item;
    }

    /// <summary>How many things of template tpid the bag holds.</summary>
    public int GetItemCount(int tpid)
    {
        int cnt = 0;
        foreach (BagItem item in BagItemPackIndexs.Values)
            if (item.info.tpid == tpid) cnt += (int)item.info.cnt;
        return cnt;
    }

    /// <summary>How many worn pieces are forged to level 10 or more.</summary>
    public int GetEquipFlvl_10()
    {
        int cnt = 0;
        foreach (EquipmentItem item in EquipmentPackIndexs.Values)
            if (((ItemInfo)item.info).flvl >= 10) cnt++;
        return cnt;
    }

    /// <summary>
    /// 1 when the equipment (info, template conf) is better than what is worn in its slot (or the
    /// slot is empty), -1 when worse, 0 when the same; better is a higher "score" in the template.
    /// </summary>
    public int is_better_equip_BagPad(BaseItemInfo info, RoleInfo role, Variant conf)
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
