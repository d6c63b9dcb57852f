using Cross;
using UnityEngine;

/// <summary>
/// A cell of the rank screen's preview tab: one rank group's model (its icon, the rank that gives
/// it, and a lock while the player is below it). Clicking it shows that model on the rank screen
/// (pad, which has AddModeToPanel).
/// </summary>
public class PreviewItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel nameLabel;
    public GameObject lockMark;
    public GameObject pad;
    int avatarid;

    /// <summary>data: the group's rank entry {icon, avatarid}; needNoblv: the rank that gives it.</summary>
    public void SetData(Variant data, int index, uint noblv, int needNoblv, bool select)
    {
        icon.spriteName = data["icon"]._str;
        avatarid = data["avatarid"]._int;
        nameLabel.text = UIUtility.GetWuXunNameByLvl(needNoblv, PlayerManager.characterInfo.camp, false);
        lockMark.SetActive(noblv < needNoblv);
    }

    public void OnClickShowModel()
    {
        pad.SendMessage("AddModeToPanel", avatarid);
    }
}
