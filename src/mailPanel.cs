/*
 * Runs the mailbox panel. It copies the personal and global mail lists held by
 * GameDataManager.mailData into a table of list buttons, and shows the selected mail's title,
 * text, date and reward slots. ShowPad rebuilds the list through mailRank and AddMail. SelectMail
 * records selectId and calls mailData.get_mail, and UpdateMail turns keyword titles into localized
 * text through formatMailData before it fills the detail pane. Ids above
 * GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER are card mails, so claims and deletes for them go
 * through cardData or delMailSuccess instead of the mail requests. getMailItem and DelMail update
 * the button for one given id.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Cross;
using NetSocket;
using NetSocket.Request;

public class mailPanel : PadBase
{

    /// <summary>
    /// Prefab that CreateGuiBagItems clones for each reward slot.
    /// </summary>
    public GuiBagItem templateBg;

    /// <summary>
    /// Prefab that AddMail clones for each row in the mail list.
    /// </summary>
    public template_mail tmail;
    public UILabel mailTitle;
    public UILabel mailDesc;
    public UILabel mailType;
    public UILabel mailDate;
    /// <summary>
    /// Panel-side copy of the personal mail list, refilled entry by entry in mailRank, so its
    /// reference is never the one held by mailData.
    /// </summary>
    public List<mails> _mail_list = new List<mails>();

    /// <summary>
    /// Panel-side copy of the global mail list. _selectIsGlmail reads it to choose the claim
    /// argument.
    /// </summary>
    public List<mails> _Gmail_list = new List<mails>();

    public GameObject mailParant;
    /// <summary>
    /// Maps each mail id to its list button. AddMail fills it with Dictionary.Add, so it must be
    /// cleared before a rebuild.
    /// </summary>
    public Dictionary<uint, template_mail> mailList = new Dictionary<uint, template_mail>();
    /// <summary>
    /// Formatted mail details keyed by id. A later UpdateMail for the same id replaces the stored
    /// entry.
    /// </summary>
    Dictionary<uint, s2c_get_mail> mailDetilList = new Dictionary<uint, s2c_get_mail>();
    /// <summary>
    /// Id of the mail whose details the right-hand pane shows. UpdateMail, getMailItem, DelMail and
    /// the button handlers compare against it.
    /// </summary>
    uint selectId;

    /// <summary>
    /// Reward slots in the detail pane. UpdateMail fills them in order and stops when it runs out
    /// of slots.
    /// </summary>
    public GuiBagItem[] awardItems;
    public GameObject itemCont;
    public GameObject none;
    public GameObject right;
    public GameObject left;
    public UIScrollView uisv;
    bool isFirstOpen = false;
    /// <summary>
    /// Index 0 is the friend-panel red dot and index 1 the mail red dot.
    /// </summary>
    public GameObject[] RedPoint;

    public UILabel[] lab_labels;

    void Awake()
    {
        InitLabel();
    }

    void InitLabel()
    {
        // The labels are filled only when exactly seven are assigned; any other count leaves their
        // texts untouched.
        if (lab_labels.Length == 7)
        {
            lab_labels[0].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab2");
            lab_labels[1].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab3");
            lab_labels[2].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab4");
            lab_labels[3].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab5");
            lab_labels[4].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab6");
            lab_labels[5].text = SystemManager.database.GetLanguagePark("uisystem", "systemlab7");
            lab_labels[6].text = SystemManager.database.GetLanguagePark("uiteam", "teamlab31");
        }
    }

    /// <summary>
    /// 显示邮件红点
    /// </summary>
    public void SetMailRed(bool isShow)
    {
        // Unlike the friend dot, which setBuddyRedPoint refreshes on each open, this dot changes
        // only when something outside this class calls SetMailRed.
        RedPoint[1].SetActive(isShow);
    }

    [ContextMenu("creatckbag")]
    public void creatckbag()
    {
        awardItems = null;
        // Old slots are destroyed before new ones are made, so running the context menu twice
        // never leaves two rows of slots.
        NGUITools.DestroyChildren(itemCont.transform);
        if (awardItems == null || awardItems.Length == 0)
        {
            awardItems = CreateGuiBagItems(this.itemCont.transform, 5, 120f);
        }
    }
    /// <summary>
    /// Clones templateBg column times under tf in one row, placing clone i at x = width * i. For
    /// example, 5 columns of width 120 sit at x 0, 120, 240, 360 and 480.
    /// </summary>
    public GuiBagItem[] CreateGuiBagItems(Transform tf, int column, float width)
    {


        GuiBagItem[] floatLabel = new GuiBagItem[column];

        Vector3 localPos = Vector3.zero;
        for (int i = 0; i < column; i++)
        {
            GameObject go = (GameObject)GameObject.Instantiate(this.templateBg.gameObject);
            // The clone is parented first, then given its local position and unit scale, so it is
            // placed relative to tf.
            go.transform.parent = tf;
            localPos.x = width * i;
            go.transform.localPosition = localPos;
            go.transform.localScale = Vector3.one;
            go.transform.GetComponent<GuiBagItem>().Maincreat();
            go.transform.GetComponent<GuiBagItem>().SetIcon("");
            floatLabel[i] = go.transform.GetComponent<GuiBagItem>();


        }


        return floatLabel;
    }

    /// <summary>
    /// On open, the panel refreshes the friend red dot and swaps between the empty-state object and
    /// the two list panes. It rebuilds the list only when the mail lists are not empty.
    /// </summary>
    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            setBuddyRedPoint();
            if (GameDataManager.mailData._mail_list.Count == 0 && GameDataManager.mailData._Gmail_list.Count == 0)
            {
                NGUITools.SetActive(none, true);
                NGUITools.SetActive(right, false);
                NGUITools.SetActive(left, false);
            }
            else
            {
                NGUITools.SetActive(none, false);
                NGUITools.SetActive(right, true);
                NGUITools.SetActive(left, true);
                // These are reference comparisons, not content checks. Whenever the panel's lists
                // are not the very objects held by mailData, the list is rebuilt on every open.
                if ( GameDataManager.mailData._mail_list != _mail_list || GameDataManager.mailData._Gmail_list != _Gmail_list)
                {

                    mailRank();
                }
            }
        }
       
    }

    /// <summary>
    /// 设置好友界面红点，改为每次面板打开时设置
    /// </summary>
    public void setBuddyRedPoint()
    {
        //重置红点
        bool show = GUIManager.FriendPanel.IsNeedShowRed();
        RedPoint[0].SetActive(show);
    }


    /// <summary>
    /// Rebuilds the mail list from scratch: it copies both mailData lists, destroys the old buttons
    /// and adds a new button for every entry.
    /// </summary>
    public void mailRank()
    {
        //自己的邮件(uuid)
        mailList.Clear();
        // mailList is cleared above and the copied lists here, so a rebuild never adds a duplicate
        // id into mailList and never keeps stale entries.
        _mail_list.Clear();
        _Gmail_list.Clear();
        for (int i = 0; i < GameDataManager.mailData._mail_list.Count; i++)
        {
            _mail_list.Add(GameDataManager.mailData._mail_list[i]);
        }

        //所有人的压缩邮件
        for (int i = 0; i < GameDataManager.mailData._Gmail_list.Count; i++)
        {
            _Gmail_list.Add(GameDataManager.mailData._Gmail_list[i]);
        }


        NGUITools.DestroyChildren(mailParant.transform);
        // Global mails are added before personal ones, and each list is walked from its last entry
        // back to its first.
        for (int i = _Gmail_list.Count - 1; i >= 0; i--)
        {
            mails maildata = _Gmail_list[i];
            AddMail(maildata);
        }

        for (int i = _mail_list.Count - 1; i >= 0; i--)
        {
            mails maildata = _mail_list[i];
            AddMail(maildata);
        }

        // One reposition after all buttons are added lays out the table in a single pass.
        mailParant.GetComponent<UITable>().repositionNow = true;

    }

    /// <summary>
    /// Returns true when either mail list holds at least one entry with bit 0 of flag clear, the
    /// same bit that makes AddMail show a button's typeicon. Each loop stops at its first match, so
    /// num never goes above 2.
    /// </summary>
    public bool checkMailRed()
    {
        int num = 0;

        List<mails> lis = GameDataManager.mailData._mail_list;
        for (int i = 0; i < lis.Count; i++)
        {
            if ((lis[i].flag & 1) != 1)
            {
                num++;
                break;
            }
        }
        List<mails> lis2 = GameDataManager.mailData._Gmail_list;
        for (int i = 0; i < lis2.Count; i++)
        {
            if ((lis2[i].flag & 1) != 1)
            {
                num++;
                break;
            }
        }
        return num > 0;
    }

    /// <summary>
    /// Takes detail data for one mail, rewrites its title and text with formatMailData, caches it,
    /// and hides the typeicon on that mail's button. It fills the right-hand pane only when the id
    /// matches selectId.
    /// </summary>
    public void UpdateMail(s2c_get_mail data)
    {
        data = formatMailData(data);
        // With both lists empty, the empty-state view is shown and nothing is cached or displayed.
        if (GameDataManager.mailData._mail_list.Count == 0 && GameDataManager.mailData._Gmail_list.Count == 0)
        {
            NGUITools.SetActive(none, true);
            NGUITools.SetActive(right, false);
            NGUITools.SetActive(left, false);
            return;
        }
        else
        {
            NGUITools.SetActive(none, false);
            NGUITools.SetActive(right, true);
            NGUITools.SetActive(left, true);
        }
        if (!mailDetilList.ContainsKey(data.id))
        {
            mailDetilList.Add(data.id, data);

        }
        else
        {
            mailDetilList[data.id]=data;
        }
        // When the details arrive, the button's typeicon is hidden, which matches how AddMail
        // shows flag bit 0 as set.
        if (mailList.ContainsKey(data.id))
        {
            template_mail mailItem = mailList[data.id];
            NGUITools.SetActive(mailItem.typeicon.gameObject, false);
            
        }


        // All reward slots are cleared before refilling, only when this mail is the selected
        // one.
        if (selectId == data.id)
        {
            for (int i = 0; i < this.awardItems.Length; i++)
            {
                this.awardItems[i].SetValue((BagItem)null);
            }
            // The reward scroll view is reset to its start for each newly shown mail.
            uisv.SetDragAmount(0, 0, false);
            if (data.title.Contains("lvl_mail#"))
            {
                mailTitle.text = SystemManager.database.GetLanguagePark("mail", "level_title");
            }
            else
            {
                mailTitle.text = data.title;
                // A title with five slash-separated parts, such as "x/a/b/c/d", is read as
                // follows: part 1 is the bossrank key for the title, part 2 the monster-name key,
                // part 4 the map-name key, and part 3 is inserted into the message as it stands.
                string[] mailName = data.title.split("/");
                if (mailName.Length == 5)//行会天降圣物
                {
                    mailTitle.text = SystemManager.database.GetLanguagePark("bossrank", mailName[1]);
                    var monName = SystemManager.database.GetLanguagePark("monName", mailName[2]);
                    var mapName = SystemManager.database.GetLanguagePark("mapName", mailName[4]);
                    // Template arguments are passed in the order map name, monster name, then part
                    // 3.
                    data.msg = DebugTrace.Printf(SystemManager.database.GetLanguagePark("bossrank", "mail_msg1"), mapName, monName, mailName[3]);
                    data.frmnm = SystemManager.database.GetLanguagePark("bossrank", "mail_frmnm");
                }
            }

            // Turns literal backslash-n pairs in the text into real line breaks.
            mailDesc.text = data.msg.Replace("\\n", Environment.NewLine);
            mailDate.text = APP.Instance.timer.ConvertIntDateTime(data.tm).ToString("yyyy/MM/dd");
            mailType.text = SystemManager.database.GetLanguagePark("newpanel", "fromsSys");
            int item = 0;
            // Rewards are shown in this order: bound currency, gold, items, then equipment, one
            // slot each. The slots are made in groups of 5 by creatckbag, and rewards beyond the
            // slots are not shown.
            if (data.itm != null && !hasGetGmailItem(data.id))
            {
                if (data.itm.bndyb > 0)
                {
                    awardItems[item].ShowAwdInfo(APP.createGroup("bndyb", data.itm.bndyb), false);
                    item++;
                }
                if (data.itm.gld > 0 && item < awardItems.Length)
                {
                    awardItems[item].ShowAwdInfo(APP.createGroup("gld", data.itm.gld), false);
                    item++;
                }
                if (data.itm.itm != null)
                {
                    for (int i = 0; i < data.itm.itm.Count && item < awardItems.Length; i++)
                    {
                        awardItems[item].ShowAwdInfo(APP.createGroup("tpid", data.itm.itm[i].id, "cnt", data.itm.itm[i].cnt), false);
                        item++;
                    }
                }
                if (data.itm.eqp != null)
                {
                    for (int i = 0; i < data.itm.eqp.Count && item < awardItems.Length; i++)
                    {
                        // For equipment, the flvl value goes into the "cnt" field of the group
                        // passed to ShowAwdInfo.
                        awardItems[item].ShowAwdInfo(APP.createGroup("tpid", data.itm.eqp[i].id, "cnt", data.itm.eqp[i].flvl), false);
                        item++;
                    }
                }
            }

        }
    }
    /// <summary>
    /// Linear search of PlayerManager.characterInfo.glbmaillist for the id. A match hides reward
    /// icons in AddMail and reward slots in UpdateMail.
    /// </summary>
    bool hasGetGmailItem(uint data_id)
    {
        if (PlayerManager.characterInfo.glbmaillist.Count > 0)
        {
            for (int i = 0; i < PlayerManager.characterInfo.glbmaillist.Count; i++)
            {
                uint glbmail = PlayerManager.characterInfo.glbmaillist[i];
                if (glbmail == data_id)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Level ids read from the "jiuchongtian" common config, split on commas. They are loaded once,
    /// on the first formatMailData call.
    /// </summary>
    string[] tempids;
    /// <summary>
    /// Rewrites a raw mail's title and msg into display text, based on the first keyword found in
    /// the title, and returns the same object. Each branch returns, so the order of the checks
    /// decides which branch wins. A title with no keyword passes through unchanged.
    /// </summary>
    s2c_get_mail formatMailData(s2c_get_mail maildata)
    {
        if (tempids == null)
        {
            tempids = LoadConfigManager.clientGeneralConfig.GetCommonConf("jiuchongtian")._str.split(",");

        }
        if (maildata.title.Contains("/option"))//拍卖行特殊物品邮件
        {
            // After "/option" is removed, the rest of the title is parsed as a messenger config
            // id. That config is looked up together with the character's carr value.
            var msgid = maildata.title.Replace("/option","").ToUint();
            Cross.Variant var = LoadConfigManager.clientGeneralConfig.GetMessengerConf((int)msgid, (uint)PlayerManager.characterInfo.carr);
            if (var != null)
            {
                maildata.title = SystemManager.database.GetLanguagePark("ui_text", var["title"]._str);
                maildata.frmnm = SystemManager.database.GetLanguagePark("ui_text", var["frmnm"]._str);
                // msg is expected as "a_b". For example, "X_500" gives para[1] = 500, which is
                // above zero, so the "msg" template gets X and 500. "X_0" uses the "msg1" template
                // with X alone.
                string[] para = maildata.msg.split("_");
                if (para != null&&para.Length>=2)
                {
                    string msg = "";
                    if (para[1].ToUint() > 0)//如果有金币
                    {

                         msg = SystemManager.database.GetLanguagePark("ui_text", var["msg"]._str);

                        maildata.msg = DebugTrace.Printf(msg, para[0], para[1]);

                    }
                    else
                    {
                         msg = SystemManager.database.GetLanguagePark("ui_text", var["msg1"]._str);
                        maildata.msg = DebugTrace.Printf(msg, para[0]);
                    }
                }
                else
                {
                     var msg = SystemManager.database.GetLanguagePark("ui_text", var["msg"]._str);
                   maildata.msg = msg;
                }
            }
            return maildata;
        }
        if (maildata.title.Contains("/ladder_rank_awd/"))//天梯邮件处理
        {
            // The number in the title is zero-based, so "/ladder_rank_awd/0" is shown as rank 1.
            uint rank = maildata.title.Replace("/ladder_rank_awd/", "").ToUint() + 1;
            maildata.title = SystemManager.database.GetLanguagePark("ui_text", "messenger_title23");
            string date = getlastDate(maildata);
            maildata.msg = DebugTrace.Printf(SystemManager.database.GetLanguagePark("ui_text", "messenger_msg23"), rank.ToString(), date);
            return maildata;
        }
        if (maildata.title.Contains("/sellitm"))//交易所物品处理
        {
            // For example, "/sellitm abc 2:yb,300" gives the item key "abc" from the part before
            // the colon and getyb "300" from the text after the first comma. If there is no ":",
            // "yb" or comma, getyb stays empty.
            var mailList = maildata.title.Split(':');
            
            var itemName = mailList[0].Replace("/sellitm ","").Split(' ')[0];
            string getyb = "";
            if (mailList.Length > 1 && mailList[1].Contains("yb") && mailList[1].Split(',').Length > 1)
            {
                getyb = mailList[1].Split(',')[1];
            }
            var itemTitle = SystemManager.database.GetLanguagePark("itemname", itemName);
            string actName = DebugTrace.Printf(SystemManager.database.GetLanguagePark("mail", "t_shopSell_yb"), getyb);
            string actMsg = DebugTrace.Printf(SystemManager.database.GetLanguagePark("mail", "t_shopSell_sucess"), itemTitle) 
                +actName+SystemManager.database.GetLanguagePark("mail", "t_shopSell_get");
            maildata.title = SystemManager.database.GetLanguagePark("newpanel", "marketMsg");
            maildata.msg = actMsg;
            return maildata;
        }
        if (maildata.title.Contains("lvl_mail#"))//通关邮件
        {
            string lvl = maildata.title.Replace("lvl_mail#", "");
            maildata.title = DebugTrace.Printf(SystemManager.database.GetLanguagePark("ui_text", "messenger_title24"), SystemManager.database.GetLanguagePark("levelName", lvl));
            if (tempids != null)
            {
                // Level "999", or any id listed in tempids, replaces the level name with the tower
                // name in the title.
                if (lvl == "999" || Array.IndexOf(tempids, lvl) > -1)
                {
                    //为了过关斩将
                    maildata.title = DebugTrace.Printf(SystemManager.database.GetLanguagePark("ui_text", "messenger_title24"), SystemManager.database.GetLanguagePark("newpanel", "tower"));
                }
            }
            maildata.msg = SystemManager.database.GetLanguagePark("ui_text", "messenger_msg24");
            return maildata;
        }
        if (maildata.title.Contains("divorce_"))//离婚
        {
            string tmp = maildata.title.Replace("divorce_", "");
            // The text after "divorce_" must be an integer. Convert.ToInt32 throws on anything
            // else, and the value picks the "messenger_marry" key it is appended to.
            int id = System.Convert.ToInt32(tmp);
            maildata.title = SystemManager.database.GetLanguagePark("ui_text", "messenger_title25");
            maildata.msg = DebugTrace.Printf(SystemManager.database.GetLanguagePark("ui_text", "messenger_marry" + id), maildata.frmnm);
            return maildata;
        }
        if (maildata.title.Contains("getybitem_"))//领取元宝物品
        {
            string tmp = maildata.title.Replace("getybitem_", "");
            // The integer after "getybitem_" is appended to "messenger_msg_" to choose the message
            // key.
            int id = System.Convert.ToInt32(tmp);
            maildata.title = SystemManager.database.GetLanguagePark("ui_text", "messenger_title26");
            maildata.msg = SystemManager.database.GetLanguagePark("ui_text", "messenger_msg_" + id);
            return maildata;
        }
        if (maildata.title.Contains("offlinetime")) //离线时间
        {
            maildata.title = SystemManager.database.GetLanguagePark("ui_text", "messenger_title27");
            maildata.msg = SystemManager.database.GetLanguagePark("ui_text", "messenger_msg_offlinetime");
            return maildata;
        }
        if (maildata.title.Contains("killmonawd_"))//击杀怪物奖励
        {
            // Only "/killmonawd_" with the leading slash is stripped. Whatever remains is used as
            // the monster-name key.
            string tmp = maildata.title.Replace("/killmonawd_", "");
            string monName = SystemManager.database.GetLanguagePark("monName", tmp);
            // The "[823801]" prefix is an NGUI color tag around the label text.
            maildata.title = "[823801]"+SystemManager.database.GetLanguagePark("bossrank", "killmonawd");
            maildata.msg = DebugTrace.Printf(SystemManager.database.GetLanguagePark("bossrank", "killmonawd_1"), monName);
            return maildata;
        }
        if (maildata.title.Contains("weekawd_"))//周积分奖励
        {
            // A value of "0" after the prefix is removed gets the battle-merit text. Any other
            // value is inserted into the activity-reward template.
            if (maildata.title.Replace("/weekawd_", "").Trim() == "0")
            {//战功
                var title = SystemManager.database.GetLanguagePark("crosswar", "Integral");//战功获得
                maildata.title = "[823801]" + SystemManager.database.GetLanguagePark("kuafu", "mail");//活动奖励
                 maildata.msg = title;
            }
            else
            {
                 var title = DebugTrace.Printf(SystemManager.database.GetLanguagePark("kfact_actname", "ybract_awds_1"), maildata.title.Replace("/weekawd_", ""));
                 maildata.title = "[823801]" + SystemManager.database.GetLanguagePark("kuafu", "mail");//活动奖励
                 maildata.msg = DebugTrace.Printf(SystemManager.database.GetLanguagePark("kuafu", "mail_1"), title);
                 
            }
           
            return maildata;

        }

        if (maildata.title.Contains("lotterytmpawd_"))
        {
            maildata.title = "[823801]" + SystemManager.database.GetLanguagePark("lottery", "lotterytmpawdtitle_26");
            maildata.msg = SystemManager.database.GetLanguagePark("lottery", "lotterytmpawd_26");
            return maildata;

        }

        return maildata;

    }

    /// <summary>
    /// Subtracts one day (86400 seconds) from the mail's Unix time, converts it to local time and
    /// formats the month and day through the "date" template. So a mail stamped on some day shows
    /// the day before.
    /// </summary>
    static string getlastDate(s2c_get_mail maildata)
    {
        DateTime currentTime = DateTime.MinValue;
        currentTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0)).AddSeconds(maildata.tm - 60 * 60 * 24);
        string strDate = DebugTrace.Printf(SystemManager.database.GetLanguagePark("newpanel", "date"), currentTime.Month.ToString(), currentTime.Day.ToString());
        return strDate;
    }

    /// <summary>
    /// 选中邮件并请求邮件内容
    /// </summary>
    public void SelectMail(uint id, uint glbmail)
    {
        // Set before the request because UpdateMail fills the detail pane only for data whose id
        // equals selectId.
        selectId = id;
        GameDataManager.mailData.get_mail(id, glbmail);
    }

    /// <summary>
    /// Builds detail data for a card mail from the list entry whose tp equals id minus
    /// ADD_MAIL_CARDS_NUMBER, then passes it through UpdateMail without a request to mailData.
    /// </summary>
    public void SelectCardMial(uint id)
    {
        if (GameDataManager.mailData._mail_list != null && GameDataManager.mailData._mail_list.Count > 0)
        {
            List<mails> tempmail_list = GameDataManager.mailData._mail_list;
            for (int i = 0; i < tempmail_list.Count; i++)
            {
                if (tempmail_list[i].tp == id - GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER)
                {
                    s2c_get_mail mailDatailData = new s2c_get_mail();
                    mailDatailData.glbmail = tempmail_list[i].tp;
                    mailDatailData.id = tempmail_list[i].id;
                    mailDatailData.tm = tempmail_list[i].tm;
                    mailDatailData.title = tempmail_list[i].title;
                    if (tempmail_list[i].msg != null)
                    {
                        mailDatailData.msg = tempmail_list[i].msg;
                    }
                    else
                    {
                        mailDatailData.msg = string.Empty;
                    }
                    mailDatailData.frmcid = tempmail_list[i].frmcid;
                    mailDatailData.flag = tempmail_list[i].flag;
                    // The reward lists are copied entry by entry into the detail types. Empty
                    // source lists leave itm.itm or itm.eqp null, and UpdateMail's null checks
                    // skip those.
                    mailDatailData.itm = new msg_mails_itms();
                    mailDatailData.itm.bndyb = tempmail_list[i].itm.bndyb;
                    mailDatailData.itm.gld = tempmail_list[i].itm.gld;
                    if (tempmail_list[i].itm.itm != null && tempmail_list[i].itm.itm.Count > 0)
                    {
                        List<msg_itm> item = tempmail_list[i].itm.itm;
                        mailDatailData.itm.itm = new List<msg_mails_itm>();
                        for (int ii = 0; ii < item.Count; ii++)
                        {
                            msg_mails_itm temp_item = new msg_mails_itm();
                            temp_item.cnt = item[ii].cnt;
                            temp_item.id = item[ii].id;
                            mailDatailData.itm.itm.Add(temp_item);
                        }
                    }
                    if (tempmail_list[i].itm.eqp != null && tempmail_list[i].itm.eqp.Count > 0)
                    {
                        List<msg_eqp> eqp = tempmail_list[i].itm.eqp;
                        mailDatailData.itm.eqp = new List<msg_mails_eqp>();
                        for (int ii = 0; ii < eqp.Count; ii++)
                        {
                            msg_mails_eqp temp_eqp = new msg_mails_eqp();
                            temp_eqp.flvl = eqp[ii].flvl;
                            temp_eqp.id = eqp[ii].id;
                            mailDatailData.itm.eqp.Add(temp_eqp);
                        }
                    }
                    selectId = id;
                    UpdateMail(mailDatailData);
                }
            }
        }
    }
    
    /// <summary>
    /// Shows 10 minus the whole days elapsed since tm, measured against the server clock in
    /// seconds. Integer division rounds down, so a mail 2.9 days old shows 8, and one exactly 10
    /// days old shows 0.
    /// </summary>
    public string getMailDay(uint tm)
    {
        string text = string.Empty;
        uint num = (uint)(Connection.cur_server_tm / 1000);
        uint num2 = (num - tm) / 24 / 3600;  //哪天的时间
        // A mail older than 10 days shows 0. A tm later than the server time wraps in unsigned
        // arithmetic and is clamped to 10 by the check below.
        uint day = (num2 > 10 && num >= tm) ? 0 : 10 - num2;//削减时间后得到的时间

        if (day > 10)
            day = 10;
        text = day.ToString() + SystemManager.database.GetLanguagePark("newpanel", "day");
        return text;
    }


    /// <summary>
    /// Clones one list button for a mail, sets its title, reward icon, typeicon and day text, and
    /// registers it in mailList. mailRank runs it for every entry.
    /// </summary>
    public void AddMail(mails data)
    {
        if (GameDataManager.mailData._mail_list.Count == 0 && GameDataManager.mailData._Gmail_list.Count == 0)
        {
            NGUITools.SetActive(none, true);
            NGUITools.SetActive(right, false);
            NGUITools.SetActive(left, false);
            return;
        }
        else
        {
            NGUITools.SetActive(none, false);
            NGUITools.SetActive(right, true);
            NGUITools.SetActive(left, true);
        }

        template_mail mailButton = GameObject.Instantiate(tmail);
        mailButton.transform.parent = mailParant.transform;
        mailButton.transform.localScale = Vector3.one;
        NGUITools.SetActive(mailButton.gameObject, true);
        mailButton.typetext.text = getMailTitle(data);

        // The reward icon shows only when the mail has items and its id is not in glbmaillist. The
        // loop below can still hide it.
        if (data.itms_cnt > 0 && !hasGetGmailItem(data.id))
        {

            NGUITools.SetActive(mailButton.icon.gameObject, true);
        }
        else
        {
            NGUITools.SetActive(mailButton.icon.gameObject, false);
        }
        
        if ((data.flag & 1) == 1)
        {
            NGUITools.SetActive(mailButton.typeicon.gameObject, false);

        }
        else
        {
            NGUITools.SetActive(mailButton.typeicon.gameObject, true);

        }

        // Ids claimed earlier in this panel's life, recorded by getMailItem, keep the reward icon
        // hidden when the list is rebuilt.
        for (int i = 0; i < getMailID.Count; i++)
        {
            if (data.id == getMailID[i])
            {
                NGUITools.SetActive(mailButton.icon.gameObject, false);

            }
        }
        mailButton.dayText.text = getMailDay(data.tm);

        mailButton.id = data.id;
        mailButton.glbmail = (uint)data.glbmail;
        // Dictionary.Add throws when the id is already present, which is why mailRank clears
        // mailList first.
        mailList.Add(data.id, mailButton);

        mailButton.GetComponent<UIToggle>().value = true;
        mailParant.GetComponent<UITable>().repositionNow = true;
    }
    /// <summary>
    /// Gives the short list-label title for a mail. It follows the keywords of formatMailData but
    /// does not change the mail. It tests the five-part slash title before "divorce_", and it
    /// applies the tower override only once tempids has been loaded.
    /// </summary>
    string getMailTitle(mails maildata)
    { 
        string text = maildata.title;
        if (maildata.title.Contains("/option"))//拍卖行特殊物品邮件
        {
           var msgid = maildata.title.Replace("/option","").ToUint();
           Cross.Variant var = LoadConfigManager.clientGeneralConfig.GetMessengerConf((int)msgid, (uint)PlayerManager.characterInfo.carr);
           if (var != null)
           {
               text = SystemManager.database.GetLanguagePark("ui_text", var["title"]._str);
               
           }
        }
        
        else if (maildata.title.Contains("/ladder_rank_awd/"))//天梯
        {
            uint rank = maildata.title.Replace("/ladder_rank_awd/", "").ToUint() + 1;
            text = SystemManager.database.GetLanguagePark("ui_text", "messenger_title23");

        }
        //交易所
        else if (maildata.title.Contains("/sellitm"))
        {
            text = SystemManager.database.GetLanguagePark("newpanel", "marketMsg");
        }
        else if (maildata.title.Contains("lvl_mail#"))//通关
        {
            string lvl = maildata.title.Replace("lvl_mail#", "");
            text = DebugTrace.Printf(SystemManager.database.GetLanguagePark("ui_text", "messenger_title24"), SystemManager.database.GetLanguagePark("levelName", lvl));
            if (tempids != null)
            {
                if (lvl == "999" || Array.IndexOf(tempids, lvl) > -1)
                {
                    //为了过关斩将
                    text = DebugTrace.Printf(SystemManager.database.GetLanguagePark("ui_text", "messenger_title24"), SystemManager.database.GetLanguagePark("newpanel", "tower"));
                }
            }
        }
        else if (maildata.title.split("/").Length == 5)//行会天降圣物
        {
            text = SystemManager.database.GetLanguagePark("bossrank", maildata.title.split("/")[1]);
        }
        else if (maildata.title.Contains("divorce_"))//离婚
        {
            text = SystemManager.database.GetLanguagePark("ui_text", "messenger_title25");
        }
        else if (maildata.title.Contains("getybitem_"))//领取元宝物品
        {
            text = SystemManager.database.GetLanguagePark("ui_text", "messenger_title26");
        }
        else if (maildata.title.Contains("offlinetime"))//离线时间
        {
            text = SystemManager.database.GetLanguagePark("ui_text", "messenger_title27");
        }
        else if (maildata.title.Contains("killmonawd_"))//击杀怪物奖励
        {
            text = SystemManager.database.GetLanguagePark("bossrank", "killmonawd");
        }
        else if (maildata.title.Contains("weekawd_"))//周积分奖励
        {
            text = "[823801]" + SystemManager.database.GetLanguagePark("kuafu", "mail");//活动奖励
        }
        else if (maildata.title.Contains("lotterytmpawd_"))
        {
            text = "[823801]" + SystemManager.database.GetLanguagePark("lottery", "lotterytmpawdtitle_26");//活动奖励
        }
        return text;
    }




    /// <summary>
    /// Ids of mails claimed through getMailItem while this panel exists. AddMail reads it.
    /// </summary>
    List<uint> getMailID = new List<uint>();

    /// <summary>
    /// 将邮件领取后的邮件按钮隐藏
    /// </summary>
    public void getMailItem(uint mailid)
    {
        // The reward slots are emptied only when the claimed mail is the one on display.
        if (mailid == selectId)
        {
            for (int i = 0; i < this.awardItems.Length; i++)
            {
                this.awardItems[i].SetValue((BagItem)null);
            }
        }
        if (mailList.ContainsKey(mailid))
        {
            // The id is recorded so the reward icon stays hidden after mailRank rebuilds the
            // buttons.
            getMailID.Add(mailid);
            NGUITools.SetActive(mailList[mailid].icon.gameObject, false);

        }
        
    }

    /// <summary>
    /// 根据mailid删除邮件按钮
    /// </summary>
    public void DelMail(uint mailid)
    {
        if (mailList.ContainsKey(mailid))
        {
            // DestroyImmediate removes the button at once, so the GetComponentsInChildren call
            // below no longer finds its toggle. A plain Destroy would wait until the end of the
            // frame.
            DestroyImmediate(mailList[mailid].gameObject);
        }
        mailList.Remove(mailid);
        // When the shown mail is removed, the first remaining button's toggle is turned on and all
        // others are turned off. selectId itself is left unchanged.
        if (mailid == selectId)
        {
            UIToggle[] objs = mailParant.GetComponentsInChildren<UIToggle>();
            for (int i = 0; i < objs.Length; i++)
            {
                if (i == 0)
                {
                    objs[i].value = true;

                }
                else
                {
                    objs[i].value = false;
                }
            }
        }
        mailParant.GetComponent<UITable>().repositionNow = true;

        // Uses mailData's lists, so this check reflects the data state when DelMail runs, not the
        // buttons left in the table.
        if (GameDataManager.mailData._mail_list.Count == 0 && GameDataManager.mailData._Gmail_list.Count == 0)
        {
            NGUITools.SetActive(none, true);
            NGUITools.SetActive(right, false);
            NGUITools.SetActive(left, false);
        }
        else
        {
            NGUITools.SetActive(none, false);
            NGUITools.SetActive(right, true);
            NGUITools.SetActive(left, true);
        }

    }

    /// <summary>
    /// 删除所有邮件
    /// </summary>
    public void OnClickDelAll()
    {
        // Asks for confirmation first. delete runs on confirm and cancel on dismiss.
        UIToolTipManager.Instance.ShowSystemTip(SystemManager.database.GetLanguagePark("newpanel", "deleteAllMail"), delete, cancel, "确定", "取消");
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }

    /// <summary>
    /// 一键领取
    /// </summary>
    public void OnClickOneKey()
    {
        // Personal mails with ids below ADD_MAIL_CARDS_NUMBER are claimed through get_mail_item
        // with -9999999. All others are claimed as cards, with the offset subtracted from the id.
        for (int i = 0; i < GameDataManager.mailData._mail_list.Count; i++)
        {
            if (GameDataManager.mailData._mail_list[i].id < GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER)
            {
                GameDataManager.mailData.get_mail_item(GameDataManager.mailData._mail_list[i].id, -9999999);
            }
            else
            {
                GameDataManager.cardData.php_get_card_id(GameDataManager.mailData._mail_list[i].id - GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER);
            }

        }
        // Global mails use 1 as the second argument, and those with ids at or above the offset are
        // skipped.
        for (int i = 0; i < GameDataManager.mailData._Gmail_list.Count; i++)
        {
            if (GameDataManager.mailData._Gmail_list[i].id < GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER)
            {
                GameDataManager.mailData.get_mail_item(GameDataManager.mailData._Gmail_list[i].id, 1);
            }

        }
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }
    /// <summary>
    /// 删除按钮
    /// </summary>
    public void OnClickDel()
    {
        // A selected mail whose reward icon is still active cannot be deleted, and a tip is shown
        // instead. The lookup expects selectId to be in mailList.
        if (mailList[selectId].icon.gameObject.activeSelf)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("newpanel", "cantDeleteMail"), PopTipMsgType.SYSMSG_TYPE_CENTER3, 0, false);
            return;
        }
        UIToolTipManager.Instance.ShowSystemTip(SystemManager.database.GetLanguagePark("newpanel", "isDelete"), delectMail, cancel, "确定", "取消");
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }

    /// <summary>
    /// 领取按钮
    /// </summary>
    public void OnClickGet()
    {
        // Only ids strictly above the offset take the card path. An id equal to the offset goes to
        // get_mail_item.
        if (selectId > GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER)
        {
            GameDataManager.cardData.php_get_card_id(selectId - GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER);
            GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
            return;
        }


        {
            // Uses the same second-argument values as OnClickOneKey: 1 for a global mail and
            // -9999999 for a personal one.
            GameDataManager.mailData.get_mail_item(selectId, _selectIsGlmail() ? 1 : -9999999);
            GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
        }
    }

    /// <summary>
    /// True when selectId appears in the panel's copy of the global list. OnClickGet uses it to
    /// choose the claim argument.
    /// </summary>
    bool _selectIsGlmail()
    {
        if (_Gmail_list.Count > 0)
        {
            for (int i = 0; i < _Gmail_list.Count; i++)
            {
                if (selectId == _Gmail_list[i].id)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Same linear search as _selectIsGlmail, but for any given id.
    /// </summary>
    bool IsGmail(uint id)
    {
        if (_Gmail_list.Count > 0)
        {
            for (int i = 0; i < _Gmail_list.Count; i++)
            {
                if (id == _Gmail_list[i].id)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 关闭按钮
    /// </summary>
    public void OnClickClose()
    {
        ShowPad(false);
    }




    #region  玩家删除邮件

    /// <summary>
    /// Deletes every personal mail except those whose button still shows a reward icon. Card mails
    /// above the offset go to delMailSuccess, and the rest go to del_mail. Global mails are not
    /// touched.
    /// </summary>
    void delete()
    {

        int j = 0;
        for (int i = 0; i < GameDataManager.mailData._mail_list.Count; i++)
        {
            if (mailList.ContainsKey(GameDataManager.mailData._mail_list[i].id) && mailList[GameDataManager.mailData._mail_list[i].id].icon.gameObject.activeSelf)
            {
                j++;

            }
            else
            {
                if (GameDataManager.mailData._mail_list[i].id > GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER)
                {
                    GameDataManager.mailData.delMailSuccess(GameDataManager.mailData._mail_list[i].id);
                }
                else
                {
                    GameDataManager.mailData.del_mail(GameDataManager.mailData._mail_list[i].id);

                }
            }
        }
        // j counts the kept mails. When it equals the list size, the tip is shown, and that also
        // happens when the personal list is empty.
        if (j == GameDataManager.mailData._mail_list.Count)
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("newpanel", "cantDeleteMail"), PopTipMsgType.SYSMSG_TYPE_CENTER3, 0, false);

        }


    }

    /// <summary>
    /// Deletes the selected mail, using the same card-or-mail split by offset as delete.
    /// </summary>
    void delectMail()
    {
        if (selectId > GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER)
        {
            GameDataManager.mailData.delMailSuccess(selectId);
        }
        else
        {
            GameDataManager.mailData.del_mail(selectId);

        }

    }

    /// <summary>
    /// Empty handler given to the confirmation dialogs for the cancel choice.
    /// </summary>
    void cancel()
    {
    }

    #endregion
}
