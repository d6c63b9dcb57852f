using System;
using UnityEngine;

/// <summary>
/// A cell showing one thing (view Resources/GUI/GuiBagItem): its icon (the template id), count,
/// quality frame, lock, background, better-or-worse arrow and the equipment's upgrade mark. A
/// click hands the cell to ActionOnClick.
/// </summary>
public class GuiBagItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel count;
    public UISprite uiQual;
    public UISprite lockSprite;
    public UISprite background;
    public UISprite upSprite;
    public UISprite equipmentUp;
    public BagItem bagItem;
    public PositionType posType;
    public Action<GuiBagItem> ActionOnClick;

    /// <summary>Shows a thing of template tpid (a book or skill id shows the same way).</summary>
    public void SetValue(int tpid)
    {
        BagItem item = BagItem.Create(BagItemType.Generic);
        item.Init((uint)tpid);
        SetValue(item);
    }

    /// <summary>Shows a bag thing; null empties the cell.</summary>
    public void SetValue(BagItem item)
    {
        bagItem = item;
        UpdateBagItemShow();
    }

    public void UpdateBagItemShow()
    {
        icon.spriteName = bagItem == null ? string.Empty : bagItem.info.tpid.ToString();
        uiQual.spriteName = bagItem == null ? string.Empty : "qual" + bagItem.info.qual;
        SetItemNum(bagItem == null ? 0 : (int)bagItem.info.cnt, 0);
        if (bagItem == null) upSprite.gameObject.SetActive(false);
    }

    /// <summary>Shows the count when more than one (the second count is not shown in a bag cell).</summary>
    public void SetItemNum(int num, int other)
    {
        count.text = num > 1 ? num.ToString() : string.Empty;
    }

    public void SetLock(bool isLock)
    {
        lockSprite.gameObject.SetActive(isLock);
    }

    public void SetActive(bool isShow)
    {
        gameObject.SetActive(isShow);
    }

    public void SetUpSpriteName(string name)
    {
        upSprite.spriteName = name;
    }

    /// <summary>The cell's background sprite (the slot's picture while empty).</summary>
    public void SetBackground(string name, UIAtlas atlas)
    {
        background.atlas = atlas;
        background.spriteName = name;
    }

    void OnClick()
    {
        if (ActionOnClick != null) ActionOnClick(this);
    }
}
