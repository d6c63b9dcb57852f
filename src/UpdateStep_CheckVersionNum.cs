using System;

/// <summary>
/// Compares the resources' version on the update server with the local one (downloaded, else
/// shipped, else 0): a newer one on the server goes on to the files, else the update is done.
/// </summary>
public class UpdateStep_CheckVersionNum : UpdateStep_Base
{
    public static Action<int> Event_SetServerVersionNum;
    public static Action<int> Event_SetLocalVersionNum;

    public override Step CurStep
    {
        get { return Step.CheckVersionNumber; }
    }

    public override void Operation(string configPath, string ip)
    {
        Event_CurStepInfor(CurStep);
        string local = ReadLocalFile(stepInfor.VersionNumberFileName);
        int localVersion = local == null ? 0 : int.Parse(local.Trim());
        Event_SetLocalVersionNum(localVersion);
        Event_UpdateTips(localVersion);
        LoadServerFile(ip, stepInfor.VersionNumberFileName, delegate (string text)
        {
            int serverVersion = int.Parse(text.Trim());
            Event_SetServerVersionNum(serverVersion);
            if (serverVersion > localVersion)
            {
                Event_SkipToStep(Step.CompareAndLoadFiles);
            }
            else
            {
                Event_AllComplete(true);
            }
        });
    }
}
