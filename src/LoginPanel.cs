using System.Text;
using Mogo.Util;
using AssetBundles;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System;
using System.Collections.Generic;
using NetSocket.Request;
using SimpleJSON;
using System.Linq;
using NetworkManager;
using UnitySocket;
using Crypt = UnitySocket.Crypt;


public class LoginPanel : MonoBehaviour
{
    public UIPopupList uipop;

    public UIInput _username;
    public UIInput _password;

    public UIInput _reg_username;
    public UIInput _reg_password;
    public UIInput _reg_rpassword;

	public UITexture background;


    /// <summary>
    /// GuideTog切换新手引导的Buttondl
    /// </summary>
    public GameObject GuideTog;

    public GameObject bg;
    public GameObject login;
    public GameObject Sdk_Login;
    public GameObject server;
    public GameObject reg;
    public GameObject waitPanel;
    public GameObject notice;
    public GameObject tips;
    public GameObject diaglog;



    public UIToggle toggle_tmp;
    public UIButton btn_tmp;
    public UIToggle btn_lastLogin;
    public UIToggle btn_tuijian;
    public UILabel quick_label;
    public GameObject toggleParent;
    public GameObject btnParent;
    public GameObject btn_Login;

	private int serverArea = 1;

	public GameObject ReturnBtn;

	public AudioListener ac;

	public UILabel lab_togLogin;
	public UILabel lab_togReg;
	public UILabel lab_SdkLogin;
	public UILabel lab_sdk_lab;
	public UILabel lab_sdk_BtnLab;
	public UILabel lab_btnLogin;
	public UILabel lab_btnReg;
	public UILabel lab_rightUp;
	public UILabel lab_ISee;
	public UILabel lab_btnEnter;
	public UILabel[] lab_other;
	public UILabel[] lab_hot;
	public GameObject TxLogin;
	public GameObject BtnEnter;

    private static bool first = false;

    private static LoginPanel _instance;
    public static LoginPanel Instance { get { return _instance; } }

    private void Awake()
    {
        _instance = this;

        hotfix();

    }

    private void hotfix()
    {
		InitLabel ();
    }

    public static bool AnouncementShowed = false;

    private float cacheServer = 0;
    private float tipsRemain = 0;


    /// <summary>
    /// 输入字时多入数量
    /// </summary>
    public static bool CharacterBack = true;

    private void Starthotfix()
    {
        if (SystemManager.instance != null)
        {
            GuideTog.SetActive(SystemManager.instance.ShowGuideLogin);
        }
    }

    public LoginPanel()
    {
		serverArea = 1;
		channelDir = "Channels/normal";
    }

	void Start()
	{
		first = true;
		PlatformSdkManager.Instance.SDKEventPoint("Game_Login_Start");
		StartCoroutine(LoadScene("loginland"));
		StartCoroutine(PlayMusic());

		ReturnBtn.SetActive(false);
		TxLogin.SetActive(false);
		BtnEnter.SetActive(true);

        Starthotfix();
        StartCoroutine(LoginNew());

        //创建安全校验的加密器
        securitySet();
        //获取账号信息
        string[] data = GetAccountName();
        uipop.Clear();
        if (data.Length > 0)
        {
            _username.value = data[0];
            _password.value = data[1];

            for (int i = 0; i < data.Length; i += 2)
            {
                uipop.AddItem(data[i]);
            }
        }
        else
        {
            _username.value = String.Empty;
            _password.value = String.Empty;
        }
    }

	public void InitLabel(){
		lab_togLogin.text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab1");
		lab_togReg.text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab2");
		lab_btnLogin.text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab0");
		lab_btnReg.text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab7");
		lab_rightUp.text =  SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab3");
		lab_ISee.text =  SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab9");
		lab_btnEnter.text =  SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab10");
		lab_SdkLogin.text = SystemManager.database.GetLanguagePark("loginpanel", "visitor");
		lab_sdk_BtnLab.text = SystemManager.database.GetLanguagePark("loginpanel", "loginpanellab7");
		lab_sdk_lab.text = SystemManager.database.GetLanguagePark("loginpanel", "visitordesc");
		if (lab_other.Length == 11) {
			lab_other [0].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab14");
			lab_other [1].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab16");
			lab_other [2].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab15");
			lab_other [3].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab17");
			lab_other [4].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab14");
			lab_other [5].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab16");
			lab_other [6].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab15");
			lab_other [7].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab17");
			lab_other [8].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab18");
			lab_other [9].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab17");
			lab_other [10].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab5");
		}
		if (lab_hot.Length == 4) {
			lab_hot [0].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab19");
			lab_hot [1].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab20");
			lab_hot [2].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab21");
			lab_hot [3].text = SystemManager.database.GetLanguagePark ("loginpanel", "loginpanellab22");
		}
	}

