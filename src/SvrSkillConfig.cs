using System.Collections.Generic;
using Cross;

/// <summary>
/// The server's skill table (Resources/Config/svr_skill.json): the states ("state", by id: name,
/// icon and sub-states "s_states"), the bless states ("bless", by id: name and desc), the skills
/// ("skill", by id: skill_type, carr, carr_lvl, icon, qexp_max_lvl and the levels "lv" by level)
/// and the skill books ("book", by id: bk_type, carr_lvl and the levels "bk_lvl" by level).
/// </summary>
public class SvrSkillConfig : DataConfigBase
{
    private readonly Variant table = LoadConfig("svr_skill");

    public Variant get_state_desc(int id)
    {
        return table["state"][id.ToString()];
    }

    public Variant get_bless_data(int id)
    {
        return table["bless"][id.ToString()];
    }

    public Variant get_skill_conf(int skid)
    {
        return table["skill"][skid.ToString()];
    }

    public Variant get_book_conf(int bkid)
    {
        return table["book"][bkid.ToString()];
    }

    public string GetSkillIconName(int skid)
    {
        Variant skill = get_skill_conf(skid);
        return skill == null || !skill.ContainsKey("icon") ? null : skill["icon"]._str;
    }

    /// <summary>The career's qigong skills of one career level, unlearned at level 0.</summary>
    public List<skillsInfo> get_qigong_skill(int carrLvl, int carr)
    {
        List<skillsInfo> skills = new List<skillsInfo>();
        foreach (string skid in table["skill"].StrKeys)
        {
            Variant skill = table["skill"][skid];
            if (skill["skill_type"]._uint == Const.SKILL_TYPE_BREATH && skill["carr_lvl"]._int == carrLvl && skill["carr"]._int == carr)
            {
                skillsInfo info = new skillsInfo();
                info.skid = uint.Parse(skid);
                skills.Add(info);
            }
        }
        return skills;
    }

    /// <summary>The top level a qigong skill reaches with qigong experience (equipment adds more).</summary>
    public int get_qexp_max_qigong_lvl(int skid)
    {
        return get_skill_conf(skid)["qexp_max_lvl"]._int;
    }
}
