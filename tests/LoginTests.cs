/*
 * Drives the login screen through the launcher against a local game server and update server. It
 * covers server-list paging and picks, account login and saving, registration, the SDK login into
 * the world with its payment answers, and the announcement. xUnit makes a new instance per test,
 * so the constructor's announcement files and Dispose's resets frame each test. Open starts the
 * game server once per instance, points SystemManager's URLs at it through EngineLoop settings,
 * and waits until the login panel has filled its quick label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cross;
using NetSocket.Request;
using NetworkManager;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The login screen from the game's start, through the launcher, against the stand-in servers.</summary>
public class LoginTests : IDisposable
{
    /// <summary>
    /// The "key" passed here is the same string Open sets as Securitykey.
    /// </summary>
    readonly UpdateServer updates = new UpdateServer(0);
    readonly GameServer server = new GameServer(0, 1, "key");
    /// <summary>
    /// Set once server.Start has run, so Open starts the server only once and Dispose stops only a
    /// started server.
    /// </summary>
    bool serving;

    class SdkAnswers : MonoBehaviour
    {
        /// <summary>
        /// The test expects the connector's answers to land here, recorded as unpaid or paid with
        /// their payload, in arrival order.
        /// </summary>
        public readonly List<string> got = new List<string>();
        void OnBuyFailed(string pay) { got.Add("unpaid " + pay); }
        void OnBuySuccess(string pay) { got.Add("paid " + pay); }
    }

    public LoginTests()
    {
        // The announcement file points at notice.txt under /AssetBundles/ on the update server,
        // and that file holds two entries.
        updates.Put("Channels/normal/Anouncement.txt", "{\"AnouncementUrl\": \"http://" + updates.Ip + "/AssetBundles/notice.txt\"}");
        updates.Put("notice.txt", "[{\"type\": \"T1\", \"anouncement_content\": \"C1\"}, {\"type\": \"T2\", \"anouncement_content\": \"C2\"}]");
    }

    public void Dispose()
    {
        // Keys are copied with ToList first, because removing entries while enumerating a
        // dictionary's keys throws.
        foreach (string key in EngineLoop.settings.Keys.Where(k => k.StartsWith("SystemManager.")).ToList())
            EngineLoop.settings.Remove(key);
        // The connector's account goes back to the machine's user name and paid goes back to
        // false, so tests that change them leave nothing behind.
        AToUConnector_Basic.account = Environment.UserName;
        AToUConnector_Basic.paid = false;
        ClientHandle.Close();
        // Both are cleared after closing, so the next test's connection starts without them.
        ClientHandle.encrypt = ClientHandle.decrypt = null;
        if (serving)
            server.Stop();
        updates.Dispose();
    }

    /// <summary>Starts the game server (and its HTTP side), the game, and waits for the login screen.</summary>
    LoginPanel Open(string dataPath = null, params string[] settings)
    {
        if (!serving)
            server.Start();
        serving = true;
        string http = "http://127.0.0.1:" + server.HttpPort;
        EngineLoop.settings["SystemManager.ServerList_url"] = http + "/serverlist";
        EngineLoop.settings["SystemManager.Login_url"] = http + "/login";
        EngineLoop.settings["SystemManager.Reg_url"] = http + "/reg";
        EngineLoop.settings["SystemManager.Securitytype"] = "1";
        EngineLoop.settings["SystemManager.Securitykey"] = "key";
        // Each extra setting is written as name=value and is stored under the SystemManager.
        // prefix.
        foreach (string s in settings)
            EngineLoop.settings["SystemManager." + s.Split('=')[0]] = s.Split('=')[1];
        ClientHandle.Receive();
        Play.Start(updates.Ip, dataPath);
        // The wait ends once the panel exists and its quick label has text, which the server-list
        // test shows to be the picked server's name.
        Assert.True(EngineLoop.RunUntil(() => LoginPanel.Instance != null && LoginPanel.Instance.quick_label.text != "", 10f));
        return LoginPanel.Instance;
    }

    static void Click(LoginPanel panel, string path)
    {
        UICamera.Notify(panel.transform.Find(path).gameObject, "OnClick", null);
    }

    static string[] Names(GameObject parent)
    {
        // One frame runs first, so children that the click created or destroyed are settled before
        // the names are read.
        EngineLoop.Frame(0f);
        return parent.transform.Cast<Transform>().Select(t => t.name).ToArray();
    }

    /// <summary>The next reply of type T that the message hub hands on.</summary>
    static T Reply<T>() where T : Protocol_base
    {
        T reply = null;
        Action<T> got = m => reply = m;
        // The listener is removed after the wait, so it catches one reply and no later ones; if
        // none comes within 5 s, the assert fails.
        MsgManager.instance.ListenMessage(got);
        Assert.True(EngineLoop.RunUntil(() => reply != null, 5f));
        MsgManager.instance.UnListenMessage(got);
        return reply;
    }

    [Fact]
    public void TheServerListShowsPagesOfTenAndQuickLastAndRecommendedPickTheirServers()
    {
        server.Servers.Clear();
        // Servers are added from 23 down to 1, and each state string is sid % 5, which picks the
        // expected state texture below.
        for (int sid = 23; sid >= 1; sid--)
            server.Servers.Add((sid, "S" + sid, (sid % 5).ToString()));
        LoginPanel panel = Open();
        // The quick pick is the highest sid, 23.
        Assert.Equal("S23", panel.quick_label.text);

        Click(panel, "Btn_Server");
        // 23 servers make three pages of ten, listed from the last page down. The first page shown
        // holds sids 1 to 10, and page 3 holds the remaining 21 to 23.
        Assert.Equal(new[] { "Toggle_3", "Toggle_2", "Toggle_1" }, Names(panel.toggleParent));
        Assert.Equal(Enumerable.Range(1, 10).Select(s => "Btn_" + s), Names(panel.btnParent));
        string[] states = { "xinfu", "huobao", "yongji", "liuchang", "weihu" };
        foreach (Transform b in panel.btnParent.transform)
        {
            int sid = int.Parse(b.name.Substring(4));
            Assert.Equal("S" + sid, b.Find("Label").GetComponent<UILabel>().text);
            Assert.Equal(states[sid % 5], b.Find("State").GetComponent<UITexture>().mainTexture.name);
        }
        UICamera.Notify(panel.toggleParent.transform.Find("Toggle_3").gameObject, "OnClick", null);
        Assert.Equal(new[] { "Btn_21", "Btn_22", "Btn_23" }, Names(panel.btnParent));

        // Picking 22 sets sid and name. The recommended button then selects 23 and the last-login
        // button 22 again, and the test expects Enter after a recommended pick to end on 22.
        UICamera.Notify(panel.btnParent.transform.Find("Btn_22").gameObject, "OnClick", null);
        Assert.Equal((22, "S22"), (SystemManager.sid, SystemManager.server_name));
        Click(panel, "server/Tuijian");
        Assert.Equal((23, "S23"), (SystemManager.sid, SystemManager.server_name));
        Click(panel, "server/LastLogin");
        Assert.Equal((22, "S22"), (SystemManager.sid, SystemManager.server_name));
        Click(panel, "server/Tuijian");
        Click(panel, "BtnEnter");
        Assert.Equal(22, SystemManager.sid);
    }

    [Fact]
    public void ALoginSavesTheAccountFirstReachesTheGameServerAndTheCharactersLoadTheCharacterScene()
    {
        LoginPanel panel = Open();
        server.Accounts["alice"] = "pw1";
        server.Accounts["bob"] = "pw2";
        // Each round switches to registration and back to the login form before filling it. The
        // wrong password must show the error tip, and a right one must set Username.
        foreach (string[] login in new[] { new[] { "bob", "wrong" }, new[] { "alice", "pw1" }, new[] { "bob", "pw2" } })
        {
            Click(panel, "bg/tog_reg");
            Click(panel, "bg/tog_login");
            panel._username.value = login[0];
            panel._password.value = login[1];
            Click(panel, "login/Btn_Login");
            if (login[1] == "wrong")
                Assert.True(EngineLoop.RunUntil(() => panel.tips.GetComponentInChildren<UILabel>(true).text == "账号或密码错误", 5f));
            else
                Assert.True(EngineLoop.RunUntil(() => SystemManager.Username == login[0], 5f));
        }

        // Reopening with persistentDataPath keeps the saved accounts: the last one logged in comes
        // first and fills the form.
        panel = Open(Application.persistentDataPath);
        Assert.Equal(new[] { "bob", "alice" }, panel.uipop.items);
        Assert.Equal(("bob", "pw2"), (panel._username.value, panel._password.value));
        Click(panel, "login/Btn_Login");
        Assert.True(EngineLoop.RunUntil(() => SystemManager.Username == "bob", 5f));
        Click(panel, "BtnEnter");
        Assert.NotNull(Reply<s2c_ret_login>().chas);

        var loaded = new List<string>();
        SceneManager.sceneLoaded += (scene, mode) => loaded.Add(scene.name);
        // The login reply is built by hand: a true flag, a count of 3 in 4 bits, then a 24-bit cid
        // and a 32-bit value for each character. The client is expected to sort by that value,
        // highest first, giving 2, 3, 1.
        var bits = new BitsArray();
        bits.write_bool(true);
        bits.write_uint(3, 4);
        foreach (uint[] cha in new[] { new uint[] { 1, 100 }, new uint[] { 2, 300 }, new uint[] { 3, 200 } })
        {
            bits.write_uint(cha[0], 24);
            bits.write_uint(cha[1], 32);
        }
        var reply = new s2c_ret_login();
        reply.readbyte(new BitsArray(bits.byte_ary.Take((int)bits.get_byte_size()).ToArray()));
        panel.OnLoginResOk(reply);
        Assert.Equal(new uint[] { 2, 3, 1 }, SystemManager.instance.mCharList.Select(c => c.cid));
        // A version reply follows before the scene named by charCreateLevel loads.
        Reply<s2c_ret_ver>();
        Assert.True(EngineLoop.RunUntil(() => loaded.Contains(SystemManager.charCreateLevel), 5f));
    }

    [Fact]
    public void RegisteringWithMatchingPasswordsLogsInAndAnEmptyNameOrUnlikePasswordsSendNothing()
    {
        LoginPanel panel = Open();
        Click(panel, "bg/tog_reg");
        // An empty name sends nothing, and unlike passwords show the mismatch tip and also send
        // nothing; the empty Accounts at the start of each round proves both. Only the third entry
        // registers.
        foreach (string[] reg in new[] { new[] { "", "pw", "pw" }, new[] { "carol", "pw", "other" }, new[] { "carol", "pw", "pw" } })
        {
            Assert.Empty(server.Accounts);
            panel._reg_username.value = reg[0];
            panel._reg_password.value = reg[1];
            panel._reg_rpassword.value = reg[2];
            Click(panel, "reg/Btn_Reg");
            if (reg[0] != "" && reg[1] != reg[2])
                Assert.Equal("两次输入的密码不一致", panel.tips.GetComponentInChildren<UILabel>().text);
        }
        Assert.True(EngineLoop.RunUntil(() => SystemManager.Username == "carol", 10f));
        Assert.Equal("pw", server.Accounts["carol"]);
        // The registered name and password are saved, and the client then logs in with them.
        Assert.Equal(new[] { "carol", "pw" }, LoginPanel.GetAccountName());
    }

    [Fact]
    public void TheSdkLoginAnswersWithTheAccountAndEntersTheWorldOnMap1AndAPaymentAnswersUnpaid()
    {
        // With isLoginSDK set, the panel takes the account from the connector, logs in without the
        // form and enters the world.
        AToUConnector_Basic.account = "sdkuser";
        LoginPanel panel = Open(null, "isLoginSDK=true");
        Assert.True(EngineLoop.RunUntil(() => SystemManager.Username == "sdkuser", 5f));
        uint cid = Reply<s2c_ret_login>().chas[0].cid;
        Assert.False(panel.bg.activeSelf);
        Reply<s2c_join_world_res>();
        Assert.Equal((cid, "sdkuser", 1u), (PlayerManager.characterInfo.cid, PlayerManager.characterInfo.name, MapManager.Instance.currentId));
        Assert.Equal((1u, 0u), (PlayerManager.characterInfo.iron_shield.line, PlayerManager.characterInfo.pro_shield.line_lvl));

        SdkAnswers answers = PlatformSdkManager.Instance.gameObject.AddComponent<SdkAnswers>();
        // Each answer follows the paid flag at the time of its call: unpaid for item 1 and paid
        // for item 2, each carrying its request payload.
        PlatformSdkManager.Instance.Connector.ExchangeGoods("{\"itemID\": \"1\"}");
        AToUConnector_Basic.paid = true;
        PlatformSdkManager.Instance.Connector.ExchangeGoods("{\"itemID\": \"2\"}");
        Assert.Equal(new[] { "unpaid {\"itemID\": \"1\"}", "paid {\"itemID\": \"2\"}" }, answers.got);
    }

    [Fact]
    public void TheAnnouncementShowsItsTitlesAndTexts()
    {
        // Clearing the flag lets the announcement show again in this run.
        LoginPanel.AnouncementShowed = false;
        LoginPanel panel = Open();
        Assert.True(EngineLoop.RunUntil(() => panel.notice.activeSelf, 5f));
        Assert.Equal(new[] { "T1", "T2" }, panel.ButtonLable.Take(2).Select(l => l.text));
        // Only two entries exist, so the third title button's parent stays hidden. The first
        // entry's text shows at first, and clicking the second title switches to its text.
        Assert.False(panel.ButtonLable[2].transform.parent.gameObject.activeSelf);
        Assert.Equal("C1", panel.AnounceMentContent.text);
        panel.ClickAnounceButton(panel.ButtonLable[1].transform.parent.gameObject);
        Assert.Equal("C2", panel.AnounceMentContent.text);
    }
}