    IEnumerator LoadScene(String sceneName)
    {
        while (GameManager.AssetbundleNewInitialized == false)
        {
            yield return null;
        }

        if (sceneName == null || sceneName.Equals(String.Empty))
        {
            Debug.Log(sceneName + " obj is empty");
            yield break;
        }

        ABLoadInfo info = GameManager.assetBundleNew.CreatScene(sceneName, true, true, false, true);
        
        while (!info.IsDone)
        {
            yield return null;
        }
        ABLoadInfo.Release(info);
        info = null;
        if (GameManager.terrainWorldManager != null)
        {
            GameManager.terrainWorldManager.UnloadScene(sceneName);
        }
    }

    #region  -- 播放声音

    IEnumerator PlayMusic()
    {
        while (true)
        {
            if (GameManager.AssetbundleNewInitialized)
            {
				GameManager.audioManager.PlayPeristSoundWithName("loginmusic", "mx_login", true,false);
                yield break;
            }
            yield return null;
        }
    }

    #endregion

    #region 登陆时界面设置


    /// <summary>
    /// 创建通信用的加密器与解密器
    /// </summary>
    private void securitySet()
    {
        NetSocket.MsgStream writer = new NetSocket.MsgStream();
        writer.WriteBytesText(SystemManager.instance.Securitykey);
        Crypt e = createCrypt(SystemManager.instance.Securitytype, writer, writer.OutByte());
        ClientHandle.encrypt = e;

        NetSocket.MsgStream reader = new NetSocket.MsgStream();
        reader.WriteBytesText(SystemManager.instance.Securitykey);
        Crypt d = createCrypt(SystemManager.instance.Securitytype, reader, reader.OutByte());
        ClientHandle.decrypt = d;
    }

    public Crypt createCrypt(int type, NetSocket.MsgStream data, byte[] b)
    {
        Crypt result;
        Crypt crypto = new Crypt();
        if (!crypto.Init(type, data, b))
        {
            result = null;
        }
        else
        {

            result = crypto;
        }

        return result;
    }
    /// <summary>
    /// Raises the toggle log reg event.
    /// </summary>
    public void OnToggleLogReg()
	{
		if (UIToggle.current.value)
		{
				if (UIToggle.current.name == "tog_login")
			{
				reg.SetActive(false);
				login.SetActive(true);
				Sdk_Login.SetActive(false);
			}
			else if (UIToggle.current.name == "tog_reg")
			{
				reg.SetActive(true);
				login.SetActive(false);
				Sdk_Login.SetActive(false);
			}
			else if (UIToggle.current.name == "tog_SdkReg")
			{
				reg.SetActive(false);
				login.SetActive(false);
				Sdk_Login.SetActive(true);
			}
		}
	}

	public void OnClickServers()
	{
		SystemManager.sid = Convert.ToInt32(UIButton.current.name.Replace("Btn_", string.Empty));
		SystemManager.server_name = UIButton.current.transform.FindChild("Label").GetComponent<UILabel>().text;
		if (Time.realtimeSinceStartup - cacheServer > 1.0f && SystemManager.serverData != null)
		{
			cacheServer = Time.realtimeSinceStartup;
			PlayerPrefs.SetInt("lastLogin", SystemManager.sid);

			PlatformSdkManager.Instance.SDKEventPoint("Game_OnClick_Enter_Server");
			if (SystemManager.Username == "getlist" && SystemManager.Password == "getlist")
			{
				SystemManager.instance.DoJoinGameEx(true);
				return;
			}
				
			StartCoroutine(SystemManager.instance.DoEnter((string)SystemManager.GetServerData(SystemManager.sid)["url"]));
		}
	}

