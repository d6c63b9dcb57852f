using UnityEngine;

/// <summary>The loading screen; the launcher removes one left from a previous scene.</summary>
public class Loading : MonoBehaviour
{
    public static Loading Instance;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>How far the load is, 0 to 1.</summary>
    public float progress;

    /// <summary>Shows the load at step of total steps.</summary>
    public void UpadteStep(int step, int total)
    {
        progress = (float)step / total;
    }
}
