using System.Collections;
using System.Collections.Generic;
using Mogo.Util;
using NetSocket.Request;
using NetworkManager;
using SimpleJSON;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>The game's system state: its tables (database).</summary>
/// <remarks>
/// And the login: the server list, the account and the entry into the chosen game server. When the
/// login scene loads, the server list is read from ServerList_url (a JSON array of servers: sid,
/// srv_name, srv_status, url "host:port") and the login screen opens. The account server answers
/// Login_url and Reg_url with {"res": "1"} when it takes the account. No account is logged in while
/// Username and Password are "getlist".
/// </remarks>
public class SystemManager : MonoBehaviour
{
    public static SystemManager instance;
    public static DataBase database;
    /// <summary>The id of the server the player logged in to.</summary>
    public static int sid;
    public static string server_name;
    public static JSONNode serverData;
    public static string Username;
    public static string Password;
    /// <summary>The character creation scene, loaded after the login.</summary>
    public static string charCreateLevel = "CharCreate";

    public string ServerList_url;
    public string Login_url;
    public string Reg_url;
    public string Itunes_PayCallBack_url;
    /// <summary>The cipher of the game connection (type 0: none).</summary>
    public int Securitytype;
    public string Securitykey = "";
    /// <summary>Whether the player logs in through the platform SDK rather than with an account of the game.</summary>
    public bool isLoginSDK;
    public bool ShowGuideLogin;
    public List<CharInfo> mCharList;

    void Awake()
    {
        instance = this;
        database = new DataBase();
        Username = Password = "getlist";
        SceneManager.sceneLoaded += OnSceneLoaded;
    }

    void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        if (scene.name == "LoginStep")
            StartCoroutine(OpenLogin());
        else if (scene.name == charCreateLevel && mCharList != null && mCharList.Count > 0)
            MsgManager.instance.JoinWorldSendMsg();
    }

    IEnumerator OpenLogin()
    {
        WWW www = new WWW(ServerList_url);
        yield return www;
        if (www.error != null)
            LoggerHelper.Error("server list " + ServerList_url + ": " + www.error);
        serverData = JSONNode.Parse(www.error == null ? www.text : "[]");
        Instantiate(Resources.Load<GameObject>("GUI/LoginPanel")).name = "LoginPanel";
    }

    /// <summary>The listed server of that sid.</summary>
    public static JSONNode GetServerData(int sid)
    {
        for (int i = 0; i < serverData.Count; i++)
        {
            if (serverData[i]["sid"].AsInt == sid)
                return serverData[i];
        }
        return null;
    }

    /// <summary>The server last logged in (PlayerPrefs key type), else the newest listed: the login screen's.</summary>
    public JSONNode GetServerByType(string type)
    {
        return LoginPanel.GetServerByType(type);
    }

    /// <summary>The loading screen, made when first asked for; it stays across the scene it loads.</summary>
    public static Loading Loading
    {
        get
        {
            if (global::Loading.Instance == null)
            {
                GameObject screen = new GameObject("Loading");
                DontDestroyOnLoad(screen);
                screen.AddComponent<global::Loading>();
            }
            return global::Loading.Instance;
        }
    }

    /// <summary>Logs in with the account typed on the login screen, then shows the server list.</summary>
    public IEnumerator _DoLogin()
    {
        string name = LoginPanel.Instance._username.value;
        string password = LoginPanel.Instance._password.value;
        WWWForm form = new WWWForm();
        form.AddField("username", name);
        form.AddField("password", password);
        WWW www = new WWW(Login_url, form);
        yield return www;
        if (www.error != null || JSONNode.Parse(www.text)["res"].Value != "1")
        {
            LoginPanel.Instance.ShowTips(database.GetLanguagePark("systemprompt", "10"), 3);
            yield break;
        }
        Username = name;
        Password = password;
        LoginPanel.Instance.OnClickSelectServer();
    }

    /// <summary>
    /// Logs in with the account the platform SDK answered ({"uid", "token"}); with enter, the
    /// chosen server is entered then.
    /// </summary>
    public IEnumerator _SDKDoLogin(string json, bool enter)
    {
        JSONNode account = JSONNode.Parse(json);
        Username = account["uid"].Value;
        Password = account["token"].Value;
        if (enter)
            yield return DoEnter((string)GetServerData(sid)["url"]);
    }

    /// <summary>
    /// Joins the game with no account logged in yet: the platform SDK is asked for the account, and
    /// its answer logs in and enters the chosen server; when none was chosen (the login screen's
    /// first show), the last one.
    /// </summary>
    public void DoJoinGameEx(bool chosen)
    {
        if (!chosen)
            sid = LoginPanel.GetServerByType("lastLogin")["sid"].AsInt;
        PlatformSdkManager.Instance.Connector.Login(OnSdkLogin, null);
    }

    void OnSdkLogin(string json)
    {
        StartCoroutine(_SDKDoLogin(json, true));
    }

    /// <summary>Connects to the game server at url ("host:port") and logs the account in there.</summary>
    public IEnumerator DoEnter(string url)
    {
        string[] address = url.Split(':');
        if (!ClientHandle.Connect(address[0], int.Parse(address[1])))
        {
            LoginPanel.Instance.ShowTips(database.GetLanguagePark("systemprompt", "11"), 3);
            yield break;
        }
        ClientHandle.Send(new c2s_login { account = Username, password = Password });
    }

    /// <summary>The SDK switched the account: the old one is logged out and the login starts again.</summary>
    public void SdkChangeAccount()
    {
        ClientHandle.Close();
        Username = Password = "getlist";
        SceneManager.LoadScene("LoginStep");
    }
}
