using Cross;

/// <summary>
/// The server's general settings (Resources/Config/general.json): the shields by kind
/// ("pro_shield", "iron_shield": "max" line, then line to level to {need_pt, attchk, att, itm}),
/// the class stages ("carrlvl": carr to {"carrlvl": stage to {att}}), the nobility ranks
/// ("nobility": rank to {lvl, nobpt, star, attchk, att}) and each class's rank models and skills
/// ("nobility_skill": carr to one entry a rank: {noblvl, avatarid, icon, skill}) and the breaks
/// past the top rank ("nobility_break": level to {nobpt}).
/// </summary>
public class SvrGeneralConfig : DataConfigBase
{
    readonly Variant conf = LoadConfig("general");

    /// <summary>Level lvl of line `line` of a shield kind ("pro_shield" or "iron_shield"), or null.</summary>
    public Variant get_pro_shield_line_lvl(int line, int lvl, string shield)
    {
        Variant lvls = conf[shield][line];
        return lvls == null ? null : lvls[lvl];
    }

    /// <summary>The top line of a shield kind.</summary>
    public int get_shield_Max(string shield)
    {
        return conf[shield]["max"]._int;
    }

    public Variant GetCarrlvl(int carr)
    {
        return conf["carrlvl"][carr];
    }

    public Variant GetNobilityData()
    {
        return conf["nobility"];
    }

    /// <summary>Break level lvl past the top rank ({nobpt}), or null.</summary>
    public Variant GetNobilityBreak(int lvl)
    {
        return conf["nobility_break"][lvl];
    }

    public Variant GetNobilitySkillListByCarr(uint carr)
    {
        return conf["nobility_skill"][(int)carr];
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
