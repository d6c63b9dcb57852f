using System.Collections.Generic;
using Cross;

/// <summary>
/// The item config (Resources/Config/item.json): by template id, the item's type ("tp") and its
/// attributes ("conf": "qual", "pos", "attchk", ...); and the equipment's extra attributes
/// (Resources/Config/item_att.json): the groups ("add_att": group to [{att: [{name, base, add}]}],
/// "add_att_lvl": group to its level) and the soul bonuses ("eqp_fh": slot pos to soul level to
/// [{name, value}]).
/// </summary>
public class SvrItemConfig : DataConfigBase
{
    readonly Variant items = LoadConfig("item");
    readonly Variant atts = LoadConfig("item_att");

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

    public List<Variant> get_add_attArray(Variant itemConf)
    {
        return atts["add_att"][itemConf["add_att_grp"]._int]._arr;
    }

    public int get_add_att_lvl_by_id(int grp)
    {
        Variant lvl = atts["add_att_lvl"][grp];
        return lvl == null ? 0 : lvl._int;
    }

    public List<Dictionary<string, Variant>> GetfhSoulAttInfo(int pos, int fh)
    {
        var list = new List<Dictionary<string, Variant>>();
        Variant lvls = atts["eqp_fh"][pos];
        Variant rows = lvls == null ? null : lvls[fh];
        if (rows != null)
            foreach (Variant row in rows._arr)
                list.Add(new Dictionary<string, Variant> { { "name", row["name"] }, { "value", row["value"] } });
        return list;
    }
}
