using UnityEngine;

/// <summary>Makes rows or columns of empty item cells (GuiBagItem, view Resources/GUI/GuiBagItem).</summary>
public class GuiBagItemTools
{
    public static GuiBagItemTools instance = new GuiBagItemTools();

    /// <summary>
    /// count cells under parent, space apart: a vertical column goes down from the parent (up with
    /// BagItemStartingPoint.up), a row goes right (left with right); center centres them on it.
    /// </summary>
    public GuiBagItem[] CreateGuiBagItems(Transform parent, int count, float space, BagItemDiret diret, BagItemStartingPoint start)
    {
        GameObject view = Resources.Load<GameObject>("GUI/GuiBagItem");
        GuiBagItem[] items = new GuiBagItem[count];
        float first = start == BagItemStartingPoint.center ? -space * (count - 1) / 2f : 0f;
        float sign = diret == BagItemDiret.vertical
            ? (start == BagItemStartingPoint.up ? 1f : -1f)
            : (start == BagItemStartingPoint.right ? -1f : 1f);
        for (int i = 0; i < count; i++)
        {
            GameObject cell = Object.Instantiate(view, parent);
            float at = first * sign + sign * space * i;
            cell.transform.localPosition = diret == BagItemDiret.vertical ? new Vector3(0, at, 0) : new Vector3(at, 0, 0);
            items[i] = cell.GetComponent<GuiBagItem>();
            items[i].SetValue(null);
        }
        return items;
    }
}
