using UnityEngine;

/// <summary>
/// Gets the app's new package when the server has one: the device's activity downloads it and
/// reports its sizes to UpdateManager. Without a new package the resources' version is checked.
/// </summary>
public class UpdateStep_LoadPlatform : UpdateStep_Base
{
    private static string apkUrl;

    public static void SetApkUrl(string url)
    {
        apkUrl = url;
    }

    public override Step CurStep
    {
        get { return Step.LoadPlatform; }
    }

    public override void Operation(string configPath, string ip)
    {
        if (string.IsNullOrEmpty(apkUrl))
        {
            Event_SkipToStep(Step.CheckVersionNumber);
            return;
        }
        Event_CurStepInfor(CurStep);
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("LoadApk", apkUrl);
            }
        }
    }
}
