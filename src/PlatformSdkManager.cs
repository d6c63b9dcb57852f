using UnityEngine;
using System.Collections;
using XLua;
using Mogo.Util;

//Follow Standard Sdk protocol interfaces as the object is named
/*
 * Peratform Sdk Manager,peratform depends on which sdk will be used :such as win32 or android or ios
 * */
public class PlatformSdkManager : MonoBehaviour {
    /// <summary>
    /// Set by the first instance to reach Awake and kept for the life of the app; callers elsewhere
    /// reach the SDK through it.
    /// </summary>
    public static PlatformSdkManager Instance = null;
    //平台来源
    public string platformSource = "rxjh";
    //for android
    [SerializeField]
    private int AppId = 0;
    [SerializeField]
    private string AppIdStr = null;
    [SerializeField]
    private string AppKey = null;
    public string Sdk_Point_url;
    private PlatformSdkConnector connector = null;
    private float time;
    private float lastSendEventPointTime = 0;

    /// <summary>
    /// Gives connector a base PlatformSdkConnector before any Unity callback runs, so Update and
    /// the unchecked calls below have an object until Start replaces it.
    /// </summary>
    public PlatformSdkManager()
        : base() {
        connector = new PlatformSdkConnector();
    }

    public PlatformSdkConnector Connector
    {
        get
        {
            return connector;
        }
    }

    void Awake()
    {
        // The first instance survives scene loads. Any later copy destroys its own GameObject, so
        // only one object receives SDK callbacks.
        if (Instance == null)
        {
            DontDestroyOnLoad(this.gameObject);
            Instance = this;
            return;
        }
        Destroy(this.gameObject);
    }

    void Start()
    {
        // Replaces the constructor's connector before Init. This object's name is passed as
        // sendMsgNotiClass.
        connector = new PlatformSdkConnector_Pellarel();
        if (connector != null)
        {
            connector.PlatformSource = platformSource;
            connector.Init(AppId, AppIdStr, AppKey,gameObject.name);
        }
    }

    /// <summary>
    /// 游戏退出
    /// </summary>
    /// <param name="msg"></param>
    private void OnQuitGame(string msg)
    { 
        LoggerHelper.Info("-->QuitGame()  " + msg);
        // Only the exact text "immediately" shows the exit dialog with true. Any other message
        // goes through connector.QuitGame, which shows it with false or quits the app when no
        // exit_control exists.
        if (msg == "immediately")
        {
            if (exit_control.instance != null)
            {
                exit_control.instance.ShowExit(true);
            }
        }
        else
        {
            if (connector != null)
            {
                connector.QuitGame();
            }
        }
    }

    public void OnJTUChangeAccount(string content)
    { 
    }
	void Update () {
       // Runs every frame with no null check; it relies on the connector set in the constructor or
       // in Start.
       connector.ResponseEscape();
	}

    //创建人物成功之前调用
    /// <summary>
    /// Sdks the role login.进入游戏之前调用
    /// </summary>
    public void InitRoleInfor(string[] arr_roleInfor)
    {
        if (connector == null)
            return;
        connector.InitRoleInfor(arr_roleInfor);
    }

    //创建人物的时候
    /// <summary>
    /// Creates the role infor.创建人物
    /// </summary>
    /// <param name="roleInfor">Role infor.</param>
    public void CreateRoleInfor(string[] arr_roleInfor)
    {
        if (connector == null)
            return;
        connector.CreateRoleInfor(arr_roleInfor);
    }

    /// <summary>
    /// Gets the login infor.获取sdk账号信息
    /// </summary>
    /// <returns>The login infor.</returns>
    public void GetLoginInfor()
    {
        if (connector == null)
            return;
        connector.GetLoginInfor();
    }

    /// <summary>
    /// Ans the check1.
    /// </summary>
    /// <param name="b">If set to <c>true</c> b.</param>
    public void AnsCheckRECORD_AUDIOA(string b)
    {
        // The callback arrives as a string, and only the exact value "true" opens audio.
        if (b == "true")
        {
            if (ChatRoom.Instance != null)
            {
                ChatRoom.Instance.OpenAudio();
            }
        }
    }

    /// <summary>
    /// Creates the role.设置角色创建信息appID
    /// </summary>
    /// <param name="roleInfor">Role infor.</param>
    public void CreateRole(string para)
    {
        if (connector == null)
            return;
        connector.CreateRole(para);
    }

    //切换账号退出
    /// <summary>
    /// Logs the out call back.退出账号 回到登录界面
    /// </summary>
    public void LogOutCallBack()
    {
        if (connector == null)
        {
            LoggerHelper.Error("-->OnPayResultFailCallBack()connector == null");
            return;
        }
        connector.OnLogout();
        
    }

    //清楚Token
    public void CleanToken()
    {
        connector.CleanToken();
    }