	public void OnClickServerListClose()
	{
		server.SetActive(false);
	}
	
	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}

	public void DoLogin()
	{
		if (string.IsNullOrEmpty(_username.value) || string.IsNullOrEmpty(_password.value)) return;

		StartCoroutine(SystemManager.instance._DoLogin());
		SetAccountName(_username.value, _password.value);
	}

	public void PoplistChanged()
	{
		_username.value = uipop.value;
		_password.value = ReturnCurrentPassword(_username.value);
	}

	#region 本地化记录登陆信息
	
	/// <summary>
	/// 读取记录登陆的信息
	/// </summary>
	/// <returns>The account name.</returns>
	public static string[] GetAccountName()
	{
		int length = PlayerPrefs.GetInt("AccountLength");
		string[] data = new string[length];
		
		for (int i = 0; i < data.Length; i++)
		{
			data[i] = PlayerPrefs.GetString("accName[" + i + "]");
		}
		return data;
	}
	/// <summary>
	/// 记录这次登陆的信息
	/// </summary>
	/// <param name="acc">Accountname。</param>
	/// <param name="psd">Password。</param>
	public static void SetAccountName(string acc, string psd)
	{
		if (!string.IsNullOrEmpty(acc))
		{
			string[] data = GetAccountName();
			List<string> str = new List<string>();
			
			str.Add(acc);
			str.Add(psd);
			
			for (int i = 0; i < data.Length; i++)
			{
				if (i % 2 == 0 && data[i] == acc)
				{
					i = i + 1;
				}
				else
				{
					str.Add(data[i]);
				}
			}
			
			PlayerPrefs.SetInt("AccountLength", str.Count);
			
			for (int i = 0; i < str.Count; i++)
			{
				PlayerPrefs.SetString("accName[" + i + "]", str[i]);
			}
		}
	}
	/// <summary>
	/// 返回这个账户不是这次登陆的密码
	/// </summary>
	/// <returns>The current password.</returns>
	/// <param name="acc">Acc.</param>
	public static string ReturnCurrentPassword(string acc)
	{
		string psd = string.Empty;
		string[] data = GetAccountName();
		for (int i = 0; i < data.Length; i += 2)
		{
			if (data[i].Equals(acc))
			{
				psd = data[i + 1];
				break;
			}
		}
		return psd;
	}
	
	#endregion
	
	#endregion


	#region  游戏登陆方法


	public void OnClickSelectServer()
	{
		NGUITools.SetActive(server, true);
		NGUITools.SetActive(login, false);
		NGUITools.SetActive(reg, false);
		NGUITools.SetActive(Sdk_Login, false);

		ShowServerArea();
	}

	public void ShowWait()
	{
		//显示公告界面
		if (!AnouncementShowed)
		{
			AnouncementShowed = true;
			StartCoroutine(ShowAnouncement(true));
		}
		else
		{
			waitPanel.SetActive(true);
		}

		string lastSrv_name = string.Empty;
		if (SystemManager.serverData.Count > 0)
		{
			quick_label.text = GetServerByType("lastLogin")["srv_name"].Value;
			lastSrv_name = GetServerByType("lastLogin")["srv_name"].Value;
		}
		quick_label.text = lastSrv_name;

		// 如果是渠道SDK登陆，直接快速进入游戏
		if (first && SystemManager.instance.isLoginSDK)
		{
            SystemManager.instance.DoJoinGameEx(false);
            first = false;
        }
    }

    public void OnClickQuickLogin()
    {
        SystemManager.sid = GetServerByType("lastLogin")["sid"].AsInt;
        SystemManager.server_name = quick_label.text;
        if (Time.realtimeSinceStartup - cacheServer > 1.0f)
        {
            cacheServer = Time.realtimeSinceStartup;
            MsgManager.loginST = Time.realtimeSinceStartup;

            PlatformSdkManager.Instance.SDKEventPoint("Game_OnClick_Quick_Login");
            if (SystemManager.serverData != null)
            {
				if (SystemManager.Username == "getlist" && SystemManager.Password == "getlist")
				{
					SystemManager.instance.DoJoinGameEx(true);
					return;
				}

				StartCoroutine(SystemManager.instance.DoEnter((string)SystemManager.GetServerData(SystemManager.sid)["url"]));
            }
        }
    }

    private void ShowServerArea()
    {
        int i = 0;
        for (i = 0; i < toggleParent.transform.childCount; i++)
        {
            UnityEngine.Object.DestroyObject(toggleParent.transform.GetChild(i).gameObject);
        }

        serverArea = (int)Math.Ceiling(SystemManager.serverData.Count / 10.0);
        for (i = serverArea; i>0; i--)
        {
            GameObject tmp = UnityEngine.Object.Instantiate(toggle_tmp.gameObject) as GameObject;
            NGUITools.SetActive(tmp, true);
            tmp.name = "Toggle_" + i;
            tmp.transform.parent = toggleParent.transform;
            tmp.transform.localScale = new Vector3(1, 1, 1);
            tmp.transform.localPosition = Vector3.zero;

            tmp.GetComponentInChildren<UILabel>().text = ((i - 1) * 10 + 1) + "-" + (i * 10);
        }
        toggleParent.GetComponent<UIGrid>().repositionNow = true;
        ShowServerList(0);

        btn_lastLogin.GetComponentInChildren<UILabel>().text = GetServerByType("lastLogin")["srv_name"].Value;
    }

    public static JSONNode GetServerByType(string type)
    {
        if (PlayerPrefs.HasKey(type) && PlayerPrefs.GetInt(type) > 0)
        {
            for (int i = 0; i < SystemManager.serverData.Count; i++)
            {
                if (SystemManager.serverData[i]["sid"].AsInt == PlayerPrefs.GetInt(type))
                {
                    return SystemManager.serverData[i];
                }
            }
        }

        int maxSid = 0;
        int maxIndex = 0;
        // 取最后编号的服务器作为最近登陆的服务器
        for (int i = 0; i < SystemManager.serverData.Count; i++)
        {
            JSONNode server = SystemManager.serverData[i];
            if (server["sid"].AsInt > maxSid)
            {
                maxSid = server["sid"].AsInt;
                maxIndex = i;
            }
        }
        PlayerPrefs.SetInt("lastLogin", maxSid);
        return SystemManager.serverData[maxIndex];
    }

	public void OnClickServerList()
	{
		if (UIToggle.current.value)
		{
            string clickStr = UIToggle.current.name.Replace("Toggle_", string.Empty);
            int page = clickStr.ToInt() - 1;
			ShowServerList(page);
		}
	}

	public void OnClickLastLogin()
	{
        SystemManager.sid = GetServerByType("lastLogin")["sid"].AsInt;
        SystemManager.server_name = GetServerByType("lastLogin")["srv_name"].Value;

		PlatformSdkManager.Instance.SDKEventPoint("Game_OnClick_Last_Login");
		if (Time.realtimeSinceStartup - cacheServer > 1.0f)
		{
			cacheServer = Time.realtimeSinceStartup;
			if (SystemManager.serverData != null)
			{
				if (SystemManager.Username == "getlist" && SystemManager.Password == "getlist")
				{
					SystemManager.instance.DoJoinGameEx(true);
					return;
				}

				StartCoroutine(SystemManager.instance.DoEnter((string)SystemManager.GetServerData(SystemManager.sid)["url"]));
			}
		}
	}

	public void OnClickCloseNotice()
	{
		notice.SetActive(false);
	}

	

	private void ShowServerList(int page)
	{
		int i = 0;
		for (i = 0; i < btnParent.transform.childCount; i++)
		{
			UnityEngine.Object.DestroyObject(btnParent.transform.GetChild(i).gameObject);
		}
		for (i = SystemManager.serverData.Count - 1 -page * 10; i >= 0 && i >= SystemManager.serverData.Count - (page + 1) * 10; i--)
		{
			GameObject tmp = UnityEngine.Object.Instantiate(btn_tmp.gameObject) as GameObject;
			tmp.transform.parent = btnParent.transform;
			NGUITools.SetActive(tmp, true);
			if (SystemManager.serverData[i]["combine_sid"].AsInt > 0)
			{
				tmp.name = "Btn_" + SystemManager.serverData[i]["combine_sid"].AsInt;
			}
			else
			{
				tmp.name = "Btn_" + SystemManager.serverData[i]["sid"].Value;
			}
			tmp.transform.localScale = new Vector3(1, 1, 1);
			tmp.transform.localPosition = Vector3.zero;

			tmp.GetComponentInChildren<UILabel>().text = SystemManager.serverData[i]["srv_name"].Value;
            tmp.GetComponentInChildren<TextureManager>().LoadTextureNow(GetStatusName(SystemManager.serverData[i]["srv_status"].Value));
        }
		btnParent.GetComponent<UIGrid>().repositionNow = true;
		InitTuijian();
    }

    private void InitTuijian()
    {
        int maxSid = 0;
        int maxIndex = 0;
        // 取最后编号的服务器作为最近登陆的服务器
        for (int i = 0; i < SystemManager.serverData.Count; i++)
        {
            JSONNode server = SystemManager.serverData[i];
            if (server["sid"].AsInt > maxSid)
            {
                maxSid = server["sid"].AsInt;
                maxIndex = i;
            }
        }
        btn_tuijian.GetComponentInChildren<UILabel>().text = SystemManager.serverData[maxIndex]["srv_name"].Value;
    }

    private string GetStatusName(string index)
    {
        string result = string.Empty;
        switch (index)
        {
            case "0":
                result = "xinfu";
                break;
            case "1":
                result = "huobao";
                break;
            case "2":
                result = "yongji";
                break;
            case "3":
                result = "liuchang";
                break;
            case "4":
                result = "weihu";
                break;
            default:
                break;
        }
        return result;
    }

    public void OnClickTuijian()
    {
        int maxSid = 0;
        int maxIndex = 0;
        // 取最后编号的服务器作为最近登陆的服务器
        for (int i = 0; i < SystemManager.serverData.Count; i++)
        {
            JSONNode server = SystemManager.serverData[i];
            if (server["sid"].AsInt > maxSid)
            {
                maxSid = server["sid"].AsInt;
                maxIndex = i;
            }
        }
        SystemManager.sid = SystemManager.serverData[maxIndex]["sid"].AsInt;
        SystemManager.server_name = SystemManager.serverData[maxIndex]["srv_name"].Value;

        if (SystemManager.serverData != null && Time.realtimeSinceStartup - cacheServer > 1.0f)
        {
            if (SystemManager.Username == "getlist" && SystemManager.Password == "getlist")
            {
				SystemManager.instance.DoJoinGameEx(true);
				return;
			}

			PlatformSdkManager.Instance.SDKEventPoint("Game_OnClick_TuiJian_Login");

			cacheServer = Time.realtimeSinceStartup;
			StartCoroutine(SystemManager.instance.DoEnter((string)SystemManager.GetServerData(SystemManager.sid)["url"]));

        }
    }

    public void OnLoginResOk(s2c_ret_login msg)
    {
        if (msg.chas != null)
        {
            SystemManager.instance.mCharList = msg.chas;

            SystemManager.instance.mCharList.Sort((small, big) => big.last.CompareTo(small.last));

            NGUITools.SetActive(server, false);
            MsgManager.instance.Requie_WorldCount();
            if (LoginPanel.Instance != null)
            {

                StartCoroutine("StartLogin");
            }
        }
        MsgManager.instance.Requie_ServerVer();
    }

    IEnumerator StartLogin()
    {
        GameManager.audioManager.StopPersistAudio("loginmusic");
        GameManager.audioManager.ClearAllPersistSound();
        AssetBundleManagerNew.ReleaseMapRelevantBundle();

        PlatformSdkManager.Instance.SDKEventPoint("Game_CharBuild_Load_Start");
        SystemManager.Loading.UpadteStep(1, 8);
        SystemManager.Loading.UpadteStep(2, 8);
        PlatformSdkManager.Instance.SDKEventPoint("Game_CharBuild_Load_Step_1");

        while (!GameManager.MovieUgui.cgEnd)
        {
            yield return null;
        }

        yield return null;

        while (!Application.CanStreamedLevelBeLoaded(SystemManager.charCreateLevel))
        {
            yield return null;
        }

        SystemManager.Loading.UpadteStep(6, 8);

        PlatformSdkManager.Instance.SDKEventPoint("Game_CharBuild_Load_Step_2");

        if (ac != null)
            ac.enabled = false;

        var result = SceneManager.LoadSceneAsync(
             SystemManager.charCreateLevel,
             LoadSceneMode.Additive);

        yield return result;

        PlatformSdkManager.Instance.SDKEventPoint("Game_CharBuild_Load_Step_3");
    }

    #endregion


    #region 游戏注册方法

    public void OnClickAndrodSdkReg()
	{
		_password.value = "GUEST_TOKEN_PLACEHOLDER";

		string macAddr = MobileInfo.GetMoblieIDFA;
		StartCoroutine(
		    SystemManager.instance._SDKDoLogin(
		        "{\"uid\":\"" + macAddr + "\",\"token\":\"" + _password.value + "\",\"channelid\":\"123456\"}", false));
	}

	public void OnClickReg()
	{
		if (string.IsNullOrEmpty(_reg_username.value) || string.IsNullOrEmpty(_reg_password.value) || string.IsNullOrEmpty(_reg_rpassword.value))
			return;
		
		if (_reg_password.value != _reg_rpassword.value)
		{
            ShowTips(SystemManager.database.GetLanguagePark("systemprompt", "6"), 3);
            return;
		}
		if (_reg_username.value.Length < 4 && _reg_username.value !="1")//新手指引账号用1注册
		{
            ShowTips(SystemManager.database.GetLanguagePark("systemprompt", "8"), 3);
            return;
		}
        ShowTips(SystemManager.database.GetLanguagePark("systemprompt", "7"), 3);
        StartCoroutine(DoReg());
    }

	IEnumerator DoReg()
	{
		WWWForm lRegForm = new WWWForm();
		lRegForm.AddField("passport", string.Empty);
		lRegForm.AddField("username", _reg_username.value);
		lRegForm.AddField("name", _reg_username.value);
		lRegForm.AddField("password", _reg_password.value);

		WWW www = new WWW(SystemManager.instance.Reg_url, lRegForm);
		yield return www;
		if (www.error == null)
		{
			JSONNode data = SimpleJSON.JSONNode.Parse(www.text);
			if (data != null && data["res"].Value == "1")
			{
				_username.value = _reg_username.value;
				_password.value = _reg_password.value;

				SetAccountName(_username.value, _password.value);

				yield return new WaitForSeconds(3f);
				yield return StartCoroutine(SystemManager.instance._DoLogin());
                ShowTips(SystemManager.database.GetLanguagePark("systemprompt", "7"), 3);
                yield break;
			}
			else
			{
                ShowTips(SystemManager.database.GetLanguagePark("systemprompt", "9"), 3);
            }
		}
	}

	#endregion

	void Update()
	{
		if (tipsRemain > 0.0f)
		{
			tipsRemain -= Time.deltaTime;
			if (tipsRemain < 0.0f)
			{
				tips.SetActive(false);
				tipsRemain = 0.0f;
			}
		}

#if UNITY_EDITOR
		if (Input.GetKeyDown(KeyCode.A))
		{
			PlatformSdkManager.Instance.OnLoginSuccess("asdasd");
		}
#endif
	}

    /// <summary>
    /// 给出消息信息并显示
    /// </summary>
    /// <param name="str">消息文本</param>
    /// <param name="time">显示时间</param>
	public void ShowTips(string str, int time = 3)
	{
		if (!string.IsNullOrEmpty(str))
		{
			tipsRemain = time;
			tips.SetActive(true);
			tips.GetComponentInChildren<UILabel>().text = str;
		}
	}

	/// <summary>
	/// 显示对话框
	/// </summary>
	/// <param name="str">String.</param>
	public void Showdiaglog(string str)
	{
		if (!string.IsNullOrEmpty(str))
		{
			diaglog.SetActive(true);
			diaglog.GetComponentInChildren<UILabel>().text = str;
		}
	}

	public void OnClickDiaglogOk()
	{
		diaglog.SetActive(false);
	}

	public void OnClickNotice()
    {
        if (notice.activeSelf)
        {
            notice.SetActive(false);
        }
        else
        {
            StartCoroutine(ShowAnouncement(true));
        }
    }

    public void OnClickRetrun()
    {
        PlatformSdkManager.Instance.LogOutCallBack();
        _username.value = string.Empty;
        _password.value = string.Empty;
        SystemManager.Username = "getlist";
        SystemManager.Password = "getlist";
        PlatformSdkManager.Instance.OnClickLogout();
    }

    #region 公告方法
    string channelDir;
    public string ChannelDir
    {
        set { channelDir = value; }
        get { return channelDir; }
    }
    IEnumerator ShowAnouncement(bool isShow)
    {
        if (isShow)
        {
            if (title.Length == 0 || content.Length == 0)
            {
                string aUrl = UpdateManager.anounceMentPath;
                Mogo.Util.LoggerHelper.Info("ShowAnouncement==>>>" + aUrl);
                ShowWaitPanel(true);
                WWW www = new WWW(aUrl);
                yield return www;

                ShowWaitPanel(false);

                if (www.error != null)
                {
                    Debug.LogError("download announcement + " + www.error.ToString());
                    www.Dispose();
                    www = null;
                    yield break;
                }

                string str = www.text;
                if (str == String.Empty)
                {
                    if (www.assetBundle != null)
                    {
                        www.assetBundle.Unload(false);
                    }
                    www.Dispose();
                    notice.SetActive(false);
                    yield break;
                }
                if (www.assetBundle != null)
                {
                    www.assetBundle.Unload(false);
                }
                www.Dispose();
                www = null;
                try
                {
                    LitJson.JsonData data = LitJson.JsonMapper.ToObject(str);

                    title = new string[data.Count];
                    content = new string[data.Count];

                    for (int i = 0; i < data.Count; ++i)
                    {
                        title[i] = (string)data[i]["type"];
                        content[i] = (string)data[i]["anouncement_content"];
                    }
                }
                catch (Exception ex)
                {
                    Mogo.Util.LoggerHelper.Except(ex);
                    yield break;
                }
            }

            for (int i = 0; i < ButtonLable.Length; ++i)
            {
                ButtonLable[i].transform.parent.gameObject.SetActive(false);
                if(i < title.Length)
                {
                    ButtonLable[i].text = title[i];
                    ButtonLable[i].transform.parent.gameObject.SetActive(true);
                }
            }
        }

        ClickAnounceButton(ButtonLable[0].transform.parent.gameObject);
        notice.SetActive(true);
        AnounceMentContent.ResizeCollider();
    }

    public UILabel AnounceMentContent;
    public UILabel[] ButtonLable;
    public string[] title;
    public string[] content;

    public void ClickAnounceButton(GameObject obj)
    {
        int i = int.Parse(obj.name);
        UIScrollView obj_ScrollView = AnounceMentContent.transform.parent.GetComponent<UIScrollView>();
        if (obj_ScrollView != null)
        {
            obj_ScrollView.SetDragAmount(0, 0, false);
        }

        AnounceMentContent.text = content[i - 1];
        AnounceMentContent.ResizeCollider();
        AnounceMentContent.autoResizeBoxCollider = true;
    }
    #endregion

    #region 过场CG播放

    public string path;

    private void PlayCg(int sid)
    {
        if (GameManager.MovieUgui != null)
        {
            GameManager.MovieUgui.scrMedia.SetCgShow(true);
        }
        PlayCgInternal(sid);
    }

    private void PlayCgInternal(int sid)
    {
        LoggerHelper.Info("play cg internal " + sid);
        string key = sid.ToString();
        if (PlayerPrefs.HasKey(key))
        {
            return;
        }
        PlayerPrefs.SetString(key, "1");
        if (GameManager.MovieUgui != null)
        {

            GameManager.MovieUgui.PlayFullMovie(path, null, null);
        }
    }

    #endregion

    private void OnDestroy()
    {
        _instance = null;
    }

    public void OnClickWeChat()
    {
        PlatformSdkManager.Instance.OnClickLogin_TX("wx");
    }

    public void OnClickQQ()
    {
        PlatformSdkManager.Instance.OnClickLogin_TX("qq");
    }

    public void OpenBtnEnter()
    {
        BtnEnter.SetActive (true);
        ReturnBtn.SetActive (true);
        TxLogin.SetActive(false);
    }


	public IEnumerator LoginNew()
	{
		CloseLoginPanel();
		if (!SystemManager.instance.isLoginSDK)
		{
			NGUITools.SetActive(bg, true);
		}

		yield return new WaitForSeconds(1);
		ShowWait();
    }

    public void CloseLoginPanel()
	{
		NGUITools.SetActive(Sdk_Login, false);
		NGUITools.SetActive(login, false);
		NGUITools.SetActive(reg, false);
		NGUITools.SetActive(bg, false);
	}

	public void ShowWaitPanel(bool isShow)
	{
		tips.SetActive(isShow);
		tips.GetComponentInChildren<UILabel>(true).text = SystemManager.database.GetLanguagePark("systemprompt", "7");;
	}
}
