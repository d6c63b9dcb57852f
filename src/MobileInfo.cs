using UnityEngine;

/// <summary>The device: its id (IDFA), system and model, as the engine tells them.</summary>
public static class MobileInfo
{
    public static string GetMoblieIDFA
    {
        get { return SystemInfo.deviceUniqueIdentifier; }
    }

    public static string GetMoblieSystem
    {
        get { return SystemInfo.operatingSystem; }
    }

    public static string GetMobileModel
    {
        get { return SystemInfo.deviceModel; }
    }
}
