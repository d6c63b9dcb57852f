/*
 * Runs the startup resource update for a Unity client. Start loads the language table, then either
 * asks the Android activity to extract the OBB or calls StartUpdate directly. When updating is
 * enabled, StartUpdate connects the static events of the step classes and the DownloadFilesManager
 * callbacks to handlers here. It then fills a shared StepInfor, builds four steps and runs the
 * first; each later step is reached through KipToStep, and completion arrives at AllCompleted.
 * Every frame, Update pumps the download manager and ShowUI redraws the labels and bars for
 * currentStep, which the steps set through SetCurStep. On success it writes version.txt and
 * rr.dat, then preloads, fetches the announcement path and downloads hotfixes before loading
 * LoginStep; on failure a dialog moves to the next server index and ReUpdate rebuilds everything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welrovo.Util;
using System.IO;
using System.Text;
using UnityEngine;
using LitJson;
using AssetBundles;
using UnityEngine.SceneManagement;

//文件版本配置类
public class GameFileVersionConfig
{
    /// <summary>
    /// One row of a version list; the download log writes filename, md5text, fileSize and useLocal
    /// as comma-separated columns in that order, and rr.dat writes the first three.
    /// </summary>
    public string filename;
    public string md5text;
    /// <summary>
    /// Byte count: ShowDownLoadProgress sums it across files and divides by 1024*1024 to print
    /// megabytes.
    /// </summary>
    public int fileSize = 0;
    public int useLocal = 1;//是否使用本地  1使用  0不使用
}

/// <summary>
/// 主框架下载更新管理
/// </summary>
public class UpdateManager : MonoBehaviour
{
    #region UpdateValue
    /// <summary>
    /// 热更控件
    /// </summary>
    public UILabel currentProgressLabel;
    public UILabel totalProgressLabel;
    /// <summary>
    /// Percentage text, shown and hidden only through ShowDownLoadPercent.
    /// </summary>
    public UILabel curDownLoadProgressLable;
    public UIProgressBar UpdateProgressBar;
    /// <summary>
    /// Secondary bar that ShowDownLoadProgress advances by random steps while the main bar is not
    /// rising, and fills when the main bar reaches 1.
    /// </summary>
    public UIProgressBar UpdateProgressBarChild;
    public UILabel TipsLabel;
    public UILabel GameinfoLable;
    /// <summary>
    /// Activity indicator; it is shown while the server address is fetched and hidden during
    /// platform loading, the download wait and End.
    /// </summary>
    public GameObject Runner;
    #endregion


    #region value

    //下载步骤数据
    public StepInfor stepInfor;
    //true 不从服务器上载rr.dat文件，而是拷贝本地的rr.dat文件
    public bool copyRRFromLocal = true;

    /// <summary>
    /// Created in Awake, replaced by a fresh instance in ReUpdate and cleared in OnDestroy after
    /// Unload has used it to unsubscribe.
    /// </summary>
    public DownloadFilesManager downloadManager;

    /// <summary>
    /// 是否需要赋值obb
    /// </summary>
    public bool IsObb = false;

    /// <summary>
    /// 是否启用资源更新
    /// </summary>
    public bool EnableUpdateResource = false;

    //单例
    public static UpdateManager Instance;




    /// <summary>
    /// Host read by ServerPath. SetAssetIp overwrites it, and ReUpdate restores the value captured
    /// in Awake.
    /// </summary>
    public string assetIp = "203.0.113.10";
    /// <summary>
    /// Captured in Awake so that ReUpdate can undo any address set by SetAssetIp.
    /// </summary>
    private string recordAssetIp;//记录是否ip改变过
    /// <summary>
    /// Indexed by assetIpCurrentIndex in resServerPath; ChangeAssetIpAndTryAgain wraps that index
    /// modulo 3, so this array needs at least three entries.
    /// </summary>
    public string[] resAssetIp = new string[] { "203.0.113.10/rxjh", "203.0.113.10/rxjh_two", "203.0.113.10/rxjh_three" };
    /// <summary>
    /// Holds the same array reference as resAssetIp, so restoring it in ReUpdate only undoes
    /// replacing the whole array, not changes to its elements.
    /// </summary>
    private string[] recordresAssetsip;//记录是否ip改变过
    /// <summary>
    /// Static, so the chosen server index outlives this component and is shared by every instance.
    /// </summary>
    public static int assetIpCurrentIndex;

    /// <summary>
    /// Combined with the channel directory by GameConfigPath, which is passed to every step's
    /// Operation.
    /// </summary>
    private string gameConfigName = "GameConfig.txt";	//配置文件名
    [SerializeField]
    private string channelDir = "Channels/normal";//子渠道目录
    /// <summary>
    /// Passed to HotfixManager.SetConfig when the hotfix download starts.
    /// </summary>
    private string pathDir = "Channels/patch";//补丁文件目录
    /// <summary>
    /// Written under LocalAssetsPath on a successful update; the file name is also handed to the
    /// steps through StepInfor.
    /// </summary>
    private string VersionNumberFileName = "version.txt";	//版本文件名
    /// <summary>
    /// Target of WriteVersionFileToDisk, which rewrites it from the full server file list after
    /// success.
    /// </summary>
    private string LocalRRFileName = "rr.dat";	//本地下载的版本文件名

    /// <summary>
    /// Download log file under LocalAssetsPath; rows and end markers are appended to it.
    /// </summary>
    private string CurDownLoadFileInfor = "CurDownLoad.txt";
    [SerializeField]
    private bool Bl_LogCurDownFile = true;
    //记入一次失败的下载文件信息到

    [SerializeField]
    private int releaseVersion = 1;

    /// <summary>
    /// Static hook that SetAssetIp invokes after the server address changes.
    /// </summary>
    public static Action GetAssetIpCallBack;

    /// <summary>
    /// Selects which branch of ShowUI runs each frame; the steps set it through SetCurStep.
    /// </summary>
    private UpdateStep_Base.Step currentStep;

    /// <summary>
    /// Both version numbers are shown during DownLoadFiles and reset to 0 by ReUpdate; the server
    /// number is the one written to version.txt.
    /// </summary>
    private int serverVersionNumber;
    private int localVersionNumber;
    private int totalUpdateFileSize;

    /// <summary>
    /// Three-column header placed before the rows of rr.dat; the download log uses its own
    /// four-column header.
    /// </summary>
    private static string head = "filename,md5text,fileSize\r\n";
    /// <summary>
    /// Full server list kept by StartDownLoadFiles; while it is null, WriteVersionFileToDisk writes
    /// nothing.
    /// </summary>
    private GameFileVersionConfig[] serverFilesInfor;

    private string apkUrl;


    /// <summary>
    /// Rebuilt on each StartUpdate; KipToStep looks steps up by their CurStep, not by position.
    /// </summary>
    private List<UpdateStep_Base> updateStepsList;

    //获取公告的服务器上地址
    public static string anounceMentPath = "http://announce.example/static/Public/uploads/anouncement.txt";

    /// <summary>
    /// Parsed by InitUpdateLanguageauto only at the index equal to the integer value of
    /// curLanguageType.
    /// </summary>
    public LanguageConfig[] languaList;
    public LanguageType curLanguageType;
    /// <summary>
    /// Keys here gate GetLangueTxtValue: a key absent from this array yields an empty string even
    /// if DataText holds it.
    /// </summary>
    public LanguageTxT[] LangugeTxtArray;

    #endregion

    #region msg

    //大文件解压
    private float curDecomObbpro = 0f;

    //多语言文字数据
    public JsonData DataText;

    public static float currentdownload;

    //公告
    public GameObject AnounceMent;
    /// <summary>
    /// Text area filled by ClickAnounceButton; its parent may carry a UIScrollView that is reset to
    /// the top.
    /// </summary>
    public UILabel AnounceMentContent;
    /// <summary>
    /// Each label's parent object is a tab button whose name must be a 1-based number, because
    /// ClickAnounceButton parses it as the index.
    /// </summary>
    public UILabel[] ButtonLable;
    /// <summary>
    /// Parallel arrays filled by ShowAnouncement from the same JSON array, so title[i] labels
    /// content[i].
    /// </summary>
    public string[] title;
    public string[] content;

    #endregion

    #region Unity

    /// <summary>
    /// ABDir is appended with no separator in between, so any slash between the two parts must come
    /// from ABDir.
    /// </summary>
    private string StreamingAssetsPath
    {
        get { return Application.streamingAssetsPath + AssetBundleManager.ABDir; }
    }


    private string LocalAssetsPath
    {
        get { return Application.persistentDataPath + AssetBundleManager.ABDir; }
    }

    /// <summary>
    /// Yields the same string as StreamingAssetsPath; both are copied into StepInfor as separate
    /// fields.
    /// </summary>
    private string StreamingAssetsDirectoryPath
    {
        get { return Application.streamingAssetsPath + AssetBundleManager.ABDir; }
    }


    public string resServerPath
    {
        get { return UIUtility.Format("http://{0}{1}", resAssetIp[assetIpCurrentIndex], AssetBundles.AssetBundleManagerNew.AssetBundleDir); }
    }

    /// <summary>
    /// Uses assetIp and ignores the mirror index; downloads, the announcement file and hotfixes are
    /// all fetched from this base.
    /// </summary>
    public string ServerPath
    {
        get { return UIUtility.Format("http://{0}{1}", assetIp, AssetBundles.AssetBundleManagerNew.AssetBundleDir); }
    }

    /// <summary>
    /// With the default fields this yields "Channels/normal/GameConfig.txt".
    /// </summary>
    public string GameConfigPath
    {
        get { return ChannelDir + "/" + gameConfigName; }
    }

    public string ChannelDir
    {
        set { channelDir = value; }
        get { return channelDir; }
    }

    public string PathDir
    {
        set { pathDir = value; }
        get { return pathDir; }
    }

    /// <summary>
    /// Copied into StepInfor when the update starts and shown as the app version by SetVersionTip.
    /// </summary>
    public int ReleaseVersion
    {
        set
        {
            releaseVersion = value;
        }
        get { return releaseVersion; }
    }




    //根据键查找文本值
    public string GetLangueTxtValue(string key)
    {
        // Linear search: the key must appear in LangugeTxtArray, and the text is then read from
        // DataText, so both must be loaded first.
        for (int i = 0; i < LangugeTxtArray.Length; i++)
        {
            if (LangugeTxtArray[i].key.Equals(key))
            {
                return (string)DataText[LangugeTxtArray[i].key];
            }
        }
        // A miss logs an error and returns an empty string, so labels show blank text instead of
        // throwing.
        Debug.LogError("GetLangueTxtValue  not exist " + key);
        return string.Empty;
    }

    /// <summary>
    /// Runs before Start, so the singleton and the download manager already exist when Update first
    /// calls downloadManager.Update.
    /// </summary>
    private void Awake()
    {
        Instance = this;
        downloadManager = new DownloadFilesManager();
        downloadManager.InitState(LocalAssetsPath, StreamingAssetsPath, CurDownLoadFileInfor);
        // Records the starting addresses that ReUpdate restores on every retry.
        recordAssetIp = assetIp;
        recordresAssetsip = resAssetIp;
        if (GameinfoLable != null)
        {
            GameinfoLable.gameObject.SetActive(false);
        }
    }

    public void StartObb()
    {
        // With OBB enabled the Android activity receives persistentDataPath through its LoadObb
        // method, and the step switches to Decompression, whose progress arrives through
        // UpdateObbProgress. This branch does not call StartUpdate itself.
        if (IsObb)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("LoadObb", Application.persistentDataPath);
                    SetCurStep(UpdateStep_Base.Step.Decompression);
                    LoggerHelper.Info("UpdateManager StartObb jo.Call <LoadObb> ", true);
                }
            }
        }
        else
        {
            // StartUpdate does not read its string argument.
            StartUpdate("1");
        }
    }

    public void UpdateObbProgress(string pro)
    {
        // float.Parse throws on text that is not a number; ShowUI prints the value with a percent
        // sign appended.
        curDecomObbpro = float.Parse(pro);
    }

    public void StartUpdate(string str)
    {
        // Each event is cleared before its handler is added, so calling StartUpdate again, as
        // ReUpdate does, never leaves duplicate handlers and also drops any handlers attached
        // elsewhere.
        if (EnableUpdateResource)
        {
            PlatformSdkManager.Instance.SDKEventPoint("Game_Update_Start");

            UpdateStep_Base.Event_CurStepInfor = null;
            UpdateStep_Base.Event_CurStepInfor += SetCurStep;

            UpdateStep_Base.Event_AllComplete = null;
            UpdateStep_Base.Event_AllComplete += AllCompleted;

            UpdateStep_Base.Event_UpdateTips = null;
            UpdateStep_Base.Event_UpdateTips += SetVersionTip;

            // The download manager reports completion to the same AllCompleted handler as the
            // steps, so either one can end the update.
            downloadManager.Event_AllComplete = null;
            downloadManager.Event_AllComplete += AllCompleted;

            downloadManager.Event_StartUpdate = null;
            downloadManager.Event_StartUpdate += StartDownLoadCallBack;

            downloadManager.GetResPathFailCallBack = null;
            downloadManager.GetResPathFailCallBack += GetResPathFailedWhenDownload;

            downloadManager.CurDownLoadFailCallBack = null;
            downloadManager.CurDownLoadFailCallBack += DownLoadFailCallBack;


            downloadManager.CurDownLoadSuccessCallBack = null;
            downloadManager.CurDownLoadSuccessCallBack += DownLoadAndWriteSuccessCallBack;


            downloadManager.CurWriteFailCallBack = null;
            downloadManager.CurWriteFailCallBack += WriteFailCallBack;

            downloadManager.CheckDownLoadProgressCallback = null;
            // Each report starts the 300-second watchdog coroutine for that file through
            // CheckDownLoadFileTime.
            downloadManager.CheckDownLoadProgressCallback += CheckDownLoadFileTime;


            UpdateStep_Base.Event_SkipToStep = null;
            // Steps move to the next step by raising this event with a step value; KipToStep runs
            // the matching step.
            UpdateStep_Base.Event_SkipToStep += KipToStep; //更新到下一个下载步骤


            //设置url地址
            UpdateStep_GetIp.Event_SetAssetIp = null;
            UpdateStep_GetIp.Event_SetAssetIp += SetAssetIp;

            //设置ServerVersionNum
            UpdateStep_CheckVersionNum.Event_SetServerVersionNum = null;
            UpdateStep_CheckVersionNum.Event_SetServerVersionNum += SetServerVersionNum;

            //设置LocalVersionNum
            UpdateStep_CheckVersionNum.Event_SetLocalVersionNum = null;
            UpdateStep_CheckVersionNum.Event_SetLocalVersionNum += SetLocalVersionNum;

            //设置apkUrl
            UpdateStep_GetIp.Event_SetApkUrl = null;
            UpdateStep_GetIp.Event_SetApkUrl += SetApkUrl;


            //设置LoadingFiles
            UpdateStep_CompareAndLoadFiles.Event_LoadingFiles = null;
            UpdateStep_CompareAndLoadFiles.Event_LoadingFiles += StartDownLoadFiles;

            // Step order is GetIp, LoadPlatform, CheckVersionNum, then CompareAndLoadFiles; only
            // the first is started directly here.
            updateStepsList = new List<UpdateStep_Base>();
            // Shared settings are passed to the step base class through InitState before any
            // step's Operation runs.
            stepInfor = new StepInfor();
            stepInfor.LocalAssetsPath = LocalAssetsPath;
            stepInfor.StreamingAssetsPath = StreamingAssetsPath;
            stepInfor.StreamingAssetsDirectoryPath = StreamingAssetsDirectoryPath;
            stepInfor.ABDir = AssetBundleManagerNew.AssetBundleDir;
            stepInfor.ReleaseVersion = this.ReleaseVersion;
            // Gives the steps and CheckDownLoadFileTime this component for starting coroutines.
            stepInfor.Mono = this;
            stepInfor.VersionNumberFileName = this.VersionNumberFileName;
            stepInfor.CurDownLoadFileInfor = this.CurDownLoadFileInfor;
            stepInfor.head = head;
            UpdateStep_Base.InitState(stepInfor);


            UpdateStep_GetIp getIpStep = new UpdateStep_GetIp();
            updateStepsList.Add((UpdateStep_Base)getIpStep);

            UpdateStep_LoadPlatform PatchesStep = new UpdateStep_LoadPlatform();
            updateStepsList.Add((UpdateStep_Base)PatchesStep);

            UpdateStep_CheckVersionNum checkVersionStep = new UpdateStep_CheckVersionNum();
            updateStepsList.Add((UpdateStep_Base)checkVersionStep);


            UpdateStep_CompareAndLoadFiles CompareAndLoadFilesStep = new UpdateStep_CompareAndLoadFiles();
            updateStepsList.Add((UpdateStep_Base)CompareAndLoadFilesStep);


            //第一步开始检查

            getIpStep.Operation(GameConfigPath, assetIp);

            // Shows resource version 0 until a step raises Event_UpdateTips with a real number.
            this.SetVersionTip(0);
        }
        else
        {
            // Update disabled: the state jumps to End, so the next ShowUI pass disables this
            // component, and the chain runs preload, then the announcement path, then LoginStep.
            this.SetVersionTip(0);
            currentStep = UpdateStep_Base.Step.End;
            UpdateProgressBar.gameObject.SetActive(false);
            ShowCurrentProgressLabel(GetLangueTxtValue("GXWC"));
            ShowDownLoadPercent(null, false);
            UpdateProgressBar.value = 0;

            PreloadObjectManager.Instance.StartPreloadObject(delegate ()
            {
                // 获取公告地址后进入登录
                StartCoroutine(this.InitialAnouncementPath(delegate ()
                {
                    SceneManager.LoadScene("LoginStep");
                    AssetBundleManagerNew.ReleaseMapRelevantBundle();
                }));
            });

        }
    }

    public void CheckUpdateMoviePlay()
    {

    }

    //初始化
    void Start()
    {
        // The language table is loaded before StartObb because the no-update branch of StartUpdate
        // reads localized text at once.
        if (Loading.Instance != null)
        {
            Destroy(Loading.Instance.gameObject);
        }
        if (GameManager.Instance != null)
        {
            GameManager.Instance.SetCurLvlResInfo();
        }
        if (GameManager.Instance != null)
            GameManager.Instance.SetCurPreDownLoadInfo();
        SwitchUpdateLanguage();
        StartObb();
    }

    public void SwitchUpdateLanguage()
    {
        // Resources.Load returns the TextAsset, and ToString gives its text; if nothing loads, the
        // call on null throws.
        string database = Resources.Load("UpdateLanguage/database" + LocalizationManager.Instance.GetDatabasePath()).ToString();
        this.DataText = JsonMapper.ToObject(database);
    }

    /// <summary>
    /// ContextMenu adds this method to the component's menu in the Unity inspector.
    /// </summary>
    [ContextMenu("InitialLanguage")]
    public void SwitchTips()
    {
        InitUpdateLanguageauto();
    }

    #region 初始化多语言文字

    /// <summary>
    /// 初始化多语言文字
    /// </summary>
    private void InitUpdateLanguageauto()
    {
        // Reads the raw file under Application.dataPath rather than through Resources.Load, so the
        // source asset folder must be on disk, as it is in the Editor.
        for (int i = 0; i < languaList.Length; i++)
        {
            if (languaList[i] != null)
            {
                // Null entries are skipped; if no index matches curLanguageType, DataText keeps
                // its previous table.
                if (i == (int)curLanguageType)
                {
                    string fillcontent = FileApp.ReadLocalFileString(Application.dataPath + "/Resources/UpdateLanguage/" + languaList[i].txtname);
                    DataText = JsonMapper.ToObject(fillcontent);
                }
            }
        }
        // Copies each found text into the array's value field; keys missing from DataText keep
        // their old values.
        for (int i = 0; i < LangugeTxtArray.Length; i++)
        {
            if (UtilityTools.JsonDataContainsKey(DataText, LangugeTxtArray[i].key))
            {
                LangugeTxtArray[i].value = (string)DataText[LangugeTxtArray[i].key];
                Debug.Log(LangugeTxtArray[i].value);
            }

        }
    }
    #endregion


    /// <summary>
    /// Pumps downloads and redraws each frame; once End disables the component, both stop until
    /// ReUpdate sets enabled again.
    /// </summary>
    void Update()
    {
        downloadManager.Update();

        ShowUI();
    }

    /// <summary>
    /// Removes only these subscriptions; the other download manager callbacks stay on the old
    /// manager, which ReUpdate replaces.
    /// </summary>
    public void Unload()
    {
        UpdateStep_Base.Event_CurStepInfor -= SetCurStep;
        UpdateStep_Base.Event_UpdateTips -= SetVersionTip;

        UpdateStep_Base.Event_AllComplete -= AllCompleted;
        downloadManager.Event_AllComplete -= AllCompleted;

        UpdateStep_Base.Event_SkipToStep -= KipToStep; //更新到下一个下载步骤


        //设置url地址
        UpdateStep_GetIp.Event_SetAssetIp -= SetAssetIp;

        //设置ServerVersionNum
        UpdateStep_CheckVersionNum.Event_SetServerVersionNum -= SetServerVersionNum;

        //设置LocalVersionNum
        UpdateStep_CheckVersionNum.Event_SetLocalVersionNum -= SetLocalVersionNum;

        //设置apkUrl
        UpdateStep_GetIp.Event_SetApkUrl -= SetApkUrl;


        //设置LoadingFiles
        UpdateStep_CompareAndLoadFiles.Event_LoadingFiles -= StartDownLoadFiles;
    }

    private void OnDestroy()
    {
        Unload();
        // Cleared after Unload because Unload still unsubscribes from the manager.
        downloadManager = null;
    }

    #endregion



    private void ShowUI()
    {
        // Only the branch for the current step runs, so each frame shows exactly one step's
        // labels.
        switch (currentStep)
        {

            case UpdateStep_Base.Step.Decompression:
                {
                    this.UpdateProgressBar.gameObject.SetActive(false);
                    ShowTotalProgressLabel(string.Empty);
                    ShowCurrentProgressLabel(GetLangueTxtValue("ZZJYZY"));
                    // The percentage is the raw value last passed to UpdateObbProgress.
                    ShowDownLoadPercent(this.curDecomObbpro + "%", true);
                }
                break;

            case UpdateStep_Base.Step.LoadPlatform:
                {
                    this.UpdateProgressBar.gameObject.SetActive(true);
                    this.UpdateProgressBarChild.gameObject.SetActive(false);
                    // A bar left full by an earlier phase is reset before platform progress is
                    // drawn.
                    if (this.UpdateProgressBar.value >= 1)
                    {
                        this.UpdateProgressBar.value = 0.0f;
                    }
                    // The total is raised to at least the loaded size so the ratio never exceeds
                    // 1; for example 3 MB loaded of a reported 2 MB shows "3.00 MB/3.00 MB" and a
                    // full bar.
                    platTotalSize = curPlatLoadSize <= platTotalSize ? platTotalSize : curPlatLoadSize;
                    this.ShowTotalProgressLabel(GetLangueTxtValue("JD")+"[ffaf46]" + string.Format("{0} MB/{1} MB", (curPlatLoadSize / 1024.0f / 1024.0f).ToString("f2"), (platTotalSize / 1024.0f / 1024.0f).ToString("f2")));
                    this.UpdateProgressBar.value = (this.curPlatLoadSize * 1.0f) / this.platTotalSize;

                    if (this.UpdateProgressBar.value >= 1)
                    {
                        this.UpdateProgressBarChild.value = 1.0f;
                    }

                    // Truncating percentage: 1,572,864 of 3,145,728 bytes gives 50. platTotalSize
                    // starts at 1 so this never divides by zero before Android reports a size.
                    int progress = (int)((this.curPlatLoadSize * 1.0f) / (platTotalSize * 1.0f) * 100);

                    ShowDownLoadPercent(progress + "%", true);

                    Runner.SetActive(false);

                    ShowCurrentProgressLabel(GetLangueTxtValue("ZZXZAZB"));
                }
                break;

            case UpdateStep_Base.Step.CheckVersionNumber:
                this.UpdateProgressBar.gameObject.SetActive(false);

                ShowCurrentProgressLabel(GetLangueTxtValue("JCBBH"));
                ShowTotalProgressLabel(string.Empty);
                ShowDownLoadPercent(null, false);
                break;

            case UpdateStep_Base.Step.GetServerIp:
                {
                    Runner.SetActive(true);
                    ShowCurrentProgressLabel(GetLangueTxtValue("JCFUQWJGX"));
                    ShowTotalProgressLabel(string.Empty);
                    ShowDownLoadPercent(null, false);
                }
                break;

            case UpdateStep_Base.Step.CompareAndLoadFiles:
                ShowCurrentProgressLabel(GetLangueTxtValue("ZZDBFWQZY"));
                ShowTotalProgressLabel(string.Empty);
                ShowDownLoadPercent(null, false);
                break;

            case UpdateStep_Base.Step.WaitForDownLoadFiles:
                ShowCurrentProgressLabel(string.Empty);
                ShowTotalProgressLabel(string.Empty);
                ShowDownLoadPercent(null, false);
                Runner.SetActive(false);
                break;

            case UpdateStep_Base.Step.DownLoadFiles:
                {
                    // Rebuilds the whole download display each frame, with the local and server
                    // resource versions as its title.
                    ShowDownLoadProgress(GetLangueTxtValue("DQZYBB") + this.localVersionNumber + "    [67ff67]" + GetLangueTxtValue("ZXZYBB") + serverVersionNumber);
                }
                break;

            case UpdateStep_Base.Step.End:

                // Disabling the component stops Update, so neither ShowUI nor the download manager
                // runs again until ReUpdate.
                Runner.SetActive(false);
                this.enabled = false;
                break;
        }
    }


    //设置apk下载地址
    private void SetApkUrl(string apkUrl)
    {
        // The URL is also passed statically to the platform-loading step.
        this.apkUrl = apkUrl;
        UpdateStep_LoadPlatform.SetApkUrl(this.apkUrl);
    }

    public void ShowDownLoadProgress(string title)
    {
        // All totals are recomputed from zero every frame instead of being kept running.
        totalFileSize = 0;
        currentCompletedFileSize = 0;
        totalFileCounrt = 0;
        downLoadedFileCount = 0;
        currentDownloadingFileInfo = new StringBuilder();
        currentDownloadingFileInfo.Append(title);
        for (int i = 0; i < downloadManager.downloadingFiles.Count; i++)
        {
            DownloadFilesManager.DownloadFile item = downloadManager.downloadingFiles[i];
            int value = 0;
            if (item.www != null)
            {
                value += (int)(item.gameFile.fileSize * item.www.progress);
            }
            else
            {
                value += item.state == DownloadFilesManager.DownloadState.Success ? item.gameFile.fileSize : 0;
            }
        }

        // Each file adds its full size to the total; in-flight files add size times request
        // progress, and finished files without a request add their full size. For example, a
        // finished 2,000,000-byte file plus a 1,000,000-byte file at 40% gives 2,400,000 of
        // 3,000,000, or 80%.
        for (int i = 0; i < downloadManager.totalDownloadFiles.Count; i++)
        {
            DownloadFilesManager.DownloadFile item = downloadManager.totalDownloadFiles[i];
            totalFileSize += item.gameFile.fileSize;
            if (item.www != null)
            {
                currentCompletedFileSize += (int)(item.gameFile.fileSize * item.www.progress);
            }
            else
            {
                currentCompletedFileSize += item.state == DownloadFilesManager.DownloadState.Success ? item.gameFile.fileSize : 0;
            }
        }
        totalFileCounrt = downloadManager.totalDownloadFiles.Count;
        // The finished-file count comes from the manager, not from the loop above.
        downLoadedFileCount = downloadManager.downLoadedFileCount;

        if (!UpdateProgressBar.gameObject.activeSelf)
        {
            UpdateProgressBar.gameObject.SetActive(true);
        }

        ShowTotalProgressLabel(currentDownloadingFileInfo.ToString());

        ShowCurrentProgressLabel(GetLangueTxtValue("ZZGXZYWJ")+ "[ffaf46]" +
            string.Format("{0} MB/{1} MB", (currentCompletedFileSize / 1024.0f / 1024.0f).ToString("f2"), (totalFileSize / 1024.0f / 1024.0f).ToString("f2"))
            + "[-]("
            + downLoadedFileCount.ToString()
            + "/" + totalFileCounrt.ToString() + ")");

        int progress = (int)((currentCompletedFileSize * 1.0f) / (totalFileSize * 1.0f) * 100);

        ShowDownLoadPercent(progress + "%", true);

        // The child bar wraps to empty when full, so it keeps cycling while a download stalls.
        if (this.UpdateProgressBarChild.value >= 1)
        {
            this.UpdateProgressBarChild.value = 0.0f;
        }

        // Random.Range with integer bounds excludes the upper bound, so the step is between 0.13
        // and 0.49.
        tempValue = UnityEngine.Random.Range(13, 50) * 0.01f;
        // The child bar moves only when the new ratio is not above the main bar's previous value,
        // so it animates while real progress stalls and stays still while progress grows.
        this.UpdateProgressBarChild.value += (currentCompletedFileSize * 1.0f) / (totalFileSize) > this.UpdateProgressBar.value ? 0.0f : tempValue;
        this.UpdateProgressBar.value = (currentCompletedFileSize * 1.0f) / (totalFileSize);

        // A full main bar also fills the child bar, covering the frame when the wrap above emptied
        // it.
        if (this.UpdateProgressBar.value >= 1.0f)
        {
            this.UpdateProgressBarChild.value = 1.0f;
        }
    }



    //设置服务端版本号
    public void SetServerVersionNum(int Num)
    {
        serverVersionNumber = Num;
    }

    //设置本地机器版本号
    public void SetLocalVersionNum(int Num)
    {
        localVersionNumber = Num;
    }

    #region Event



    //跳到指定的step
    public void KipToStep(UpdateStep_Base.Step step)
    {
        // Runs the first step whose CurStep matches, passing the current assetIp, which SetAssetIp
        // may have changed; with no list or no match nothing happens.
        for (int i = 0; updateStepsList != null && i < updateStepsList.Count; i++)
        {
            if (updateStepsList[i].CurStep == step)
            {

                updateStepsList[i].Operation(GameConfigPath, assetIp);
                break;
            }
        }
    }

    /// <summary>
    /// Keeps the full server list for rr.dat, while the manager fetches only the files that differ,
    /// relative to ServerPath.
    /// </summary>
    public void StartDownLoadFiles(GameFileVersionConfig[] serverFilesInfor, List<GameFileVersionConfig> waitingUpdateFileList)
    {
        PlatformSdkManager.Instance.SDKEventPoint("Game_Update_Start_Download");
        this.serverFilesInfor = serverFilesInfor;
        downloadManager.StartDownload(waitingUpdateFileList, ServerPath);
    }


    //设置当前更新状态
    public void SetCurStep(UpdateStep_Base.Step currentStep)
    {
        this.currentStep = currentStep;
        // Reports an SDK event named after the step, for example "Game_Update_Step_DownLoadFiles".
        PlatformSdkManager.Instance.SDKEventPoint("Game_Update_Step_" + currentStep);
        LoggerHelper.Info("UpateManager--->SetCurStep()====>currentStep:" + currentStep, true);
    }

    //设置ip
    public void SetAssetIp(string assetIp)
    {
        // ServerPath reads this field, so every URL built afterwards uses the new host.
        this.assetIp = assetIp;
        //初始化静态游戏数据
        GameData.AssetIp = assetIp;
        if (GetAssetIpCallBack != null)
        {
            GetAssetIpCallBack();
        }
    }


    /// <summary>
    /// 记录每一次成功下载的文件，当全部下载完成时，如果检查出错，可以通知弹窗，提示用户将此文件记录反馈给服务器
    /// </summary>
    public void WriteCurGameFileVersionConfigInfor(GameFileVersionConfig gameFileVersionConfig)
    {
        // Writes to the same log file that ActionCompleted marks with its end-of-update line.
        string str_path = LocalAssetsPath + CurDownLoadFileInfor;

        WriteCurGameFileVersionConfigInfor(str_path, gameFileVersionConfig);
    }
    /// <summary>
    /// 记录每一次成功下载的文件，当全部下载完成时，如果检查出错，可以通知弹窗，提示用户将此文件记录反馈给服务器
    /// </summary>
    private void WriteCurGameFileVersionConfigInfor(string str_path, GameFileVersionConfig gameFileVersionConfig)
    {
        if (string.IsNullOrEmpty(str_path))
        {
            LoggerHelper.Error("UpdateManager-->WriteCurGameFileVersionConfigInfor==>str_path:" + str_path, true);
            return;
        }
        if (gameFileVersionConfig == null)
        {
            LoggerHelper.Error("UpdateManager-->WriteCurGameFileVersionConfigInfor==>gameFileVersionConfig==null", true);
            return;
        }
        string content = string.Empty;
        // The header is written only when the file does not exist yet, so appends keep one header;
        // a row reads like "a.ab,<md5>,1024,1".
        if (!File.Exists(str_path))
        {
            string head = "filename,md5text,fileSize,useLocal\r\n";
            content += head;
        }
        content += string.Format("{0},{1},{2},{3}\r\n", gameFileVersionConfig.filename, gameFileVersionConfig.md5text, gameFileVersionConfig.fileSize, gameFileVersionConfig.useLocal);

        WriteCurDownLoadInforFileToDisk(str_path, content);
    }


    /// <summary>
    /// 记录每一次成功下载的文件，当全部下载完成时，如果检查出错，可以通知弹窗，提示用户将此文件记录反馈给服务器
    /// </summary>
    private void WriteCurDownLoadInforFileToDisk(string str_path, string content)
    {
        // The log line is printed before the Bl_LogCurDownFile check, so it appears even when
        // writing is turned off.
        Debug.Log("UpdateManager--->WriteCurDownLoadInforFileToDisk()===>str_path:" + str_path + "==>content:" + content);

        if (!Bl_LogCurDownFile) return;
        if (string.IsNullOrEmpty(str_path))
        {
            LoggerHelper.Error("UpdateManager-->WriteCurDownLoadInforFileToDisk==>str_path:" + str_path, true);
            return;
        }
        try
        {
            //检查上一级目录
            UtilityTools.CheckDirectory(Path.GetDirectoryName(str_path));
            // FileMode.Append creates the file when it is missing and otherwise writes at its end.
            FileStream fs = new FileStream(str_path, FileMode.Append);
            StreamWriter sw = new StreamWriter(fs);
            sw.Write(content);
            // Closing the writer flushes the buffered text to the stream before the stream is
            // released.
            sw.Close();
            fs.Dispose();
            fs.Close();
        }
        catch (Exception e)
        {
            // Write errors are logged and swallowed, so a failed log write never interrupts the
            // update.
            LoggerHelper.Except(e);
            return;
        }
    }


    //全部下载完成
    public void AllCompleted(bool allOk)
    {
        ActionCompleted(allOk);
    }

    /// <summary>
    /// 更新完成
    /// </summary>
    /// <param name="allOk"></param>
    private void ActionCompleted(bool allOk)
    {
        // The state becomes End first, so ShowUI disables the component on its next pass whatever
        // the outcome.
        this.currentStep = UpdateStep_Base.Step.End;
        string str_path = LocalAssetsPath + CurDownLoadFileInfor;

        if (allOk)
        {
            string content = ("=================================>allOk:" + allOk + "===========>time:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff") + "\n");
            WriteCurDownLoadInforFileToDisk(str_path, content);
            LoggerHelper.Info("Write Version To Disk: " + this.serverVersionNumber, true);
            // The server version combined with GameManager's addition is written before rr.dat, so
            // the next run's version check reads the new number.
            UtilityTools.WriteFileToDisk(LocalAssetsPath + VersionNumberFileName, (serverVersionNumber + GameManager.Instance.GetVersionAdd()).ToString());
            WriteVersionFileToDisk();
            UpdateProgressBar.gameObject.SetActive(false);
            ShowCurrentProgressLabel(GetLangueTxtValue("GXWC"));
            ShowDownLoadPercent(null, false);
            UpdateProgressBar.value = 0;

            // Success chain: preload objects, fetch the announcement path, download hotfix files,
            // and then load LoginStep.
            PreloadObjectManager.Instance.StartPreloadObject(delegate ()
            {
                // 获取公告地址后下载热修复文件
                StartCoroutine(this.InitialAnouncementPath(delegate ()
                {
                    StartDownLoadHotfixFile();
                }));
            });
            PlatformSdkManager.Instance.SDKEventPoint("Game_Update_OK");
        }
        else
        {
            ShowCurrentProgressLabel(GetLangueTxtValue("GXSB"));
            ShowTotalProgressLabel(string.Empty);
            ShowDownLoadPercent(null, false);
            string str_erLog = "没有全部下载";
            string content = ("=================================>allOk:" + allOk + "===========>time:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff") + "\n");
            WriteCurDownLoadInforFileToDisk(str_path, content);
            LoggerHelper.Info("UpdateManager-->AllCompleted()===>allOk:" + allOk, true);
            // The retry moves to the next server index and restarts without resetting the index to
            // 0.
            ShowConfirm(GetLangueTxtValue("GXSB"), GetLangueTxtValue("GXSBQSHCS"), GetLangueTxtValue("CS"), delegate { Instance.ChangeAssetIpAndTryAgain(); }, str_erLog);
            PlatformSdkManager.Instance.SDKEventPoint("Game_Update_Fail");
        }
    }

    #endregion


    //设置当前拷贝版本提示，方便人工测试的版本信息提示
    public void SetVersionTip(int resv)
    {
        if (TipsLabel != null)
        {
            if (!TipsLabel.gameObject.activeSelf)
            {
                TipsLabel.gameObject.SetActive(true);
            }
            // With releaseVersion 1 and resv 120 this shows "App v1  Res v120".
            TipsLabel.text = string.Format("{0}{1}{2}{3}", "App v", releaseVersion.ToString(), "  Res v", resv.ToString());
        }
    }
    // 初始化公告路径
    IEnumerator InitialAnouncementPath(Action doneaction)
    {
        // The random query value from 1 to 999 changes the URL between requests, so cached copies
        // are less likely to be returned.
        string AnouncementUrl = this.ServerPath + this.ChannelDir + "/" + "Anouncement.txt?" + UnityEngine.Random.Range(1, 1000);
        LoggerHelper.Info("InitialAnouncementPath===>>" + AnouncementUrl, true);
        WWW www = new WWW(AnouncementUrl);
        yield return www;
        // Network errors and empty text both still call doneaction, so the startup chain continues
        // with the default announcement path.
        if (www.error != null)
        {
            www.Dispose();
            www = null;
            Debug.LogError("AnouncementUrl IsNot Exist " + AnouncementUrl);

            if (doneaction != null) { doneaction(); }
            yield break;
        }
        string str = www.text;
        if (str == string.Empty)
        {
            if (www.assetBundle != null)
            {
                www.assetBundle.Unload(false);
            }
            www.Dispose();
            Debug.LogError("AnouncementUrl IsNot Exist " + AnouncementUrl);
            
            if (doneaction != null) { doneaction(); }
            yield break;
        }
        if (www.assetBundle != null)
        {
            www.assetBundle.Unload(false);
        }
        www.Dispose();
        www = null;

        JsonData temp_Json;
        // The reply is expected to be a JSON object; when it has the AnouncementUrl key, the
        // static path used by ShowAnouncement is replaced. If the parse throws, the coroutine ends
        // and doneaction is not called.
        temp_Json = JsonMapper.ToObject(str);
        if (UtilityTools.JsonDataContainsKey(temp_Json, "AnouncementUrl"))
        {
            UpdateManager.anounceMentPath = (string)temp_Json["AnouncementUrl"];
            LoggerHelper.Info("AnouncementUrl===>>" + UpdateManager.anounceMentPath, true);
        }
        else
        {
            Debug.LogError("AnouncementUrl IsNot Exist " + AnouncementUrl);
        }
        
        if (doneaction != null) { doneaction(); }
    }
    /// <summary>
    /// 显示公告内容
    /// </summary>
    /// <returns></returns>
    IEnumerator ShowAnouncement(bool isShow)
    {
        // Makes two requests: the channel file that names the announcement URL, then the
        // announcement itself from that URL.
        if (isShow)
        {
            string AnouncementUrl = this.ServerPath + this.ChannelDir + "/" + "Anouncement.txt?" + UnityEngine.Random.Range(1, 1000);
            WWW www = new WWW(AnouncementUrl);
            yield return www;
            if (www.error != null)
            {
                www.Dispose();
                www = null;
                SceneManager.LoadSceneAsync("LoginStep");
                yield break;
            }
            string str = www.text;
            if (str == string.Empty)
            {
                if (www.assetBundle != null)
                {
                    www.assetBundle.Unload(false);
                }
                www.Dispose();
                SceneManager.LoadSceneAsync("LoginStep");
                yield break;
            }
            if (www.assetBundle != null)
            {
                www.assetBundle.Unload(false);
            }
            www.Dispose();
            www = null;

            JsonData temp_Json;
            temp_Json = JsonMapper.ToObject(str);
            if (UtilityTools.JsonDataContainsKey(temp_Json, "AnouncementUrl"))
            {
                UpdateManager.anounceMentPath = (string)temp_Json["AnouncementUrl"];
            }
            else
            {
                // A missing key starts loading LoginStep but does not stop the coroutine, which
                // goes on to fetch the path already stored.
                Debug.LogError("AnouncementUrl IsNot Exist " + AnouncementUrl);
                SceneManager.LoadSceneAsync("LoginStep");
            }
            string url = UpdateManager.anounceMentPath;
            WWW ww = new WWW(url);
            // Polls isDone each frame instead of yielding the request object; the outcome is the
            // same wait.
            while (!ww.isDone) { yield return null; }
            if (ww.error != null)
            {
                Debug.LogError("download announcement + " + ww.error.ToString());
                ww.Dispose();
                ww = null;
                SceneManager.LoadSceneAsync("LoginStep");
                yield break;
            }
            string content = ww.text;
            if (content == string.Empty)
            {
                if (ww.assetBundle != null)
                {
                    ww.assetBundle.Unload(false);
                }
                ww.Dispose();
                SceneManager.LoadSceneAsync("LoginStep");
                yield break;
            }
            if (ww.assetBundle != null)
            {
                ww.assetBundle.Unload(false);
            }
            ww.Dispose();
            ww = null;
            try
            {
                // The content must be a JSON array whose items have "type" and
                // "anouncement_content" strings; a parse error is logged and the panel is never
                // shown.
                JsonData jsonData = JsonMapper.ToObject(content);
                title = new string[jsonData.Count];
                this.content = new string[jsonData.Count];
                for (int i = 0; i < jsonData.Count; i++)
                {
                    title[i] = (string)jsonData[i]["type"];
                    this.content[i] = (string)jsonData[i]["anouncement_content"];
                }
            }
            catch (Exception e)
            {
                LoggerHelper.Except(e);
                yield break;
            }
            // Every tab is hidden first, then only as many as there are titles are shown; titles
            // beyond the number of labels are dropped.
            for (int i = 0; i < ButtonLable.Length; i++)
            {
                ButtonLable[i].transform.parent.gameObject.SetActive(false);
                if (i < title.Length)
                {
                    ButtonLable[i].text = title[i];
                    ButtonLable[i].transform.parent.gameObject.SetActive(true);
                }
            }
        }
        // With isShow false only this line runs and the panel is hidden.
        AnounceMent.SetActive(isShow);
        if (isShow)
        {
            // Opens the first tab, whose object name must parse as 1.
            ClickAnounceButton(ButtonLable[0].transform.parent.gameObject);
        }
    }
    //点击展示内容
    public void ClickAnounceButton(GameObject obj)
    {
        // The button's object name is a 1-based index, so a button named "2" shows content[1].
        int index = int.Parse(obj.name);
        UIScrollView temp = AnounceMentContent.transform.parent.GetComponent<UIScrollView>();
        if (temp != null)
        {
            // Scrolls the text area back to the top before new text is set.
            temp.SetDragAmount(0, 0, false);
        }
        AnounceMentContent.text = content[index - 1];
        AnounceMentContent.autoResizeBoxCollider = false;
        AnounceMentContent.autoResizeBoxCollider = true;
    }

    public void LoadLoginStep()
    {
        // Passing false only hides the announcement panel before the login scene loads.
        this.StartCoroutine(this.ShowAnouncement(false));
        ShowCurrentProgressLabel(GetLangueTxtValue("JZZQSH"));
        PlatformSdkManager.Instance.SDKEventPoint("Game_Update_Load_Login");
        SceneManager.LoadSceneAsync("LoginStep");
    }

    //下载结束的时候的写入版本文件
    private void WriteVersionFileToDisk()
    {
        string content = string.Empty;
        // A null server list means no new list was received, so rr.dat is left unchanged.
        if (serverFilesInfor == null)
        {
            return;
        }
        for (int i = 0; i < serverFilesInfor.Length; i++)
        {
            if (serverFilesInfor[i] == null)
            {
                continue;
            }
            content += string.Format("{0},{1},{2}", serverFilesInfor[i].filename, serverFilesInfor[i].md5text, serverFilesInfor[i].fileSize);
            // Inside the loop i is always at most Length-1, so every row, the last included, ends
            // with CRLF; two files give "a,m1,10\r\nb,m2,20\r\n" after the header.
            if (i <= serverFilesInfor.Length - 1) content += "\r\n";
        }
        // When every entry is null, the file is not rewritten.
        if (content == string.Empty) return;

        try
        {
            UtilityTools.WriteTextToDisk(LocalAssetsPath + LocalRRFileName, head + content);
        }
        catch (Exception e)
        {
            LoggerHelper.Except(e);
        }
    }


    //弹出确认框
    public void ShowConfirm(string title, string content, string confirmText, Action confirmAction, string str_logContent = "update Error")
    {
        // Each dialog is first logged as a warning with the given text, which defaults to "update
        // Error".
        LoggerHelper.Warning(str_logContent, true);
        ConfirmDialogUpdate.Instance.ShowConfirm(title, content, confirmText, confirmAction);
    }

    /// <summary>
    /// 显示当前进度文字
    /// </summary>
    /// <param name="text">Text.</param>
    public void ShowCurrentProgressLabel(string text)
    {

        // The label is assigned only when the text differs, so per-frame calls with the same text
        // do not touch it.
        if (text != currentProgressLabel.text)
        {
            currentProgressLabel.text = text;
        }
    }


    /// <summary>
    /// 显示总的进度文字
    /// </summary>
    /// <param name="text">Text.</param>
    public void ShowTotalProgressLabel(string text)
    {

        if (text != totalProgressLabel.text)
        {
            totalProgressLabel.text = text;
        }
    }

    /// <summary>
    /// 显示下载进度百分比
    /// </summary>
    /// <param name="text">Text.</param>
    public void ShowDownLoadPercent(string text, bool show)
    {
        // A hidden label is shown only when show is true; show false hides an active label and
        // leaves a hidden one hidden.
        if (!curDownLoadProgressLable.gameObject.activeSelf)
        {
            curDownLoadProgressLable.gameObject.SetActive(show);
        }

        if (show)
        {
            if (text != curDownLoadProgressLable.text)
            {
                curDownLoadProgressLable.text = text;
            }
        }
        else
        {

            if (curDownLoadProgressLable.gameObject.activeSelf)
            {
                curDownLoadProgressLable.gameObject.SetActive(false);
            }
        }
    }

    //定义android发过来的回调方法
    //解压zip文件的时候返回
    public void AndroidToUnityMessCancel(string log)
    {
        // An Android cancel restarts the update from the first server index.
        ReUpdate(true);
    }

    public void AndroidToUnityMessTotalSize(string totalSize)
    {
        // Sizes arrive as decimal byte counts; int.Parse throws on anything else, and ShowUI
        // converts them to megabytes.
        this.platTotalSize = int.Parse(totalSize);
    }

    public void AndroidToUnityMessCurSize(string curSize)
    {
        this.curPlatLoadSize = int.Parse(curSize);
    }

    //更换ip重新下载
    public void ChangeAssetIpAndTryAgain()
    {
        // The index cycles 0, 1, 2, 0; ReUpdate(false) then keeps the new index. It affects
        // resServerPath, while ServerPath uses assetIp, which ReUpdate restores.
        assetIpCurrentIndex++;
        assetIpCurrentIndex %= 3;

        ReUpdate(false);
    }

    public void DeleteFolder(string deleteDirectory)
    {
        try
        {
            // Deletes files recursively; directories themselves are never removed, so an empty
            // folder tree remains.
            if (Directory.Exists(deleteDirectory) == true) //存在文件夹
            {
                foreach (string child in Directory.GetFileSystemEntries(deleteDirectory))
                {
                    if (File.Exists(child) == true)
                    {
                        File.Delete(child);
                    }
                    else
                    {
                        DeleteFolder(child);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            string str_erLog = "删除旧资源异常==>deleteDirectory:" + deleteDirectory + "==>ex:" + ex.ToString();
            LoggerHelper.Error("UpdateStep_CheckVersionNum-->CheckVersionNumber()==>str_erLog:" + str_erLog, true);
            // The retry dialog appears and the exception is still rethrown to the caller.
            ShowConfirm(GetLangueTxtValue("YC"), GetLangueTxtValue("SCJZYYC"), GetLangueTxtValue("CS"), delegate { ReUpdate(true); }, str_erLog);
            throw;
        }
    }

    public void UpdateLoadResStep(float add, string desc = "none")
    {
        if (Runner != null && !Runner.gameObject.activeSelf)
        {
            Runner.gameObject.SetActive(true);
        }
        if (UpdateProgressBar != null && !UpdateProgressBar.gameObject.activeSelf)
        {
            UpdateProgressBar.gameObject.SetActive(true);
        }

        // Adds to the bar but clamps at 1, so 0.9 plus 0.2 gives 1.0.
        if (UpdateProgressBar.value + add > 1.0f)
        {
            UpdateProgressBar.value = 1.0f;
        }
        else
        {
            UpdateProgressBar.value += add;
        }
    }

    #region 检查下载进度

    public IEnumerator CheckFileDownloadingProgress(DownloadFilesManager.DownloadFile item)
    {
        // A single check, made once after 300 seconds; a download finished by then is left alone.
        yield return new WaitForSeconds(300);
        if (item.www != null && !item.www.isDone)
        {
            LoggerHelper.Error("超过300s未下载完成==>Filename:" + item.gameFile.filename + "==prg ==" + item.www.progress, true);
            float prg = item.www.progress;
            // The first and second timeouts restart the file; the third shows the retry dialog,
            // which restarts the whole update through ReUpdate.
            item.retryTime++;
            if (item.retryTime < 3)
            {
                LoggerHelper.Error("下载超时-->Checktimes()==>Filename:" + item.gameFile.filename + "重试次数：" + item.retryTime, true);
                item.www.Dispose();
                item.www = null;
                item.StartDownload();
            }
            if (item.retryTime >= 3)
            {
                LoggerHelper.Error("下载超时-->Checktimes()==>Filename:" + item.gameFile.filename, true);
                ShowConfirm(GetLangueTxtValue("YC"), GetLangueTxtValue("XZCSJCWL"), GetLangueTxtValue("CS"), delegate { ReUpdate(); }, "update Error");
            }
        }
    }

    #endregion

    private StringBuilder currentDownloadingFileInfo;
    private int totalFileSize, currentCompletedFileSize, totalFileCounrt, downLoadedFileCount;

    private float tempValue;
    /// <summary>
    /// Starts at 1 so the platform progress ratio never divides by zero before Android reports the
    /// real total.
    /// </summary>
    private int platTotalSize = 1;
    private int curPlatLoadSize;

    //重新更新
    public void ReUpdate(bool resetassetIp = true)
    {
        // Restores the addresses and version state to what Awake saw, so the retry starts clean
        // apart from the server index when resetassetIp is false.
        localVersionNumber = 0;
        serverVersionNumber = 0;
        assetIp = recordAssetIp;
        resAssetIp = recordresAssetsip;
        if (resetassetIp)
        {
            assetIpCurrentIndex = 0;
        }
        this.Unload();
        // A fresh manager drops all file state from the failed attempt; StartUpdate then attaches
        // its callbacks.
        downloadManager = new DownloadFilesManager();
        downloadManager.InitState(LocalAssetsPath, StreamingAssetsPath, CurDownLoadFileInfor);

        currentStep = UpdateStep_Base.Step.GetServerIp;
        serverFilesInfor = null;
        // Needed because reaching End disabled the component, which would otherwise never call
        // Update again.
        this.enabled = true;

        // Closes the dialog whose confirm button usually triggered this retry.
        ConfirmDialogUpdate.Instance.CloseDialog();

        StartUpdate("1");

    }

    //下载热修复文件
    private void StartDownLoadHotfixFile()
    {
        LoggerHelper.Info("StartDownLoadHotfixFile" + releaseVersion, true);
        // Hotfixes come from ServerPath and the patch directory for this release; LoginStep loads
        // once the download coroutine calls back.
        HotfixManager.Instance.SetConfig(ServerPath, this.pathDir, releaseVersion);
        StartCoroutine(HotfixManager.Instance.DownLoadHotfixFile(delegate ()
        {
            SceneManager.LoadScene("LoginStep");
        }));
    }

    //用户点击确认  开始下载
    public void StartDownLoadCallBack(string size)
    {
        // The size string is shown in megabytes; only the confirm button allows downloading,
        // setting CanDownLoad and switching to the download display.
        ShowConfirm(GetLangueTxtValue("TS"), GetLangueTxtValue("YZYGX") + size + "MB[-]", GetLangueTxtValue("QD"), delegate ()
        {
            downloadManager.CanDownLoad = true;
            SetCurStep(UpdateStep_Base.Step.DownLoadFiles);
            CheckUpdateMoviePlay();
        }, string.Empty);
    }

    //获取资源路径失败
    public void GetResPathFailedWhenDownload()
    {
        // Address, download and write failures all retry on the next server index rather than the
        // first.
        ShowConfirm(Instance.GetLangueTxtValue("GXSB"), GetLangueTxtValue("HQWJDZSB"), GetLangueTxtValue("CS"), delegate () { ChangeAssetIpAndTryAgain(); }, "update Error");
    }

    //下载失败
    public void DownLoadFailCallBack(string str_erLog)
    {
        ShowConfirm(GetLangueTxtValue("GXSB"), GetLangueTxtValue("GXSBQSHCS"), GetLangueTxtValue("CS"), delegate { Instance.ChangeAssetIpAndTryAgain(); }, str_erLog);
    }

    //下载并写入文件成功的回调
    public void DownLoadAndWriteSuccessCallBack(GameFileVersionConfig fileinfo)
    {
    }

    //写入失败
    public void WriteFailCallBack(string str_erLog)
    {
        ShowConfirm(GetLangueTxtValue("GXSB"), GetLangueTxtValue("CRBDSB"), GetLangueTxtValue("CS"), delegate { ChangeAssetIpAndTryAgain(); }, str_erLog);
    }

    //检查下载进度
    public void CheckDownLoadFileTime(DownloadFilesManager.DownloadFile dowload)
    {
        // Starts the watchdog by method name on stepInfor.Mono, which StartUpdate set to this
        // component, so it exists only after the update has started.
        stepInfor.Mono.StartCoroutine("CheckFileDownloadingProgress", dowload);
    }
}
