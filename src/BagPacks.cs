using System.Collections.Generic;

/// <summary>The player's bags: the equipment worn, by slot.</summary>
public class BagPacks
{
    public Dictionary<uint, EquipmentItem> EquipmentPackIndexs = new Dictionary<uint, EquipmentItem>();
}
