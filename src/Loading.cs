using UnityEngine;

/// <summary>The loading screen; the launcher removes one left from a previous scene.</summary>
public class Loading : MonoBehaviour
{
    public static Loading Instance;

    void Awake()
    {
        Instance = this;
    }
}
