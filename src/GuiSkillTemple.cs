using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A book row of the attack and support pages: the book's name and level, a progress bar for each
/// skill slot (by idx), its skills with their levels, and a frame while selected. Clicking the row
/// selects the book.
/// </summary>
public class GuiSkillTemple : MonoBehaviour
{
    public UILabel bookName;
    public UILabel bookLevel;
    public UIProgressBar[] bars;
    public UILabel[] skills;
    public GameObject selectFrame;
    public skillbooks GuiSkillBook;
    List<skillsInfo> childSkills = new List<skillsInfo>();

    public void SetBookSkill(skillbooks book, List<cur_process> process)
    {
        GuiSkillBook = book;
        bookName.text = SystemManager.database.GetLanguagePark("bookName", book.bkid.ToString());
        bookLevel.text = book.islearn ? book.bk_lvl.ToString() : SystemManager.database.GetLanguagePark("newpanel", "lock");
        foreach (UIProgressBar bar in bars)
            bar.value = 0f;
        foreach (cur_process p in process)
            bars[p.idx].value = (float)p.cur / p.max;
    }

    public void SetChildSkills(List<skillsInfo> list)
    {
        childSkills = list;
        for (int i = 0; i < skills.Length; i++)
            skills[i].text = i < list.Count ? SkillText(list[i]) : string.Empty;
    }

    /// <summary>Shows a skill of this book at its new level.</summary>
    public void RefreshUpSkillData(skillsInfo skill)
    {
        for (int i = 0; i < childSkills.Count && i < skills.Length; i++)
        {
            if (childSkills[i].skid == skill.skid)
            {
                childSkills[i].sklvl = skill.sklvl;
                skills[i].text = SkillText(childSkills[i]);
            }
        }
    }

    public void SetSelectFrame(bool isSelect)
    {
        selectFrame.SetActive(isSelect);
    }

    void OnClick()
    {
        GUIManager.SkillPanel.ClickAttBook(GuiSkillBook);
    }

    static string SkillText(skillsInfo skill)
    {
        return DebugTrace.Printf(SystemManager.database.GetLanguagePark("skill", "skill_lvl_name"), SystemManager.database.GetLanguagePark("skillName", skill.skid.ToString()), skill.sklvl.ToString());
    }
}
