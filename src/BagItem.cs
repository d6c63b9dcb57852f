using Cross;

/// <summary>An item as the bag holds it: the server's values (info) and its config (baseItemTemp).</summary>
public class BagItem
{
    public ItemInfo info = new ItemInfo();
    public Variant baseItemTemp;

    public static BagItem Create(BagItemType type)
    {
        return type == BagItemType.Equement ? new EquipmentItem() : new BagItem();
    }

    /// <summary>Makes this an item of the given kind, its config read from the item table.</summary>
    public void Init(uint tpid)
    {
        info.tpid = tpid;
        baseItemTemp = LoadConfigManager.svrItemConfig.get_item_conf(tpid);
    }

    /// <summary>A value of the item's config, or null.</summary>
    public Variant GetBaseItemTempValue(string key)
    {
        return baseItemTemp == null ? null : baseItemTemp[key];
    }
}
