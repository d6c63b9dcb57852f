/// <summary>A piece of equipment in a bag.</summary>
public class EquipmentItem
{
    public ItemInfo info;
}