    /// <summary>
    /// Ons the login success from platform.
    /// </summary>
    /// <param name="userInfor">User infor.</param>
    public void OnLoginSuccess(string paramNoti)
    {

        if (connector == null)
        {            
            return;
        }
        connector.OnLogin(true, paramNoti);
    }

    public void OnClickLogin_TX(string tag)
    {

        connector.Login_TX(tag);
    }

    public void OnLoginFail(string reason)
    {
    }

    public void OnLogoutSuccess(string paramNoti)
    {
        if (connector == null)
        {
            return;
        }

        connector.LogoutToLogin();
    }

	[ContextMenu("ccc")]
	public void ccc()
	{
		OnMemoryWarning (string.Empty);
	}
	public void OnMemoryWarning(string paramNoti)
    {
		// Warnings are handled at most once per 3 s of real time and never while Loading is
		// active. Warnings at 10.0 s and 11.5 s handle only the first; one at 13.1 s is handled
		// again. Because time starts at 0, any warning in the first 3 s is ignored.
		// Loading.Instance must exist.
		if (Time.realtimeSinceStartup - time > 3f && !Loading.Instance.isActiveAndEnabled) {
            Debug.Log("内存不足" );
			time = Time.realtimeSinceStartup; 
			// The map cache is released before GC.Collect, so anything it freed can be collected
			// in the same pass.
			GameManager.Instance.ReleaseMapCacheMemory ();
			System.GC.Collect ();
		}
    }
    /// <summary>
    /// Switchs the account.
    /// </summary>
    /// <param name="paramNoti">Parameter noti.</param>
    public void SwitchAccount(string paramNoti)
    {
		SystemManager.instance.SdkChangeAccount ();
    }

    /// <summary>
    /// Buys the success.//支付成功 

    /// </summary>
    /// <param name="userInfor">User infor.</param>
    public void OnBuySuccess(string buyInfo)
    {
        if (connector == null)
        {
            return;
        }

        // A non-empty buyInfo leads to no action here; only an empty one is logged.
        if (buyInfo.IsNullOrEmpty() == false) 
        {
        }
        else
        {
            LoggerHelper.Error("buyInfo.IsNullOrEmpty()");
        }
    }
    /// <summary>
    /// 暂时不用
    /// </summary>
    /// <param name="buyInfo"></param>
    public void OnBuyFailed(string buyInfo)
    {
        if (connector == null)
        {
            return;
        }
        if (buyInfo.IsNullOrEmpty() == false)
        {
            connector.OnPayResultFailed(buyInfo);
        }
        else
        {
            LoggerHelper.Error("failed buyInfo.IsNullOrEmpty()");
        }
    }

    //显示悬浮窗
    public void ShowSDKToolBar()
    {
        if (connector != null)
        {
            connector.ShowSDKToolBar();

        }
    }

    public void SDKEventPoint(string eventType)
    {
    }
    /// <summary>
    /// 让界面转圈
    /// </summary>
    public void SDKUpdate(int process)
    {
        if (connector != null)
        {
            connector.SDKUpdate(process);
        }
    }
    /// <summary>
    /// 恢复界面，暂时没有
    /// </summary>
    public void SDKUpdateFail(int process)
    {
        
        if (connector != null)
        {
            connector.SDKUpdateFail(process);
        }
        
    }

    /// <summary>
    /// Must be run with StartCoroutine. An empty eventType sends nothing. Account fields are added
    /// only when a username is set, and character fields only when the character has a name.
    /// </summary>
    public IEnumerator SendPoint(string eventType) {
        if (!string.IsNullOrEmpty(eventType)) {
            var form = new WWWForm();
            form.AddField("type", eventType);
            if (!string.IsNullOrEmpty(SystemManager.Username))
            {
                form.AddField("username", SystemManager.Username);
                form.AddField("serverid", SystemManager.sid);
            }
            if (PlayerManager.characterInfo != null && !string.IsNullOrEmpty(PlayerManager.characterInfo.name))
            {
                form.AddField("charname", PlayerManager.characterInfo.name);
                form.AddField("level", PlayerManager.characterInfo.level.ToString());
                form.AddField("sex", PlayerManager.characterInfo.sex.ToString());
                form.AddField("camp", PlayerManager.characterInfo.camp.ToString());
                form.AddField("carr", PlayerManager.characterInfo.carr.ToString());
            }
            if (MapManager.Instance != null) form.AddField("map", MapManager.Instance.currentId.ToString());
            // Sent as Vector3.ToString text, in the form "(x, y, z)".
            if (PlayController.Instance != null) form.AddField("pos", PlayController.Instance.transform.position.ToString());
            form.AddField("OS",MobileInfo.GetMoblieSystem);
            form.AddField("MAC",MobileInfo.GetMoblieIDFA);
            form.AddField("device",MobileInfo.GetMobileModel);
            form.AddField("platfom", "Pellarel");
            var www = new WWW(Sdk_Point_url, form);
            // Polls once per frame with no timeout, so the coroutine lives until the request
            // completes.
            while (!www.isDone)
            {
                yield return null;
            }
            // Unload(false) frees the bundle but keeps any objects already loaded from it.
            if (www.assetBundle != null) www.assetBundle.Unload(false);
            www.Dispose();
            www = null;
        }
    }
    /// <summary>
    /// role enter game
    /// </summary>
    public void RoleEnterGame(string roleInfo)
    {

        connector.RoleEnterGame(roleInfo);
    }

