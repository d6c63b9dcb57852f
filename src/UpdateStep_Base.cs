using System;
using System.Collections;
using System.IO;
using UnityEngine;
using Welrovo.Util;

/// <summary>
/// A step of the launcher's update. Operation(configPath, ip) runs it against the update server
/// http://&lt;ip&gt;&lt;ABDir&gt;; it ends by asking for the next step (Event_SkipToStep) or by ending
/// the update (Event_AllComplete). A file the server does not give ends the update as failed.
/// </summary>
public abstract class UpdateStep_Base
{
    public enum Step
    {
        Decompression,
        GetServerIp,
        LoadPlatform,
        CheckVersionNumber,
        CompareAndLoadFiles,
        WaitForDownLoadFiles,
        DownLoadFiles,
        End
    }

    public static Action<Step> Event_CurStepInfor;
    public static Action<bool> Event_AllComplete;
    public static Action<int> Event_UpdateTips;
    public static Action<Step> Event_SkipToStep;

    protected static StepInfor stepInfor;

    public static void InitState(StepInfor infor)
    {
        stepInfor = infor;
    }

    public abstract Step CurStep { get; }

    public abstract void Operation(string configPath, string ip);

    /// <summary>Fetches a file of the update server, then hands its text on.</summary>
    protected void LoadServerFile(string ip, string file, Action<string> loaded)
    {
        stepInfor.Mono.StartCoroutine(LoadServerFile("http://" + ip + stepInfor.ABDir + file, loaded));
    }

    IEnumerator LoadServerFile(string url, Action<string> loaded)
    {
        WWW www = new WWW(url);
        yield return www;
        string error = www.error, text = www.text;
        www.Dispose();
        if (error != null)
        {
            LoggerHelper.Error(GetType().Name + " " + url + ": " + error, true);
            Event_AllComplete(false);
            yield break;
        }
        loaded(text);
    }

    /// <summary>The text of a local file: the downloaded one, else the one shipped with the app, else null.</summary>
    protected static string ReadLocalFile(string file)
    {
        foreach (string dir in new[] { stepInfor.LocalAssetsPath, stepInfor.StreamingAssetsPath })
        {
            if (File.Exists(dir + file)) return File.ReadAllText(dir + file);
        }
        return null;
    }
}
