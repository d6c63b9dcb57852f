using UnityEngine;

/// <summary>Makes rows of item slots (GuiBagItem, view Resources/GUI/GuiBagItem).</summary>
public class GuiBagItemTools
{
    public static GuiBagItemTools instance = new GuiBagItemTools();

    /// <summary>count empty slots under parent, width apart along x.</summary>
    public GuiBagItem[] CreateGuiBagItems(Transform parent, int count, float width)
    {
        GameObject view = Resources.Load<GameObject>("GUI/GuiBagItem");
        GuiBagItem[] items = new GuiBagItem[count];
        for (int i = 0; i < count; i++)
        {
            GameObject slot = Object.Instantiate(view, parent);
            slot.transform.localPosition = new Vector3(width * i, 0, 0);
            slot.transform.localScale = Vector3.one;
            items[i] = slot.GetComponent<GuiBagItem>();
            items[i].Maincreat();
        }
        return items;
    }

    /// <summary>
    /// count slots under parent, space apart: a vertical column goes down from the parent (up with
    /// BagItemStartingPoint.up), a row goes right (left with right); center centres them on it.
    /// </summary>
    public GuiBagItem[] CreateGuiBagItems(Transform parent, int count, float space, BagItemDiret diret, BagItemStartingPoint start)
    {
        GuiBagItem[] items = CreateGuiBagItems(parent, count, space);
        float first = start == BagItemStartingPoint.center ? -space * (count - 1) / 2f : 0f;
        float sign = diret == BagItemDiret.vertical
            ? (start == BagItemStartingPoint.up ? 1f : -1f)
            : (start == BagItemStartingPoint.right ? -1f : 1f);
        for (int i = 0; i < count; i++)
        {
            float at = sign * (first + space * i);
            items[i].transform.localPosition = diret == BagItemDiret.vertical ? new Vector3(0, at, 0) : new Vector3(at, 0, 0);
        }
        return items;
    }
}
