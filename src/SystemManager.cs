using UnityEngine;

/// <summary>The game's system state: its tables (database).</summary>
public class SystemManager : MonoBehaviour
{
    public static SystemManager instance;
    public static DataBase database;

    void Awake()
    {
        instance = this;
        database = new DataBase();
    }
}
