using Cross;
using UnityEngine;

/// <summary>A slot showing one thing (an item or an award): its icon and its count.</summary>
public class GuiBagItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel count;
    /// <summary>The award shown: {"tpid", "cnt"} for an item, {"exp": n} and the like otherwise.</summary>
    public Variant awd;

    /// <summary>Makes the slot empty.</summary>
    public void Maincreat()
    {
        awd = null;
        SetIcon(string.Empty);
        count.text = string.Empty;
    }

    public void SetIcon(string name)
    {
        icon.spriteName = name;
    }

    public void SetActive(bool isShow)
    {
        gameObject.SetActive(isShow);
    }

    /// <summary>Shows an award: the item's id or the award's kind as its icon, and how many.</summary>
    public void ShowAwdInfo(Variant award, bool showTip)
    {
        awd = award;
        bool isItem = award.ContainsKey("tpid");
        SetIcon(isItem ? award["tpid"]._str : award.StrKeys[0]);
        count.text = isItem ? award["cnt"]._str : award[0]._str;
    }
}
