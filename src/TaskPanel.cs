using Cross;
using UnityEngine;

/// <summary>
/// The mission panel (GUIManager.TaskPanel): a mission type's list (right) or, when it lists
/// nothing, the info side; the selected mission and its rewards; the rare-mission forms.
/// </summary>
public class TaskPanel : PadBase
{
    public GameObject right;
    public GameObject info;
    public GameObject rmis;
    public GameObject rjRmis;
    public uint misId;
    public Variant awards;

    /// <summary>Shows the rewards of mission misid.</summary>
    public void SetAwardData(uint misid)
    {
        awards = GameDataManager.missionData.get_mis_award(misid, -1, null);
    }

    public void ClearAward()
    {
        awards = null;
    }

    public void onOpenRmis()
    {
        rmis.SetActive(true);
        rjRmis.SetActive(false);
    }

    public void onOpenRjRmis()
    {
        rjRmis.SetActive(true);
        rmis.SetActive(false);
    }
}
