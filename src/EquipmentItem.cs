/// <summary>A piece of equipment: a bag item worn or carried (info is an EquipInfo).</summary>
public class EquipmentItem : BagItem
{
    public PositionType posType;
}
