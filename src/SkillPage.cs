using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A page of the skill panel: RefreshData shows the qigong skills by career level, or a book
/// page's books with their skills. ClickSkillIndex is the book last clicked; while OpenPage is
/// set, the page opens on ShowSkillIndex, the book its last refresh picked.
/// </summary>
public class SkillPage : MonoBehaviour
{
    public int ClickSkillIndex;
    public int ShowSkillIndex;
    public bool OpenPage = true;

    public virtual void RefreshData(Dictionary<int, List<skillsInfo>> skills)
    {
    }

    public virtual void RefreshData(List<skillbooks> books, Dictionary<int, List<skillsInfo>> skills)
    {
    }

    /// <summary>Forgets the clicked book, so that the page opens on the book its refresh picks.</summary>
    public void ClearClickIndex()
    {
        ClickSkillIndex = 0;
        OpenPage = true;
    }
}
