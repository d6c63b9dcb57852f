using System.Collections.Generic;

/// <summary>The items (GameDataManager.itemData): the drops lying on the map around the player.</summary>
public class ItemData
{
    public readonly List<dropItem> drops = new List<dropItem>();
}
