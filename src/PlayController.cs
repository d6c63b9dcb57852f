using UnityEngine;

/// <summary>The player's own character in the world.</summary>
public class PlayController : MonoBehaviour
{
    public static PlayController Instance;

    void Awake()
    {
        Instance = this;
    }
}
