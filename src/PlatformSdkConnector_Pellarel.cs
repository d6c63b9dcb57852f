using LitJson;
using UnityEngine;

/// <summary>
/// 连接器
/// </summary>
public class PlatformSdkConnector_Pellarel : PlatformSdkConnector
{
	/// <summary>
	/// Created with the object; the overrides below pass calls to it after the base class handles
	/// them.
	/// </summary>
	private AToUConnector_Basic toUnityConnector = new AToUConnector_Basic ();

	public PlatformSdkConnector_Pellarel() : base()
	{
	}

	/// <summary>
	/// Init the specified appId and appKey.初始化
	/// </summary>
	/// <param name="appId">App identifier.</param>
	/// <param name="appKey">App key.</param>
	public override void Init (int appId,string appIdStr, string appKey,string sendMsgNotiClass)
	{
		Debug.Log ("PlatformSdkConnector----------->Init():===>appId" + appId);

		// Only toUnityConnector is initialised. appIdStr, appKey and sendMsgNotiClass are not used
		// here.
		toUnityConnector.Init ();
	}

	/// <summary>
	/// Login登陆
	/// </summary>
	public override void Login (LoginCallback cbSucc, LoginCallback cbFail)
	{
		Debug.Log ("PlatformSdkConnector-->Login() 1");
		// The base class receives the success and failure callbacks before the native login is
		// started.
		base.Login (cbSucc,cbFail);
		//android
		toUnityConnector.Login ();
		Debug.Log ("PlatformSdkConnector-->Login() 2");
    }

	public override void OnLogin (bool succ, string paramNoti)
	{
		Debug.Log("PlatformSdkConnector-->OnLogin()==>paramNoti received");

        Mogo.Util.LoggerHelper.Info("-->OnLogin()======>succ:" + succ);
		base.OnLogin (succ, paramNoti);
	}


	public override void ResponseEscape ()
	{
		base.ResponseEscape ();
		// The back key is checked only on Android.
		if (Application.platform == RuntimePlatform.Android) {
			 if (Input.GetKeyDown (KeyCode.Escape)) {
					if (toUnityConnector != null) {
						if (toUnityConnector.GetIsPaying ()) {
						}
					}
			 }
	   }
	}

	public override void QuitGame ()
	{
        // When an exit_control exists its dialog is shown with false; otherwise the app quits
        // straight away.
        if (exit_control.instance != null) {
            exit_control.instance.ShowExit(false);
        }
		else
		{
		Application.Quit ();
		}
	}

	private void CancleQuit()
	{
	}

	/// <summary>
	/// Ons the logout.退出账号
	/// </summary>
	public override void Logout ()
	{
		// The base logout runs before the native one, the same order as Login.
		base.Logout ();
		if (toUnityConnector != null) {
			toUnityConnector.Logout ();
		}
	}

	/// <summary>
	/// Exchange the goods
	/// </summary>
	public override void ExchangeGoods (string payJson)
	{
		base.ExchangeGoods (payJson);
		if (toUnityConnector != null) {
			toUnityConnector.ExchangeGoods (payJson);
		}
	}

	/// <summary>
	/// Creates the role
	/// </summary>
	/// <param name="para">Role infor.</param>
	public override void CreateRole (string para)
	{
	}

	/// <summary>
	/// Updates the role info.等级同步
	/// </summary>
	public override void UpdateRoleInfo (string roleJson)
	{
		base.UpdateRoleInfo(roleJson);
		if (toUnityConnector != null) { 
			toUnityConnector.UpdateRoleInfo (roleJson);
		}
	}

	public override void OnPayResultSuccess (string value)
	{
		base.OnPayResultSuccess(value);
    }

	public override void OnPayResultFailed (string value)
	{
		base.OnPayResultFailed(value);
	}

    public override void InitRoleInfor(string[] arr_roleInfor) { }

    public override void SDKEventPoint(string eventType)
    {
    }

    public override void NoLockScreen()
    {
    }

    public override void RoleEnterGame(string roleInfo) { 
        
    }

    public override void OnClickUserCenter()
    {

    }

    public override void CheckAudio()
    {
    }

    public override void ShowSDKToolBar()
    {
        base.ShowSDKToolBar();
        //ANDROID
        toUnityConnector.ShowSDKToolBar();
    }
}
