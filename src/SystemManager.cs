using UnityEngine;

/// <summary>The game's system state: its tables (database).</summary>
public class SystemManager : MonoBehaviour
{
    public static SystemManager instance;
    public static DataBase database;
    /// <summary>The id of the server the player logged in to.</summary>
    public static int sid;

    void Awake()
    {
        instance = this;
        database = new DataBase();
    }
}
