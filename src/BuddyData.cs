using System.Collections.Generic;

/// <summary>The player's buddies (GameDataManager.buddyData): their lists by type (1: friends), as the server gives them.</summary>
public class BuddyData
{
    public Dictionary<int, List<msg_buddy>> buddyLists = new Dictionary<int, List<msg_buddy>>();

    /// <summary>The list of the type, or null before the server gave it.</summary>
    public List<msg_buddy> getBuddyList(int type)
    {
        List<msg_buddy> list;
        buddyLists.TryGetValue(type, out list);
        return list;
    }
}
