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
}
