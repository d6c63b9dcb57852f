using System;
using System.Collections.Generic;

/// <summary>
/// Reads the server's file list (rr.dat: the head line "filename,md5text,fileSize", then a line a
/// file) and the local one, and hands on the server's files with the files whose md5 differs or
/// that the local list lacks, to be downloaded.
/// </summary>
public class UpdateStep_CompareAndLoadFiles : UpdateStep_Base
{
    public static Action<GameFileVersionConfig[], List<GameFileVersionConfig>> Event_LoadingFiles;

    private const string FileListName = "rr.dat";

    public override Step CurStep
    {
        get { return Step.CompareAndLoadFiles; }
    }

    public override void Operation(string configPath, string ip)
    {
        Event_CurStepInfor(CurStep);
        LoadServerFile(ip, FileListName, delegate (string text)
        {
            GameFileVersionConfig[] serverFiles = ReadFileList(text).ToArray();
            var localMd5 = new Dictionary<string, string>();
            foreach (GameFileVersionConfig file in ReadFileList(ReadLocalFile(FileListName)))
            {
                localMd5[file.filename] = file.md5text;
            }
            var waiting = new List<GameFileVersionConfig>();
            foreach (GameFileVersionConfig file in serverFiles)
            {
                string md5;
                if (!localMd5.TryGetValue(file.filename, out md5) || md5 != file.md5text) waiting.Add(file);
            }
            Event_CurStepInfor(Step.WaitForDownLoadFiles);
            Event_LoadingFiles(serverFiles, waiting);
        });
    }

    private static List<GameFileVersionConfig> ReadFileList(string text)
    {
        var files = new List<GameFileVersionConfig>();
        if (text == null) return files;
        string[] lines = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < lines.Length; i++)
        {
            if (i == 0 && lines[0] + "\r\n" == stepInfor.head) continue;
            string[] fields = lines[i].Split(',');
            files.Add(new GameFileVersionConfig { filename = fields[0], md5text = fields[1], fileSize = int.Parse(fields[2]) });
        }
        return files;
    }
}
