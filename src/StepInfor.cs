using UnityEngine;

/// <summary>What the update steps share: the local and shipped asset folders, the server's asset folder, the file names and the behaviour that runs their downloads.</summary>
public class StepInfor
{
    public string LocalAssetsPath;
    public string StreamingAssetsPath;
    public string StreamingAssetsDirectoryPath;
    public string ABDir;
    public int ReleaseVersion;
    public MonoBehaviour Mono;
    public string VersionNumberFileName;
    public string CurDownLoadFileInfor;
    public string head;
}
