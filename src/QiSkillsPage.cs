using System.Collections.Generic;
using UnityEngine;

/// <summary>The qigong page: a tile for each qigong skill, career level by career level, and the player's qigong experience.</summary>
public class QiSkillsPage : SkillPage
{
    public Transform list;
    readonly List<skillprefab> tiles = new List<skillprefab>();

    /// <summary>Fills the tiles (made from the panel's QISkillPrefab), each told the skill levels the worn equipment adds.</summary>
    public override void RefreshData(Dictionary<int, List<skillsInfo>> skills)
    {
        PlayerSkills panel = GUIManager.SkillPanel;
        int addlvl = panel.GetEqpAddLevel();
        int n = 0;
        foreach (List<skillsInfo> carrLvlSkills in skills.Values)
        {
            foreach (skillsInfo skill in carrLvlSkills)
            {
                if (n == tiles.Count)
                    tiles.Add(Instantiate(panel.QISkillPrefab, list).GetComponent<skillprefab>());
                tiles[n++].SetData(skill, addlvl);
            }
        }
        panel.QiSkillQexp.text = PlayerManager.characterInfo.qexp.ToString();
        list.GetComponent<UIGrid>().repositionNow = true;
    }
}
