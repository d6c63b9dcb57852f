using Cross;

/// <summary>
/// An item as the bag and its slots show it: its data (info), its entry in the item config
/// (baseItemTemp: "tp" and "conf") and its name.
/// </summary>
public class BagItem
{
    public ItemInfo info;
    public Variant baseItemTemp;
    public string itemName;

    public static BagItem Create(BagItemType type)
    {
        return type == BagItemType.Equement ? new EquipmentItem() : new BagItem();
    }

    /// <summary>The item of template tpid, as its config describes it.</summary>
    public void Init(uint tpid)
    {
        info = this is EquipmentItem ? new EquipInfo() : new ItemInfo();
        info.tpid = tpid;
        baseItemTemp = LoadConfigManager.svrItemConfig.get_item_conf(tpid);
        if (baseItemTemp != null && baseItemTemp["conf"] != null && baseItemTemp["conf"]["qual"] != null)
            info.qual = baseItemTemp["conf"]["qual"]._uint;
        itemName = SystemManager.database.GetLanguagePark("itemname", tpid.ToString());
    }

    /// <summary>The item a message carries: its template's, with the message's id, count, binding and expiry.</summary>
    public void Init(BaseItemInfo item)
    {
        Init(item.tpid);
        info.id = item.id;
        info.cnt = item.cnt;
        info.bnd = item.bnd;
        info.expire = item.expire;
    }

    /// <summary>A value of the item's config entry's attributes ("conf": id, pos, ...), or null.</summary>
    public Variant GetBaseItemTempValue(string key)
    {
        return baseItemTemp == null || baseItemTemp["conf"] == null ? null : baseItemTemp["conf"][key];
    }
}
