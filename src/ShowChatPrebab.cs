/*
 * Shows one chat message as a row in one of three layouts (own, other player, system) and plays
 * voice clips through the YunVaSDK_YuYin singleton. SetDate is the entry point: isselfORSys picks
 * the layout from selfflag, errStr and tp, then the _set helpers fill its labels, sprites and
 * channel icon. Message text holding "yy=" turns into a voice bubble instead of text, and voice
 * clips from other players are queued and auto-played one at a time. The isPlaying flag is shared
 * by own and other playback. While a clip plays, background music is held off through BlMusicStop
 * and restored when the clip's completion callback runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using NetSocket;
using NetSocket.Request;

public class ShowChatPrebab : MonoBehaviour 
{
	public UILabel selfname;
	public GameObject selfvip;
	public UILabel selfcampname;
	public RichText selftalktable;
	public UISprite  selfheadsprite;
	public UITexture selftalktype;
	public UILabel selftaikto;
	public UILabel s2oname;
    #region 语音播放
    public UISprite selTalkbg;
    public UILabel selTalklable;
    public GameObject selTxt;
    public GameObject selYy;
    public UILabel selfYYTime;
    public UISprite selfTTbg;
    public UISpriteAnimation selfuiani;
    /// <summary>
    /// Voice clip path of the own message. _settalk clears it on every call, so OnClickSelfYY does
    /// nothing for plain text rows.
    /// </summary>
    private string yyselfpath;
    /// <summary>
    /// Sends a stop request only while isPlaying is set. Both icon animations are rewound and
    /// paused either way. autoList and BlMusicStop are left as they are.
    /// </summary>
    public void StopSound()
    {
        if (isPlaying)
        {
            YunVaSDK_YuYin.Instance.RecordStopPlayRequest();
        }
        isPlaying = false;
        otheruiani.ResetToBeginning();
        otheruiani.Pause();

        selfuiani.ResetToBeginning();
        selfuiani.Pause();
    }

    /// <summary>
    /// A disabled and re-enabled row reloads its channel icon from CurrentTp. A CurrentTp of 0
    /// means _settalktype never ran, so nothing is loaded.
    /// </summary>
    void OnEnable()
    {
        if (CurrentTp != 0)
        {
            _settalktype(CurrentTp);
        }
    }
    public void onClickOtherYY()
    {
        if (!yyotherpath.IsNullOrEmpty())
        {
            bool needPlay = false;
            // needPlay records whether the music setting is off. After playback BlMusicStop goes
            // back to true in that case, or false otherwise, so music resumes only if the setting
            // allows it.
            if (!GameDataManager.systemData._systemData["music"]._bool)
            {
                needPlay = true;
            }
            // Music and any other chat clip are stopped before this one starts, so two clips never
            // overlap.
            GameManager.audioManager.BlMusicStop = true;
            GUIManager.chattingroomPanel.StopPlaySound();

            isPlaying = true;
            otheruiani.Play();
            // The path goes in the second argument for other players' clips. OnClickSelfYY passes
            // its path in the first argument instead.
            YunVaSDK_YuYin.Instance.RecordStartPlayRequest(null, yyotherpath, () =>
            {
                GameManager.audioManager.BlMusicStop = needPlay;
                isPlaying = false;
                otheruiani.ResetToBeginning();
                otheruiani.Pause();
            });
        }
    }
    #endregion
    #region 语音回复
    public UILabel othername;
    public GameObject othervip;
    public UILabel othercampname;
    public RichText othertalktable;
    public UISprite otherheadsprite;
    public UITexture othertalktype;
    public UISprite otherTalkbg;
    public UILabel otherTalklable;
    public GameObject otherTxt;
    public GameObject otherYy;
    public UILabel otherYYTime;
    public UISprite otherTTbg;
    public UISpriteAnimation otheruiani;
    private string yyotherpath;
    /// <summary>
    /// FIFO of other players' clip paths waiting for auto-play. It is created lazily in
    /// AddAutoPlayOther, and AutoPlayOther assumes that has already happened.
    /// </summary>
    private List<string> autoList;
	#endregion
	#region 系统
	public RichText Systalktable;
	public UISprite Sysrheadsprite;
	#endregion
	public GameObject self;
	public GameObject other;
	public GameObject sys;
	private string playername;
    private uint cid;
    private uint playcamp;
    /// <summary>
    /// One flag covers own, clicked and queued playback, so a manual click blocks the queue from
    /// starting until playback ends.
    /// </summary>
    bool isPlaying;
    /// <summary>
    /// Empty paths are not queued, but AutoPlayOther is still tried. If a clip is already playing,
    /// the new path just waits in the list.
    /// </summary>
    public void AddAutoPlayOther(string words)
    {
        if (autoList==null)
        {
            autoList = new List<string>();
        }
        if (!words.IsNullOrEmpty())
        {
            autoList.Add(words);
        }
        AutoPlayOther();
    }
    /// <summary>
    /// Plays the head of autoList and leaves it in the list until the completion callback removes
    /// it, then chains to the next entry. If a clicked clip finished in the meantime, the queue
    /// resumes only on the next AddAutoPlayOther call.
    /// </summary>
    void AutoPlayOther()
    {
        if (autoList.Count > 0 && !isPlaying)
        {
            bool needPlay = false;
            if (!GameDataManager.systemData._systemData["music"]._bool)
            {
                needPlay = true;
            }
            GameManager.audioManager.BlMusicStop = true;
            GUIManager.chattingroomPanel.StopPlaySound();

            isPlaying = true;
            otheruiani.Play();
            YunVaSDK_YuYin.Instance.RecordStartPlayRequest(null, autoList[0], () =>
            {
                GameManager.audioManager.BlMusicStop = needPlay;
                isPlaying = false;
                otheruiani.ResetToBeginning();
                otheruiani.Pause();
                autoList.RemoveAt(0);
                if (autoList.Count > 0)
                {
                    AutoPlayOther();
                }
            });
        }
    }
    public void OnClickSelfYY()
    {
        if (!yyselfpath.IsNullOrEmpty())
        {
            bool needPlay = false;
            if (!GameDataManager.systemData._systemData["music"]._bool)
            {
                needPlay = true;
            }
            GameManager.audioManager.BlMusicStop = true;
           GUIManager.chattingroomPanel.StopPlaySound();

            isPlaying = true;
            selfuiani.Play();
            YunVaSDK_YuYin.Instance.RecordStartPlayRequest(yyselfpath, null, () =>
            {
                GameManager.audioManager.BlMusicStop = needPlay;
                isPlaying = false;
                selfuiani.ResetToBeginning();
                selfuiani.Pause();
            });
        }
    }
    /// <summary>
    /// Both animations are paused before the line is built, so voice icons stay still until a clip
    /// actually plays.
    /// </summary>
    public void SetDate(s2c_chat_msg data)
    {
        otheruiani.Pause();
        selfuiani.Pause();
        isselfORSys(data);
    }

    private string Tocolor;
    /// <summary>
    /// The camp colour is picked before errStr and tp are checked, so every non-system layout
    /// shares it.
    /// </summary>
    void isselfORSys(s2c_chat_msg msg)
    {
        
        cid = msg.cid;
        playername = msg.nm;

        // A selfflag of 1 means the row belongs to the local player. Its non-SYS messages get the
        // self layout with the "me" name, and the "to" labels are hidden.
        if (msg.selfflag == 1)
        {
            if (msg.tp != (uint)ChatType.SYS)
            {
                if (msg.tp == (uint)ChatType.WHISPER)
                {
                    // Message text is passed through ShieldString and then wrapped in an NGUI
                    // colour tag that "[-]" closes. The colour depends on the channel.
                    _settalk("[823801]" + SystemManager.database.ShieldString(msg.msg) + "[-]");
                }else if(msg.tp == (uint)ChatType.NORMAL || msg.tp == (uint)ChatType.CAMP || msg.tp == (uint)ChatType.TEAM || msg.tp == (uint)ChatType.GROUP)
                {
                    _settalk("[411c00]" + SystemManager.database.ShieldString(msg.msg) + "[-]");
                }
                else
                {
                    _settalk(SystemManager.database.ShieldString(msg.msg));
                }
                _setvip(msg.vip);
                _settalktype(msg.tp);
                _setcamp(msg.camp);
                _setname("[31A5A0]" + SystemManager.database.GetLanguagePark("chat", "text_me") + ":");
                _setHead(msg);
                self.SetActive(true);
                other.SetActive(false);
                sys.SetActive(false);
                selftaikto.gameObject.SetActive(false);
                s2oname.gameObject.SetActive(false);
            }
            else if (msg.cid != 0)
            {

                // An own SYS message with a nonzero cid uses the whisper layout: the target name,
                // the "to" label and the "me" label are shown. If cid is 0, neither branch runs
                // and the row keeps whatever layout it had.
                _settalk("[411c00]" + SystemManager.database.ShieldString(msg.msg) + "[-]");
                _setvip(msg.vip);
                _settalktype(msg.tp);
                _setcamp(msg.camp);
                _setHead(msg);
                // When wispername is empty, selfname keeps its previous text.
                if (!string.IsNullOrEmpty(msg.wispername))
                {
                    string color = "[31A5A0]";
                    _setname(color +msg.wispername+ ":");
                }
                // Tocolor is set inside _settalktype, called just above. Moving this line before
                // that call would leave the prefix null, and the concatenation would simply drop
                // it.
                _setTO(Tocolor+ SystemManager.database.GetLanguagePark("chat", "text_to"));
                _setTOother("[31A5A0]" + SystemManager.database.GetLanguagePark("chat", "text_me") + "[-]" );
                s2oname.gameObject.SetActive(true);
                selftaikto.gameObject.SetActive(true);
                self.SetActive(true);
                other.SetActive(false);
                sys.SetActive(false);
            }

        }
        else
        {
            // Camps 1 and 2 get the same colour tag. Any other camp value leaves the name
            // uncoloured.
            string color = string.Empty;
            if (msg.camp == 1)//自己势力信息
            {
                color = "[31A5A0]";
            }
            else if (msg.camp == 2)
            {
                color = "[31A5A0]";
            }
            cid = msg.cid;
            // errStr is checked before tp, so a system prompt wins over any channel type.
            if (msg.errStr == 1)//系统提示
            {
                _setSystalktype(msg.tp);
                _setSystalktable("[823801]" + SystemManager.database.ShieldString(msg.msg));
                self.SetActive(false);
                other.SetActive(false);
                sys.SetActive(true);
            }
            else if (msg.tp == (uint)ChatType.SPEC)
            {
                _setSystalktype(msg.tp);
                // SPEC rows prefer the "msg" entry of the cached dictionary and fall back to
                // CacheSpecChatText only when that entry is missing.
                var t = UIUtility.CacheSpecChatData(msg);
                if (t != null && t.ContainsKey("msg"))
                {
                    _setSystalktable((string)t["msg"]);
                }
                else
                {
                    var tModelLogText = UIUtility.CacheSpecChatText(msg);
                    if (string.IsNullOrEmpty(tModelLogText))
                    {
                        // If the fallback text is empty, nothing is shown and the three layout
                        // objects keep their previous active states.
                        return;
                    }
                    _setSystalktable(tModelLogText);
                }
                self.SetActive(false);
                other.SetActive(false);
                sys.SetActive(true);
            }
            else if (msg.tp == (uint)ChatType.NORMAL || msg.tp == (uint)ChatType.CAMP || msg.tp == (uint)ChatType.SYS || msg.tp == (uint)ChatType.TEAM || msg.tp == (uint)ChatType.GROUP)
            {
                _setothername(color + msg.nm + ":");
                _setotherHead(msg);
                _setothercampname(msg.camp);
                _setothervip(msg.vip);
                _setothertalktype(msg.tp);
                _setothertalktable("[411c00]" + SystemManager.database.ShieldString(msg.msg));
                self.SetActive(false);
                other.SetActive(true);
                sys.SetActive(false);
                // A SYS message from someone else also sets firstShowWisRed on the chat panel.
                if (msg.tp == (uint)ChatType.SYS)//父子世界广播
                {
                    GUIManager.chattingroomPanel.firstShowWisRed = true;
                }
            }
            else if (msg.tp == (uint)ChatType.SCHOOL)
            {
                _setothername(color + msg.nm + ":");
                _setotherHead(msg);
                // Values above -9999999 are cast to uint and shown with the level-side labels and
                // position. Otherwise the camp label is used.
                if (msg.lvlsideid > -9999999)
                {
                    _setothercampname((uint)msg.lvlsideid,true);
                }
                else
                {
                    _setothercampname(msg.camp);
                }
                _setothervip(msg.vip);
                _setothertalktype(msg.tp);
                // Only tp 2 gets the alternative colour tag. Every other tp in this branch uses
                // the default text colour.
                if (msg.tp == 2)
                {
                    _setothertalktable("[823801]" + SystemManager.database.ShieldString(msg.msg) + "[-]");
                }
                else
                {
                    _setothertalktable("[411c00]" + SystemManager.database.ShieldString(msg.msg) + "[-]");
                }
                self.SetActive(false);
                other.SetActive(true);
                sys.SetActive(false);
            }
            else
            {
                _setothername(color + msg.nm + ":");
                _setotherHead(msg);
                _setothercampname(msg.camp);
                _setothervip(msg.vip);
                _setothertalktype(msg.tp);
                if (msg.tp == 2)
                {
                    _setothertalktable("[823801]" + SystemManager.database.ShieldString(msg.msg) + "[-]");
                }
                else
                {
                    _setothertalktable("[411c00]" + SystemManager.database.ShieldString(msg.msg) + "[-]");
                }
                self.SetActive(false);
                other.SetActive(true);
                sys.SetActive(false);
            }
        }
    }//判断是自己发的还是其他人发的

    void _setHead(s2c_chat_msg msg)//方法名不能跟属性重复，STupid
    {
        // For example, carr 3, sex 1 and camp 2 give the sprite name "head_3_1_2".
        selfheadsprite.spriteName = "head_" + msg.carr + "_" + msg.sex + "_" + msg.camp;
    }
    void _setname(string txt)
    {
        if (this.name != null)
        {
            selfname.text = txt;
        }
    }
    void _setcamp(uint camp)
    {
        if (selfcampname != null)
        {
            // Only camps 1 and 2 change the label. Any other value leaves the previous text.
            if (camp == 1)
            {
                selfcampname.text = "zheng";
            }
            else if (camp == 2)
            {
                selfcampname.text = "xie";
            }


        }
    }
    void _setvip(uint flag)
    {
        if (selfvip != null)
        {
            // The name label moves to x 3 when the VIP badge is shown and to x 35 when it is
            // hidden, always at y 38.
            if (flag > 0)
            {
                selfname.transform.localPosition = new Vector3(3, 38, 0);
                selfvip.SetActive(true);

            }
            else
            {
                selfname.transform.localPosition = new Vector3(35, 38, 0);
                selfvip.SetActive(false);
            }
        }
    }
    void _settalktype(uint tp)
    {
        if (selftalktype != null)
        {
            // Stored so OnEnable can reload the same icon later. It is only stored when
            // selftalktype is assigned.
            CurrentTp = tp;
            string path = UIUtility.GetnamebyType((int)tp);
            Tocolor = "[31A5A0]";
            // If GetnamebyType returns null, the previous icon stays in place.
            if (path != null)
            {
                selftalktype.gameObject.GetComponent<TextureManager>().LoadTextureNow(path);
            }
        }
    }
    uint CurrentTp;
    /// <summary>
    /// A "yy=" text becomes a voice bubble and anything else goes to the rich text label. If "yy="
    /// is present but splits into fewer than three parts, neither view is toggled.
    /// </summary>
    void _settalk(string txt)
    {
        yyselfpath = string.Empty;
        if (txt.Contains("yy="))
        {
            

            // If split cuts at each "yy=", then "[411c00]yy=3000yy=clip[-]" gives parts
            // "[411c00]", "3000" and "clip[-]". The third part is the path with the closing tag
            // removed.
            string[] strs = txt.split("yy=");
            if (strs.Length > 2)
            {
                selTxt.gameObject.SetActive(false);
                selYy.gameObject.SetActive(true);
                yyselfpath = strs[2].Replace("[-]",string.Empty);
                // Integer division, so 3000 gives 3 and 2999 gives 2. The bubble background is 100
                // + 2 × seconds wide, so 3 seconds gives 106.
                int time = strs[1].ToInt()/1000;
                selfYYTime.text = time + "\"";
                selfTTbg.width = 100 + (time * 2);
                return;
            }
        }
        else
        {
            selTxt.gameObject.SetActive(true);
            selYy.gameObject.SetActive(false);
            if (selftalktable != null)
            {
                selftalktable.SetText(txt);
                // The collider is resized half a second after SetText. Invoke finds the method by
                // its name string, so renaming ReSizeselftalktable breaks the call without a
                // compile error.
                Invoke("ReSizeselftalktable", 0.5f);
            } 
        }
    }
    void ReSizeselftalktable()
    {
        selftalktable.ResizeCollider();
    }
    void _setTO(string txt)
    {
        if (selftaikto != null)
        {
            selftaikto.text = txt;
        }
    }
    void _setTOother(string txt)
    {
        if (s2oname != null)
        {
            s2oname.text = txt;
        }
    }
    void _setotherHead(s2c_chat_msg msg)//方法名不能跟属性重复，STupid
    {

        otherheadsprite.spriteName = "head_" + msg.carr + "_" + msg.sex + "_" + msg.camp;
    }
    void _setothername(string txt)
    {
        if (othername != null)
        {
            othername.text = txt;
        }
    }
    /// <summary>
    /// With bslvl set, camps 1 and 2 map to the level-side texts instead of the camp texts, and the
    /// label is moved.
    /// </summary>
    void _setothercampname(uint camp,bool bslvl = false)
    {
        if (othercampname != null)
        {
            if (camp == 1)
            {
                othercampname.text = (!bslvl)?"zheng":"blue";
            }
            else if (camp == 2)
            {
                othercampname.text = (!bslvl) ? "xie" : "red";
            }


        }
        // Inside this block bslvl is true, so the second position is the one always applied.
        if (bslvl)
        { 
            othercampname.gameObject.transform.localPosition = (!bslvl) ? new Vector3(-70.2f, 38.2f, 0) : new Vector3(-94.5f, 45.6f, 0);
        }
    }
    void _setothervip(uint flag)
    {
        if (othervip != null)
        {
            if (flag > 0)
            {
                // The name label moves to x -3.3 with the badge and x -49 without it, at y 37.7.
                othername.transform.localPosition = new Vector3(-3.3f, 37.7f, 0);
                othervip.SetActive(true);

            }
            else
            {
                othername.transform.localPosition = new Vector3(-49, 37.7f, 0);
                othervip.SetActive(false); 
            }
        }
    }
    void _setothertalktype(uint tp)
    {
        if (othertalktype != null)
        {
            string path = UIUtility.GetnamebyType((int)tp);
            if (path != null)
            {
                othertalktype.gameObject.GetComponent<TextureManager>().LoadTextureNow(path);
            }
        }
    }
    /// <summary>
    /// Works like _settalk for the other-player view, except that a parsed clip path is also queued
    /// through AddAutoPlayOther. Incoming voice messages therefore play automatically in arrival
    /// order.
    /// </summary>
    void _setothertalktable(string txt)
    {
        yyotherpath = string.Empty;
        if (txt.Contains("yy="))
        {
            string[] strs = txt.split("yy=");
            if (strs.Length > 2)
            {
                otherTxt.gameObject.SetActive(false);
                otherYy.gameObject.SetActive(true);
                yyotherpath = strs[2].Replace("[-]", string.Empty);
                int time = strs[1].ToInt() / 1000;
                otherYYTime.text = time + "\"";
                otherTTbg.width = 100 + (time * 2);
                AddAutoPlayOther(yyotherpath);
            }
        }
        else
        {
            otherTxt.gameObject.SetActive(true);
            otherYy.gameObject.SetActive(false);
            if (othertalktable != null)
            {
                
                othertalktable.SetText(txt);
                Invoke("ReSizeothertalktable",0.5f);
            }
        }
    }
    void ReSizeothertalktable()
    {
        othertalktable.ResizeCollider();
    }
	public void OnClickHead()
	{
		// Builds the link "openui_checkTip_<name>_<cid>" from the fields stored by isselfORSys.
		// For own rows these are the local player's nm and cid.
		UrlTrigger.Linkfun("openui_checkTip_" + playername + "_" + cid);
	}
	void _setSystalktype(uint tp)
	{
	}

	void _setSystalktable(string txt)
	{
		// Null or empty text leaves the system label unchanged and schedules no resize.
		if (Systalktable != null&&!string.IsNullOrEmpty(txt))
		{
			Systalktable.SetText(txt);
            // The system row waits 0.8 seconds before resizing, longer than the 0.5 seconds used
            // by the chat rows.
            Invoke("ReSizeSystalktable", 0.8f);
		}
	}
    void ReSizeSystalktable()
    {
        Systalktable.ResizeCollider();
    }

    public void DestorySelfObj()
    {
        // Destroys the whole row GameObject, not just this component.
        GameObject.Destroy(gameObject);
    }
}
