using Cross;

/// <summary>
/// A thing in a bag: what the server tells of it (info) and its template from the item table
/// (baseItemTemp: {"tp", "conf": {"id", "qual", "pos", "yb", ...}}).
/// </summary>
public class BagItem
{
    public BaseItemInfo info;
    public string itemName;
    public Variant baseItemTemp;

    public static BagItem Create(BagItemType type)
    {
        return type == BagItemType.Equement ? new EquipmentItem() : new BagItem();
    }

    /// <summary>A thing of template tpid, not (yet) in a bag.</summary>
    public void Init(uint tpid)
    {
        Init(new BaseItemInfo { tpid = tpid, cnt = 1 });
    }

    public void Init(BaseItemInfo item)
    {
        info = item;
        baseItemTemp = LoadConfigManager.svrItemConfig.get_item_conf(item.tpid);
        if (baseItemTemp != null)
            info.qual = baseItemTemp["conf"]["qual"]._uint;
        itemName = SystemManager.database.GetLanguagePark("itemname", item.tpid.ToString());
    }

    /// <summary>A value of the template's conf, or null.</summary>
    public Variant GetBaseItemTempValue(string key)
    {
        return baseItemTemp == null ? null : baseItemTemp["conf"][key];
    }
}
