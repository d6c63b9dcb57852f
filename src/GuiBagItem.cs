using System;
using Cross;
using UnityEngine;

/// <summary>
/// An item slot: the item it shows (bagItem), its icon and a number; in a bag, also its quality
/// frame, lock, background, better-or-worse arrow and the equipment's upgrade mark. A click on a
/// slot that holds an item hands the slot to ActionOnClick.
/// </summary>
public class GuiBagItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel num;
    public BagItem bagItem;
    public GameObject bg;
    public UISprite uiQual;
    public UISprite lockSprite;
    public UISprite background;
    public UISprite upSprite;
    public UISprite equipmentUp;
    public PositionType posType;
    public Action<GuiBagItem> ActionOnClick;
    /// <summary>The award shown: {"tpid", "cnt"} for an item, {"exp": n} and the like otherwise.</summary>
    public Variant awd;

    void Awake()
    {
        Maincreat();
    }

    /// <summary>Makes the slot's icon and number when its view has none.</summary>
    public void Maincreat()
    {
        if (icon == null) icon = new GameObject("icon").AddComponent<UISprite>();
        if (num == null) num = new GameObject("num").AddComponent<UILabel>();
        icon.transform.parent = transform;
        num.transform.parent = transform;
    }

    /// <summary>Shows the item of template tpid.</summary>
    public void SetValue(int tpid)
    {
        bagItem = BagItem.Create(BagItemType.Generic);
        bagItem.Init((uint)tpid);
        SetIcon(tpid.ToString());
        ShowSpecialNum(string.Empty);
    }

    /// <summary>Shows the item in its colour, or an empty slot for null.</summary>
    public void SetValue(BagItem item)
    {
        bagItem = item;
        SetIconSpriteGray(false);
        SetIcon(item == null ? string.Empty : item.info.tpid.ToString());
        ShowSpecialNum(string.Empty);
    }

    /// <summary>Greys the icon (an item that is taken already) or gives it its colour back.</summary>
    public void SetIconSpriteGray(bool gray)
    {
        icon.color = gray ? Color.gray : Color.white;
    }

    /// <summary>Shows the slot locked (a bag place not open yet) or open and empty.</summary>
    public void SetBgActive(bool isShow)
    {
        bg.SetActive(isShow);
    }

    public void SetIcon(string spriteName)
    {
        icon.spriteName = spriteName;
    }

    public void ShowSpecialNum(string text)
    {
        num.text = text;
    }

    /// <summary>Shows the count, as "count/need" when a need above 0 is given.</summary>
    public void SetItemNum(int count, int need)
    {
        ShowSpecialNum(need > 0 ? count + "/" + need : count.ToString());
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
        ShowSpecialNum(isItem ? award["cnt"]._str : award[0]._str);
    }

    /// <summary>Shows the slot's item again (its icon and quality frame) after its data changed.</summary>
    public void UpdateBagItemShow()
    {
        SetIcon(bagItem == null ? string.Empty : bagItem.info.tpid.ToString());
        uiQual.spriteName = bagItem == null ? string.Empty : "qual" + bagItem.info.qual;
    }

    /// <summary>Shows the slot locked: its lock mark where the view has one, else a lock icon.</summary>
    public void SetLock(bool isLock)
    {
        if (lockSprite != null) lockSprite.gameObject.SetActive(isLock);
        else SetIcon(isLock ? "lock" : string.Empty);
    }

    public void SetUpSpriteName(string name)
    {
        upSprite.spriteName = name;
    }

    /// <summary>The slot's background sprite (the slot's picture while empty).</summary>
    public void SetBackground(string name, UIAtlas atlas)
    {
        background.atlas = atlas;
        background.spriteName = name;
    }

    void OnClick()
    {
        if (bagItem != null && ActionOnClick != null)
            ActionOnClick(this);
    }
}
