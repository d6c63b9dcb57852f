using System.Collections.Generic;
using UnityEngine;

/// <summary>A group of immortal skills on the immortal page: the group's title and a tile for each skill.</summary>
public class ImmortalSkill : MonoBehaviour
{
    public UILabel title;
    public Transform list;
    public GameObject skillPrefab;
    readonly List<skillprefab> tiles = new List<skillprefab>();

    public void SetData(int group, List<skillsInfo> skills)
    {
        title.text = SystemManager.database.GetLanguagePark("skill", "immortal_" + group);
        int addlvl = GUIManager.SkillPanel.GetEqpAddLevel();
        for (int i = 0; i < skills.Count; i++)
        {
            if (i == tiles.Count)
                tiles.Add(Instantiate(skillPrefab, list).GetComponent<skillprefab>());
            tiles[i].SetData(skills[i], addlvl);
        }
        list.GetComponent<UIGrid>().repositionNow = true;
    }
}
