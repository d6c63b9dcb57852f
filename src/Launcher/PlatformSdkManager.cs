using UnityEngine;

/// <summary>
/// The part of the platform SDK's bridge that the launcher calls: the instance and its event
/// points. The whole bridge, src/PlatformSdkManager.cs, needs the login and the player's data
/// (issue 7) and replaces this file when it joins the build.
/// </summary>
public class PlatformSdkManager : MonoBehaviour
{
    public static PlatformSdkManager Instance = null;

    void Awake()
    {
        if (Instance == null)
        {
            DontDestroyOnLoad(this.gameObject);
            Instance = this;
            return;
        }
        Destroy(this.gameObject);
    }

    public void SDKEventPoint(string eventType)
    {
    }
}
