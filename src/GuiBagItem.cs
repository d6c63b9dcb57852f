using UnityEngine;

/// <summary>An item cell: the item's icon on its background; an empty cell shows no icon.</summary>
public class GuiBagItem : MonoBehaviour
{
    public BagItem bagItem;
    public UISprite icon;
    public GameObject bg;

    public void SetValue(int tpid)
    {
        BagItem item = BagItem.Create(BagItemType.Generic);
        item.Init((uint)tpid);
        SetValue(item);
    }

    public void SetValue(BagItem item)
    {
        bagItem = item;
        Cross.Variant iconName = item == null ? null : item.GetBaseItemTempValue("icon");
        icon.spriteName = iconName == null ? string.Empty : iconName._str;
    }

    public void SetBgActive(bool isShow)
    {
        bg.SetActive(isShow);
    }
}
