/// <summary>A piece of equipment in a bag: an item that is worn.</summary>
public class EquipmentItem : BagItem
{
}
