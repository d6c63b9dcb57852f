// Stand-in for the platform SDK plug-in: PlatformSdkConnector, the connector base that each channel's
// connector (PlatformSdkConnector_Pellarel) overrides. On its own it is the connector of no SDK: it
// keeps the login callbacks and answers OnLogin through them, and does nothing else.
public class PlatformSdkConnector
{
    LoginCallback loginSucc;
    LoginCallback loginFail;

    public string PlatformSource { get; set; }

    public virtual void Init(int appId, string appIdStr, string appKey, string sendMsgNotiClass) { }

    /// <summary>Starts a login; OnLogin answers it through the callback of its outcome.</summary>
    public virtual void Login(LoginCallback cbSucc, LoginCallback cbFail)
    {
        loginSucc = cbSucc;
        loginFail = cbFail;
    }

    public virtual void OnLogin(bool succ, string paramNoti)
    {
        LoginCallback cb = succ ? loginSucc : loginFail;
        if (cb != null) cb(paramNoti);
    }

    public virtual void Login_TX(string tag) { }
    public virtual void Logout() { }
    public virtual void OnLogout() { }
    public virtual void LogoutToLogin() { }
    public virtual void CleanToken() { }
    public virtual void GetLoginInfor() { }
    public virtual void ResponseEscape() { }
    public virtual void QuitGame() { }
    public virtual void InitRoleInfor(string[] arr_roleInfor) { }
    public virtual void CreateRoleInfor(string[] arr_roleInfor) { }
    public virtual void CreateRole(string para) { }
    public virtual void UpdateRoleInfo(string roleJson) { }
    public virtual void RoleEnterGame(string roleInfo) { }
    public virtual void RoleLevelReport(string roleInfo) { }
    public virtual void ExchangeGoods(string payJson) { }
    public virtual void OnPayResultSuccess(string value) { }
    public virtual void OnPayResultFailed(string value) { }
    public virtual void ItunesInit() { }
    public virtual void ItunesPay(string payInfo) { }
    public virtual void ShowSDKToolBar() { }
    public virtual void SDKUpdate(int process) { }
    public virtual void SDKUpdateFail(int process) { }
    public virtual void SDKEventPoint(string eventType) { }
    public virtual void OnClickUserCenter() { }
    public virtual void ShowNaver() { }
    public virtual void NoLockScreen() { }
    public virtual void CheckAudio() { }
}
