/// <summary>A piece of equipment in a bag: a bag item whose info is an EquipInfo.</summary>
public class EquipmentItem : BagItem
{
    public PositionType posType;
}
