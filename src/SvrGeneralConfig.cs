using Cross;

/// <summary>
/// The server's general table (Resources/Config/svr_general.json): the education (cloak training)
/// steps ("education", a list; each names the skill it teaches, "skid"), what entering a map
/// needs ("entermaplvl", by map id), the shields by kind ("pro_shield", "iron_shield": "max" line,
/// then line to level to {need_pt, attchk, att, itm}), the class stages ("carrlvl": carr to
/// {"carrlvl": stage to {att}}), the nobility ranks ("nobility": rank to {lvl, nobpt, star,
/// attchk, att}), each class's rank models and skills ("nobility_skill": carr to one entry a rank:
/// {noblvl, avatarid, icon, skill}) and the breaks past the top rank ("nobility_break": level to
/// {nobpt}).
/// </summary>
public class SvrGeneralConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_general");

    public Variant GetAllEducationConf()
    {
        return table["education"];
    }

    /// <summary>What entering map mapid needs (lvl, carrlvl, resetlvl, resetlvl_single); nothing when it needs nothing.</summary>
    public Variant get_entermaplvl(uint mapid)
    {
        return table["entermaplvl"][mapid.ToString()] ?? new Variant();
    }

    /// <summary>Level lvl of line `line` of a shield kind ("pro_shield" or "iron_shield"), or null.</summary>
    public Variant get_pro_shield_line_lvl(int line, int lvl, string shield)
    {
        Variant lvls = table[shield][line];
        return lvls == null ? null : lvls[lvl];
    }

    /// <summary>The top line of a shield kind.</summary>
    public int get_shield_Max(string shield)
    {
        return table[shield]["max"]._int;
    }

    public Variant GetCarrlvl(int carr)
    {
        return table["carrlvl"][carr];
    }

    public Variant GetNobilityData()
    {
        return table["nobility"];
    }

    /// <summary>Break level lvl past the top rank ({nobpt}), or null.</summary>
    public Variant GetNobilityBreak(int lvl)
    {
        return table["nobility_break"][lvl];
    }

    public Variant GetNobilitySkillListByCarr(uint carr)
    {
        return table["nobility_skill"][(int)carr];
    }

    /// <summary>The skills of rank noblv so far: one a group of `step` ranks, from the class's rank entries.</summary>
    public Variant GetNobilitySkillListByPanel(uint noblv, uint carr, uint step)
    {
        Variant ranks = GetNobilitySkillListByCarr(carr);
        Variant skills = new Variant();
        for (int i = 0; i < ranks.Count && i <= noblv; i += (int)step)
            skills.pushBack(ranks[i]["skill"]);
        return skills;
    }
}
