/// <summary>The base of the item tips: what they tell of an item.</summary>
public class UIToolTipBase
{
    /// <summary>Whether a piece of equipment can be raised: its template names the piece it becomes ("uptpid").</summary>
    public static bool isEquipmentUp(BagItem item)
    {
        return item != null && item.GetBaseItemTempValue("uptpid") != null;
    }
}
