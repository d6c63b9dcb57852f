using UnityEngine;

/// <summary>The map the player is on.</summary>
public class MapManager : MonoBehaviour
{
    public static MapManager Instance;
    public int currentId;

    void Awake()
    {
        Instance = this;
    }
}