    /// <summary>
    /// role level report
    /// </summary>
    public void RoleLevelReport(string roleInfo)
    {
       connector.RoleLevelReport(roleInfo);
    }


    /// <summary>
    /// 个人中心
    /// </summary>
    public void OnClickUserCenter()
    {
       connector.OnClickUserCenter();
    }

    /// <summary>
    /// 显示论坛
    /// </summary>
    public void ShowNaver()
    {
        connector.ShowNaver();
    }

    /// <summary>
    /// 登出
    /// </summary>
    public void OnClickLogout()
    {
        connector.Logout();
    }

    #region Itunes支付
    public void ItunesInit()
    {
        connector.ItunesInit();
    }
    /// <summary>
    ///Itunes支付
    /// </summary>
    public void ItunesPay(string payInfo)
    {
        connector.ItunesPay(payInfo);
    }
    /// <summary>
    /// 苹果充值成功
    /// </summary>
    /// <param name="payInfo"></param>
    public void OnPaySuccess(string payInfo)
    {
        // The App Store payload is forwarded to the game server as the "token" field.
        StartCoroutine(SendPayInfo(payInfo));
    }

    /// <summary>
    /// Requires PlayerManager.characterInfo to be set, since user_name, cid and yb are read without
    /// checks. The response is only awaited and disposed; nothing is read from it.
    /// </summary>
    public IEnumerator SendPayInfo(string payInfo) {
        var form = new WWWForm();
        form.AddField("email", PlayerManager.characterInfo.user_name.ToString());
        form.AddField("sid", SystemManager.sid.ToString());
        form.AddField("token", payInfo);
        form.AddField("cid", PlayerManager.characterInfo.cid.ToString());
        form.AddField("yb", PlayerManager.characterInfo.yb.ToString());

        var www = new WWW(SystemManager.instance.Itunes_PayCallBack_url, form);
        while (!www.isDone)
        {
            yield return null;
        }

        www.Dispose();                                
        www = null;

        Debug.Log("=========SystemManager.instance.Itunes_PayCallBack_url:" + SystemManager.instance.Itunes_PayCallBack_url);
    }

    /// <summary>
    /// 苹果充值失败
    /// </summary>
    /// <param name="sendString"></param>
    public void OnPayFail(string sendString)
    {
        Debug.Log("PlatformSdkManager     Itunes_payFail -----> 购买失败 sendString = " + sendString);
    }

    #region  订阅回调

    //不允许程序内购买回调
    public void Itunes_OnBuyFail(string faildBillID)
    {
        Debug.Log("PlatformSdkManager     Itunes_OnBuyFail -----> 不允许程序内付费购买 faildBillID = " + faildBillID);

        if (GUIManager.PadShop != null)
        {
            // Every terminal purchase callback calls CloseJuhua on an open shop. The
            // product-request callbacks do not.
            GUIManager.PadShop.CloseJuhua();
        }
    }
    //请求对应的产品信息
    public void Itunes_OnRequestProductData(string _billid)
    {
        Debug.Log("PlatformSdkManager     Itunes_OnRequestProductData -----> 请求对应的产品信息 _billid = " + _billid);
    }
    //收到产品反馈信息 
    public void Itunes_OnProductsRequest(string _billid)
    {
        Debug.Log("PlatformSdkManager     Itunes_OnProductsRequest -----> 收到产品反馈信息 _billid = " + _billid);
    }
    //无法获得产品信息，购买失败
    public void Itunes_OnProductsRequestFail(string _billid)
    {
        Debug.Log("PlatformSdkManager     Itunes_OnProductsRequestFail -----> 无法获得产品信息，购买失败 _billid = " + _billid);

        if (GUIManager.PadShop != null)
        {
            GUIManager.PadShop.CloseJuhua();
        }
    }
    //购买成功
    public void Itunes_paySucc(string sendString)
    {
        // Starts the server confirmation as a coroutine, so the shop is closed below without
        // waiting for the server.
        OnPaySuccess(sendString);
        Debug.Log("PlatformSdkManager     Itunes_paySucc -----> 购买成功 sendString = " + sendString);

        if (GUIManager.PadShop != null)
        {
            GUIManager.PadShop.CloseJuhua();
        }
    }
    //购买失败
    public void Itunes_payFail(string sendString)
    {
        OnPayFail(sendString);
        Debug.Log("PlatformSdkManager     Itunes_payFail -----> 购买失败 sendString = " + sendString);

        if (GUIManager.PadShop != null)
        {
            GUIManager.PadShop.CloseJuhua();
        }
    }
    #endregion


    #endregion

}
