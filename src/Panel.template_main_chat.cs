/*
 * Renders one chat line into a RichText. UpdateMsg picks a type texture and builds the sender link
 * and message text with colour tags; SetText then swaps colour keys from the database dictionary
 * before display. Messages with a spec payload, and type 6 messages without one, get a fixed
 * texture and the short padding. Other messages get a texture for their type, the sender name, and
 * padding that depends on the VIP value.
 */
using Cross;
using NetSocket;
using System;
using System.Collections.Generic;
using XLua;

public class template_main_chat : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Leading padding for VIP rows, longer than normalspace; the literal strings in UpdateMsg are
    /// equal to these two constants.
    /// </summary>
    private const string vipspace = "                 ";

    private const string normalspace = "          ";

    public TextureManager _type;

    public UISprite _vip;

    public RichText _text;

    private Request.s2c_chat_msg cacheMsg;

    [Hotfix]
    public template_main_chat()
    {
    }

    [Hotfix]
    public void UpdateMsg(Request.s2c_chat_msg msg)
    {
        if (this.cacheMsg == msg)
        {
            return;
        }
        if (msg.tp == 6U && msg.spec == null)
        {
            this._type.TextureName = "jitong";
            this._type.LoadTextureNow("jitong");
            this.SetText("          " + msg.msg);
            this._vip.gameObject.SetActive(false);
        }
        else if (msg != null && msg.spec != null)
        {
            this._type.TextureName = "jitong";
            this._type.LoadTextureNow("jitong");
            // A cached spec variant supplies text only through its msg key; without that key
            // nothing is set and the previous text remains. With no variant, the cached spec text
            // is used instead.
            Variant variant = UIUtility.CacheSpecChatData(msg);
            if (variant != null)
            {
                if (variant.ContainsKey("msg"))
                {
                    this.SetText("          " + (string)variant["msg"]);
                }
            }
            else
            {
                this.SetText("          " + UIUtility.CacheSpecChatText(msg));
            }
            this._vip.gameObject.SetActive(false);
        }
        else
        {
            string nametype = UIUtility.GetnamebyType((int)msg.tp);
            this._type.TextureName = nametype;
            this._type.LoadTextureNow(nametype);
            string text = string.Empty;
            // The player's own messages show the localised me label; anyone else gets a url tag,
            // e.g. name X and cid 42 give openui_checkTip_X_42.
            if (msg.cid == PlayerManager.characterInfo.cid)
            {
                text = "[u][28e7f8]" + SystemManager.database.GetLanguagePark("chat", "text_me") + "[-][/u]";
            }
            else
            {
                text = string.Concat(new object[]
                {
                    "[u][url=openui_checkTip_",
                    msg.nm,
                    "_",
                    msg.cid,
                    "][28e7f8]",
                    msg.nm,
                    "[-][/url][/u]"
                });
            }
            // Message text passes through ShieldString before it is shown.
            string text2 = SystemManager.database.ShieldString(msg.msg);
            // A message with a yy= marker is replaced by the second split piece divided by 1000 as
            // an integer, so yy=5300 shows as @ef99 5 followed by a double quote.
            if (!ExtensionMethods.IsNullOrEmpty(text2) && text2.Contains("yy="))
            {
                string[] array = ExtensionMethods.split(text2, "yy=");
                text2 = "@ef99 " + ExtensionMethods.ToInt(array[1]) / 1000 + "\"";
            }
            // The word colour is looked up with the message type number as its key.
            string text3 = SystemManager.database.GetLanguagePark("wordcolor", msg.tp + string.Empty);
            string text4 = string.Empty;
            int num = 0;
            // A positive vip value shows the VIP sprite and uses the longer padding.
            if (msg.vip > 0U)
            {
                this._vip.gameObject.SetActive(true);
                text4 = string.Concat(new string[]
                {
                    "                 ",
                    text,
                    ":",
                    text3,
                    text2
                });
                this.SetText(text4);
            }
            else
            {
                this._vip.gameObject.SetActive(false);
                text4 = string.Concat(new string[]
                {
                    "          ",
                    text,
                    ":",
                    text3,
                    text2
                });
                this.SetText(text4);
            }
        }
    }

    [Hotfix]
    private void SetText(string str)
    {
        // Every key of chatColorDict found in the string is replaced by its value in dictionary
        // enumeration order, so one replacement can produce text that a later key matches.
        Dictionary<string, string>.Enumerator enumerator = SystemManager.database.chatColorDict.GetEnumerator();
        while (enumerator.MoveNext())
        {
            if (str.Contains(enumerator.Current.Key))
            {
                str = str.Replace(enumerator.Current.Key, enumerator.Current.Value);
            }
        }
        enumerator.Dispose();
        this._text.SetText(str);
    }
}
