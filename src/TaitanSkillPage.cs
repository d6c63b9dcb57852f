using Cross;
using UnityEngine;

/// <summary>The rank screen's skill tab: a cell a skill the rank gives (its icon and name); cells past the skills hide.</summary>
public class TaitanSkillPage : MonoBehaviour
{
    public UISprite[] icons;
    public UILabel[] names;

    /// <summary>skills: the skill ids of the ranks reached.</summary>
    public void SetSkills(Variant skills)
    {
        for (int i = 0; i < icons.Length; i++)
        {
            bool has = i < skills.Count;
            icons[i].gameObject.SetActive(has);
            if (!has) continue;
            icons[i].spriteName = skills[i]._str;
            names[i].text = SystemManager.database.GetLanguagePark("skillname", skills[i]._str);
        }
    }
}
