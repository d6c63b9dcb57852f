using System.Collections.Generic;
using Cross;

/// <summary>
/// The items (Resources/Config/item.json): "item" by template id ({tp, conf: {id, qual, pos, yb,
/// score, attchk, normal_att, add_att_grp, eqp_fh_grp}}), the extra attribute groups ("add_att":
/// group to [{att: [{name, base, add}]}], and "add_att_lvl": group to its level) and the soul
/// bonuses of equipment ("eqp_fh": slot pos to soul level to [{name, value}]).
/// </summary>
public class SvrItemConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("item");

    public Variant get_item_conf(uint tpid)
    {
        return conf["item"][(int)tpid];
    }

    public List<Variant> get_add_attArray(Variant itemConf)
    {
        return conf["add_att"][itemConf["add_att_grp"]._int]._arr;
    }

    public int get_add_att_lvl_by_id(int grp)
    {
        Variant lvl = conf["add_att_lvl"][grp];
        return lvl == null ? 0 : lvl._int;
    }

    public List<Dictionary<string, Variant>> GetfhSoulAttInfo(int pos, int fh)
    {
        var atts = new List<Dictionary<string, Variant>>();
        Variant lvls = conf["eqp_fh"][pos];
        Variant rows = lvls == null ? null : lvls[fh];
        if (rows != null)
            foreach (Variant row in rows._arr)
                atts.Add(new Dictionary<string, Variant> { { "name", row["name"] }, { "value", row["value"] } });
        return atts;
    }
}
