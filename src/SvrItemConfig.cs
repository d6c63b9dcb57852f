using System.Collections.Generic;
using Cross;

/// <summary>
/// The item config (Resources/Config/item.json): by template id, the item's type ("tp") and its
/// attributes ("conf": "qual", "pos", "attchk", ...).
/// </summary>
public class SvrItemConfig : DataConfigBase
{
    readonly Variant items = LoadConfig("item");

    /// <summary>The item's entry, or null for an id the config lacks.</summary>
    public Variant get_item_conf(uint tpid)
    {
        return items[tpid.ToString()];
    }

    /// <summary>
    /// Whether the character passes every attribute check: an entry names a RoleInfo field
    /// ("name": "level") and bounds it ("min", "max", inclusive, each optional).
    /// </summary>
    public bool CheckItmAttNew(RoleInfo role, List<Variant> attchk)
    {
        foreach (Variant chk in attchk)
        {
            System.Reflection.FieldInfo field = typeof(RoleInfo).GetField((string)chk["name"]);
            if (field == null) return false;
            long value = System.Convert.ToInt64(field.GetValue(role));
            if (chk["min"] != null && value < chk["min"]._long) return false;
            if (chk["max"] != null && value > chk["max"]._long) return false;
        }
        return true;
    }
}
