/*
 * Downloads a list of files from a server path into a local folder, keeping at most MaxDownloading
 * requests open at once. StartDownload builds the queue and reports the total size. Each Update
 * call then collects finished requests, writes each file to disk, records its version and refills
 * free slots from the waiting files in list order. Nothing moves until the running flag is set and
 * CanDownLoad is true. A failed write, or a file that still fails after its retries, clears the
 * running flag and stops all further work.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Welrovo.Util;

/// <summary>
/// Downloads the launcher's files from the update server into the local asset folder, a few at a
/// time, once the player agrees to the size (CanDownLoad). UpdateManager pumps it each frame. A
/// failed file is tried again up to MaxRetry times, then the download stops as failed.
/// </summary>
public class DownloadFilesManager
{
    public enum DownloadState
    {
        Waiting,
        Downloading,
        Success,
        Fail
    }

    public class DownloadFile
    {
        public GameFileVersionConfig gameFile;
        public string url;
        public WWW www;
        public DownloadState state = DownloadState.Waiting;
        public int retryTime;

        public void StartDownload()
        {
            state = DownloadState.Downloading;
            www = new WWW(url);
        }
    }

    /// <summary>
    /// At most this many requests are in flight; Update fills free slots from the queue.
    /// </summary>
    private const int MaxDownloading = 3;
    private const int MaxRetry = 3;

    public Action<bool> Event_AllComplete;
    public Action<string> Event_StartUpdate;
    public Action GetResPathFailCallBack;
    public Action<string> CurDownLoadFailCallBack;
    public Action<GameFileVersionConfig> CurDownLoadSuccessCallBack;
    public Action<string> CurWriteFailCallBack;
    public Action<DownloadFile> CheckDownLoadProgressCallback;

    public List<DownloadFile> downloadingFiles = new List<DownloadFile>();
    public List<DownloadFile> totalDownloadFiles = new List<DownloadFile>();
    public int downLoadedFileCount;
    public bool CanDownLoad;

    private string localPath;
    private bool running;

    /// <summary>
    /// Only the local path is kept; it is joined to each file name by plain concatenation, so it
    /// must end with its separator.
    /// </summary>
    public void InitState(string localPath, string streamingPath, string curDownLoadFileInfor)
    {
        this.localPath = localPath;
    }

    /// <summary>
    /// An empty server path reports failure through GetResPathFailCallBack, and an empty list
    /// completes at once without setting running. The size is summed in bytes and reported in
    /// megabytes with two decimals: 3145728 bytes gives "3.00".
    /// </summary>
    public void StartDownload(List<GameFileVersionConfig> files, string serverPath)
    {
        if (string.IsNullOrEmpty(serverPath))
        {
            GetResPathFailCallBack();
            return;
        }
        totalDownloadFiles = new List<DownloadFile>();
        int totalSize = 0;
        foreach (GameFileVersionConfig file in files)
        {
            totalDownloadFiles.Add(new DownloadFile { gameFile = file, url = serverPath + file.filename });
            totalSize += file.fileSize;
        }
        if (files.Count == 0)
        {
            Event_AllComplete(true);
            return;
        }
        running = true;
        Event_StartUpdate((totalSize / 1024.0f / 1024.0f).ToString("f2"));
    }

    public void Update()
    {
        if (!running || !CanDownLoad) return;
        // Iterates a copy because finished items are removed from downloadingFiles inside the
        // loop.
        foreach (DownloadFile item in downloadingFiles.ToArray())
        {
            if (item.www == null || !item.www.isDone) continue;
            string error = item.www.error;
            byte[] bytes = item.www.bytes;
            // The error and bytes are read before Dispose, after which the request is dropped.
            item.www.Dispose();
            item.www = null;
            if (error != null)
            {
                LoggerHelper.Error("DownloadFilesManager " + item.url + ": " + error + " tries:" + (item.retryTime + 1), true);
                // retryTime is raised before the test, so with MaxRetry 3 a file is requested at
                // most four times: once, then three retries.
                if (++item.retryTime <= MaxRetry)
                {
                    item.StartDownload();
                    continue;
                }
                item.state = DownloadState.Fail;
                running = false;
                CurDownLoadFailCallBack(item.url + ": " + error);
                return;
            }
            try
            {
                UtilityTools.WriteFileToDisk(localPath + item.gameFile.filename, bytes);
            }
            catch (Exception e)
            {
                running = false;
                CurWriteFailCallBack(localPath + item.gameFile.filename + ": " + e.Message);
                return;
            }
            item.state = DownloadState.Success;
            downloadingFiles.Remove(item);
            downLoadedFileCount++;
            UpdateManager.Instance.WriteCurGameFileVersionConfigInfor(item.gameFile);
            CurDownLoadSuccessCallBack(item.gameFile);
        }
        foreach (DownloadFile item in totalDownloadFiles)
        {
            if (downloadingFiles.Count >= MaxDownloading) break;
            if (item.state != DownloadState.Waiting) continue;
            item.StartDownload();
            downloadingFiles.Add(item);
            CheckDownLoadProgressCallback(item);
        }
        // Done once every queued file has been written; this ends the run and reports success.
        if (downLoadedFileCount == totalDownloadFiles.Count)
        {
            running = false;
            Event_AllComplete(true);
        }
    }
}
