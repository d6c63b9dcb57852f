using System;
using LitJson;

/// <summary>
/// Reads the channel's GameConfig from the update server: the asset server's address
/// ("AssetIp", else the address asked) and, when its "ReleaseVersion" is newer than the app's,
/// where the new package is ("ApkUrl").
/// </summary>
public class UpdateStep_GetIp : UpdateStep_Base
{
    public static Action<string> Event_SetAssetIp;
    public static Action<string> Event_SetApkUrl;

    public override Step CurStep
    {
        get { return Step.GetServerIp; }
    }

    public override void Operation(string configPath, string ip)
    {
        Event_CurStepInfor(CurStep);
        LoadServerFile(ip, configPath, delegate (string text)
        {
            JsonData config = JsonMapper.ToObject(text);
            Event_SetAssetIp(UtilityTools.JsonDataContainsKey(config, "AssetIp") ? (string)config["AssetIp"] : ip);
            if (UtilityTools.JsonDataContainsKey(config, "ReleaseVersion") && (int)config["ReleaseVersion"] > stepInfor.ReleaseVersion)
            {
                Event_SetApkUrl((string)config["ApkUrl"]);
            }
            Event_SkipToStep(Step.LoadPlatform);
        });
    }
}
