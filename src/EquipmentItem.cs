/// <summary>A piece of equipment: a bag item whose info is an EquipInfo.</summary>
public class EquipmentItem : BagItem
{
}
