using UnityEngine;

/// <summary>A cloak skill block: the skill's name and level, a mark once learned; a click shows the skill's tip.</summary>
public class skillCloakprefab : MonoBehaviour
{
    public uint id;
    public UILabel skillName;
    public UILabel skillLevel;
    public GameObject Mlus;
    skillsInfo info;

    /// <summary>Shows the cloak skill as not learned.</summary>
    public void SetData(uint skid)
    {
        skillsInfo skill = new skillsInfo();
        skill.skid = skid;
        SetData(skill);
    }

    public void SetData(skillsInfo skill)
    {
        info = skill;
        id = skill.skid;
        skillName.text = SystemManager.database.GetLanguagePark("skillName", skill.skid.ToString());
        skillLevel.text = skill.sklvl.ToString();
    }

    public void _setMlus(bool isLearned)
    {
        Mlus.SetActive(isLearned);
    }

    void OnClick()
    {
        GUIManager.SkillPanel.CloakShowTips.Show(info, true);
    }
}
