/*
 * Tests the skill panel's five pages, its upgrade popup and the cloak tip against a client
 * connected to a loopback listener that stands in for the game server. Open logs in a level-60
 * career-1 character, seeds the skill and book lists, refreshes the panel and shows it; the tests
 * then click tiles and tabs through UICamera. Sent drains whatever the client wrote and splits it
 * into frames, so every test can check exactly which requests went out. Replies are either decoded
 * directly through MessagePortalAttribute or pushed onto the socket and awaited with
 * EngineLoop.RunUntil. The client's handle and both sockets are closed in Dispose after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Cross;
using NetSocket.Request;
using NetworkManager;
using UnityEngine;
using Xunit;

/// <summary>
/// The skill panel (GUIManager.SkillPanel): its five pages, the skill tiles, the upgrade popup and
/// the cloak tip, opened as the game opens it, with the server's lists handed on as MsgManager's
/// skill handlers hand them; the requests are read at the server's end of the connection.
/// </summary>
public class SkillPanelTests : IDisposable
{
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    /// <summary>
    /// Stays null until Open, or a test, accepts the client; Dispose checks for that.
    /// </summary>
    TcpClient server;

    public void Dispose()
    {
        ClientHandle.Close();
        if (server != null) server.Close();
        listener.Stop();
    }

    /// <summary>The request frames the client sent since the last call.</summary>
    List<byte[]> Sent()
    {
        // The 150 ms wait gives the client time to write; after that, every byte available is
        // taken.
        Thread.Sleep(150);
        var bytes = new List<byte>();
        var buf = new byte[4096];
        while (server.Available > 0) bytes.AddRange(buf.Take(server.GetStream().Read(buf, 0, buf.Length)));
        var frames = new List<byte[]>();
        // Each frame starts with its whole length in the low 14 bits of two little-endian bytes,
        // so at jumps by that length. Bytes 0x0A 0x00 make a 10-byte frame.
        for (int at = 0; at < bytes.Count; at += (bytes[at] | bytes[at + 1] << 8) & 0x3FFF)
            frames.Add(bytes.Skip(at).Take((bytes[at] | bytes[at + 1] << 8) & 0x3FFF).ToArray());
        return frames;
    }

    static string Tip(string name) { return GUIManager.Instance.GetPanelObj(name).GetComponent<UILabel>().text; }

    /// <summary>Level 60, career 1 (career level 14); the lists arrive at login, then the panel opens.</summary>
    PlayerSkills Open()
    {
        Play.Start();
        listener.Start();
        Assert.True(ClientHandle.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
        server = listener.AcceptTcpClient();
        // Experience is set so that some upgrades are payable: qexp 5 against a cost of 1, skexp
        // 1000 against 200.
        PlayerManager.characterInfo = new RoleInfo { level = 60, carr = 1, camp = 1, carrlvl = 14, qexp = 5, tfexp = 3, skexp = 1000, gold = 5000 };
        PlayerManager.bagPacks = new BagPacks();
        SkillsData data = GameDataManager.skillData = new SkillsData();
        foreach (uint[] s in new[] { new uint[] { 101, 2 }, new uint[] { 201, 1 }, new uint[] { 401, 1 }, new uint[] { 501, 1 }, new uint[] { 503, 3 } })
            data.get_skill_list()[s[0]] = new skillsInfo { skid = s[0], sklvl = s[1] };
        data.get_book_list()[11] = new skillbooks { bkid = 11, bk_lvl = 1 };
        data.get_book_list()[21] = new skillbooks { bkid = 21, bk_lvl = 1 };
        PlayerSkills panel = GUIManager.SkillPanel;
        // The lists are handed to the panel before ShowPad, as they would arrive at login.
        panel.refreshSkillList(data.get_skill_list());
        panel.refreshBookList(data.get_book_list());
        panel.ShowPad(true);
        // One frame lets the shown panel lay out its pages before the test reads them.
        EngineLoop.Frame(0.02f);
        return panel;
    }

    static void Click(Component c) { Click(c.gameObject); }
    static void Click(GameObject go) { UICamera.Notify(go, "OnClick", null); }
    static void Tab(UIToggle tab) { Click(tab); EngineLoop.Frame(0.02f); }
    /// <summary>
    /// Holding works through NGUI's OnPress on the tile's Mlus object, with true for down and false
    /// for up.
    /// </summary>
    static void Hold(skillprefab tile, bool down) { UICamera.Notify(tile.Mlus, "OnPress", down); }
    static skillprefab Tile(Component page, string name) { return page.GetComponentsInChildren<skillprefab>().Single(t => t.SkillName.text == name); }
    static GameObject Child(Component c, string path) { return c.transform.Find(path).gameObject; }
    static void Give(uint id, uint tpid, uint cnt) { PlayerManager.bagPacks.BagItemPackIndexs[id] = new BagItem { info = new ItemInfo { id = id, tpid = tpid, cnt = cnt } }; }

    /// <summary>A c2s_skexp_up's optional skid, tp and bkid (-1 when unset), read from its frame.</summary>
    static int[] SkillUp(byte[] frame)
    {
        // Byte 2 is the code byte of the upgrade request; bytes 0 and 1 are the length.
        Assert.Equal(90, frame[2]);
        BitsArray b = new BitsArray(frame.Skip(3).ToArray());
        // Each field is preceded by a presence bool and has a width of 12, 4 or 12 bits. An absent
        // field reads as -1, so a skill-only upgrade gives {101, -1, -1}.
        return new[] { 12, 4, 12 }.Select(w => b.read_bool() ? (int)b.read_uint(w) : -1).ToArray();
    }

    /// <summary>The bits of (value, width) pairs.</summary>
    static BitsArray Bits(int[] fieldsAndWidths)
    {
        BitsArray w = new BitsArray();
        for (int i = 0; i < fieldsAndWidths.Length; i += 2) w.write_uint((uint)fieldsAndWidths[i], fieldsAndWidths[i + 1]);
        return w;
    }

    static T Reply<T>(ushort id, params int[] fieldsAndWidths) where T : Protocol_base
    {
        BitsArray w = Bits(fieldsAndWidths);
        // Create builds the message registered for the id; IsType fails if that id belongs to
        // another type.
        T m = Assert.IsType<T>(MessagePortalAttribute.Create(id));
        m.readbyte(new BitsArray(w.byte_ary.Take((int)w.get_byte_size()).ToArray()));
        return m;
    }

    /// <summary>A reply's frame made of (value, width) pairs, as the game server sends it.</summary>
    static byte[] Frame(ushort id, params int[] fieldsAndWidths)
    {
        return Protocol_base.make_pkg(id, Bits(fieldsAndWidths));
    }

    void Push(ushort id, params int[] fieldsAndWidths) { server.GetStream().Write(Frame(id, fieldsAndWidths)); }

    [Fact]
    public void ListsFromTheServerFillThePagesWithRedDots()
    {
        PlayerSkills panel = Open();
        // Opening the panel sends exactly one request: the skill-info ask.
        Assert.Equal(new c2s_get_skill_info().writebyte(), Assert.Single(Sent()));
        skillprefab[] tiles = panel.qiSkillPage.GetComponentsInChildren<skillprefab>();
        Assert.Equal(new[] { "内息", "护体", "归元" }, tiles.Select(t => t.SkillName.text));
        Assert.Equal("2/20", tiles[0].SkillLevel.text);
        // The plus marker is shown on the tiles that can be upgraded now: 内息 and 归元.
        Assert.Equal(new[] { true, false, true }, tiles.Select(t => t.Mlus.activeSelf));
        Assert.Equal("5", panel.QiSkillQexp.text);

        // The server's answer to the panel's ask raises 内息 to 3, which opens 护体.
        var answer = new BitsArray();
        // The answer lists 5 skills. Each takes six fields of 12, 16, 16, 16, 16 and 12 bits, with
        // the id and level in the third and fourth.
        answer.write_uint(5, 8);
        foreach (uint[] sk in new[] { new uint[] { 101, 3 }, new uint[] { 201, 1 }, new uint[] { 401, 1 }, new uint[] { 501, 1 }, new uint[] { 503, 3 } })
            foreach (var (v, w) in new[] { (0u, 12), (0u, 16), (sk[0], 16), (sk[1], 16), (0u, 16), (0u, 12) }) answer.write_uint(v, w);
        // Then 2 books, each a 12-bit id and a 16-bit level.
        answer.write_uint(2, 8);
        foreach (uint bk in new uint[] { 11, 21 }) { answer.write_uint(bk, 12); answer.write_uint(1, 16); }
        server.GetStream().Write(Protocol_base.make_pkg(s2c_get_skill_info_res.t_msg_type, answer));
        // The answer comes over the socket, so frames run until 内息 shows level 3, and only then is
        // 护体's marker checked.
        Assert.True(EngineLoop.RunUntil(() => tiles[0].SkillLevel.text == "3/20", 5f));
        Assert.True(tiles[1].Mlus.activeSelf);

        Tab(panel.AttSkillTog);
        GuiSkillTemple[] books = panel.ShowATTTipPanel.GetComponentsInChildren<GuiSkillTemple>();
        Assert.Equal(new[] { "剑诀 1", "破军诀 锁定" }, books.Select(b => b.bookName.text + " " + b.bookLevel.text));
        // The first book's first bar reads 0.5.
        Assert.Equal(0.5f, books[0].bars[0].value);
        Assert.Equal("剑诀", panel.ShowATTTipPanel.levelName.text);
        Assert.Equal("[2C7400]1000/200", panel.ShowATTTipPanel.needSkexp.text);
        Tab(panel.AuxSkillTog);
        Assert.Equal("回春诀", panel.ShowASSTipPanel.GetComponentsInChildren<GuiSkillTemple>().Single().bookName.text);

        Assert.True(panel.CheckRedPoint());
        Assert.True(panel.QiPoint.activeSelf && panel.AttPoint.activeSelf && panel.AuxPoint.activeSelf);
        RoleInfo me = PlayerManager.characterInfo;
        me.level = 35;
        me.qexp = 0;
        me.skexp = 0;
        // Level 35 with no qigong or skill experience leaves nothing to upgrade, so all three page
        // dots go off.
        Assert.False(panel.CheckRedPoint());
        Assert.False(panel.QiPoint.activeSelf || panel.AttPoint.activeSelf || panel.AuxPoint.activeSelf);
    }

    [Fact]
    public void UpgradeQiSkillOnceAndHeldUpgradeABookAndTakeNewOnes()
    {
        PlayerSkills panel = Open();
        Sent();
        skillprefab neixi = Tile(panel.qiSkillPage, "内息");
        Click(neixi);
        skillprefabpanel popup = panel.SkillPrefabPanel;
        Assert.Equal("[2c7400]5/1", popup.NeedQEXP.text);
        Click(popup.upgradeBtn);
        // One click on the popup's button sends one upgrade for skill 101 and nothing else.
        Assert.Equal(new[] { 101, -1, -1 }, SkillUp(Assert.Single(Sent())));

        Hold(neixi, true);
        EngineLoop.Run(0.7f, 0.1f);
        List<byte[]> held = Sent();
        // Holding for 0.7 s repeats the request on a timer; the frame steps allow 2 or 3 repeats.
        Assert.InRange(held.Count, 2, 3);
        Assert.All(held, f => Assert.Equal(101, SkillUp(f)[0]));
        Hold(neixi, false);
        EngineLoop.Run(1f, 0.1f);
        // Releasing stops the repeats: a further second sends nothing.
        Assert.Empty(Sent());
        // Held to the end: one request a level that the qigong experience pays for.
        PlayerManager.characterInfo.qexp = 2;
        Hold(neixi, true);
        EngineLoop.Run(2f, 0.1f);
        Hold(neixi, false);
        // With qexp 2 and a cost of 1, a 2-second hold sends only 2 requests.
        Assert.Equal(2, Sent().Count);

        Give(1, 8001, 2);
        Tab(panel.AttSkillTog);
        Click(Child(panel.ShowATTTipPanel, "Practice"));
        // With two of item 8001 in the bag, Practice sends no skill but tp 2 and book 11.
        Assert.Equal(new[] { -1, 2, 11 }, SkillUp(Assert.Single(Sent())));

        panel.addNewBook(Reply<s2c_skillup_res>(50087, 12, 12, 1, 16));
        Assert.Equal("1", panel.ShowATTTipPanel.GetComponentsInChildren<GuiSkillTemple>()[1].bookLevel.text);
        // The learned skill's fields follow the skill layout above, with 102 at level 1.
        panel.addNewSkill(Reply<s2c_skill_learn>(50088, 0, 12, 0, 16, 102, 16, 1, 16, 0, 16, 0, 12));
        Tab(panel.QiSkillTog);
        Assert.Equal("1/20", Tile(panel.qiSkillPage, "护体").SkillLevel.text);

        // The server's answer to an upgrade repaints the tile, the open popup and the qigong experience.
        Click(Tile(panel.qiSkillPage, "内息"));
        Push(s2c_skill_learn.t_msg_type, 0, 12, 0, 16, 101, 16, 3, 16, 0, 16, 0, 12);
        // The qigong change comes as a 24-bit value applied to the current qexp, which goes from 2
        // to 1 here.
        Push(s2c_skexp_change.t_msg_type, -1, 24, 1, 1, 1, 4);
        // The skill reply and the experience change come over the socket, so frames run until the
        // experience label updates; the tile and popup are then checked.
        Assert.True(EngineLoop.RunUntil(() => panel.QiSkillQexp.text == "1", 5f));
        Assert.Equal(new[] { "3/20", "3级", "4级" }, new[] { Tile(panel.qiSkillPage, "内息").SkillLevel, popup.CurSkillLevel, popup.NextSkillLevel }.Select(l => l.text));
    }

    [Fact]
    public void EnteringTheWorldAsksTheSkillsSoThePanelOpensOnTheBooks()
    {
        Play.Start();
        listener.Start();
        Assert.True(ClientHandle.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
        server = listener.AcceptTcpClient();
        GameDataManager.skillData = new SkillsData();
        // The world entry on map 1, the rest zero.
        Push(s2c_join_world_res.t_msg_type, new[] { 0, 28, 0, 24, 0, 24, 1, 12 }.Concat(Enumerable.Repeat(new[] { 0, 32 }, 120).SelectMany(f => f)).ToArray());
        // Entering the world makes the client send its skill-info ask without the panel being
        // open.
        Assert.True(EngineLoop.RunUntil(() => server.Available > 0, 5f));
        Assert.Equal(new c2s_get_skill_info().writebyte(), Assert.Single(Sent()));
        // The character as the zeroed entry left it, made level 60, career 1 of camp 1.
        RoleInfo me = PlayerManager.characterInfo;
        (me.level, me.carr, me.camp, me.carrlvl) = (60, 1, 1, 14);
        // No skills and two books, 11 and 21, each at level 1.
        Push(s2c_get_skill_info_res.t_msg_type, 0, 8, 2, 8, 11, 12, 1, 16, 21, 12, 1, 16);
        Assert.True(EngineLoop.RunUntil(() => GameDataManager.skillData.get_book_list().Count == 2, 5f));

        PlayerSkills panel = GUIManager.SkillPanel;
        panel.ShowPad(true);
        EngineLoop.Frame(0.02f);
        Tab(panel.AttSkillTog);
        Assert.Equal(new[] { "剑诀 1", "破军诀 锁定" }, panel.ShowATTTipPanel.GetComponentsInChildren<GuiSkillTemple>().Select(b => b.bookName.text + " " + b.bookLevel.text));
    }

    [Fact]
    public void ASkillInfoForACampWithNoBookListLetsTheReplyAfterItThrough()
    {
        PlayerSkills panel = Open();
        PlayerManager.characterInfo.camp = 0;
        // The skill info (no skills, no books) and a qigong experience change, in one write.
        server.GetStream().Write(Frame(s2c_get_skill_info_res.t_msg_type, 0, 8, 0, 8).Concat(Frame(s2c_skexp_change.t_msg_type, 2, 24, 1, 1, 1, 4)).ToArray());
        Assert.True(EngineLoop.RunUntil(() => panel.QiSkillQexp.text == "7", 5f));
    }

    [Fact]
    public void WhatIsMissingIsNamedAndNothingIsSent()
    {
        PlayerSkills panel = Open();
        Tab(panel.AttSkillTog);
        Sent();
        GameObject practice = Child(panel.ShowATTTipPanel, "Practice");
        Click(practice);
        // Without the book's item in the bag, Practice names the missing item, and the panel's
        // playTween object stays active.
        Assert.Equal("道具不足，无法升级", Tip("PopTipMessage"));
        Assert.True(panel.playTween.gameObject.activeSelf);
        PlayerManager.characterInfo.skexp = 100;
        Click(practice);
        // With the item still missing and skexp 100, below the 200 needed, the tip names the skill
        // experience instead.
        Assert.Equal("技能经验不足，无法升级", Tip("PopTipMessage"));

        // The popup stays open while the experience is spent elsewhere; its button greys and takes no click.
        Tab(panel.QiSkillTog);
        Click(Tile(panel.qiSkillPage, "内息"));
        PlayerManager.characterInfo.qexp = 0;
        // Refreshqexp repaints the open popup from the changed experience: red 0 of 1 and a greyed
        // button.
        panel.SkillPrefabPanel.Refreshqexp();
        Assert.Equal("[f90808]0/1", panel.SkillPrefabPanel.NeedQEXP.text);
        Assert.True(panel.SkillPrefabPanel.GreyupgradeBtn.activeSelf);
        Click(panel.SkillPrefabPanel.upgradeBtn);
        Assert.Equal("技能经验不足，无法升级", Tip("PopTipMessage"));

        Tab(panel.ImSkillTog);
        Click(Tile(panel.ImSkillPage.transform, "仙力"));
        PlayerManager.characterInfo.tfexp = 1;
        GUIManager.Instance.GetPanelObj("PopTipMessage").GetComponent<UILabel>().text = "";
        Click(panel.SkillPrefabPanel.upgradeBtn);
        Assert.Equal("修为不足，无法升级", Tip("PopTipMessage"));
        // The only frame since the drain is a skill-info ask; none of the refused upgrades went
        // out.
        Assert.Equal(new[] { new c2s_get_skill_info().writebyte() }, Sent());
    }

    [Fact]
    public void ResetExperienceAndTheCloakAndImmortalPages()
    {
        PlayerSkills panel = Open();
        Sent();
        GameObject resetQexp = Child(panel.qiSkillPage, "ResetQexp");
        Click(resetQexp);
        // Without the reset item, the click opens the shop's second pad, which names 洗髓丹.
        Assert.Equal("洗髓丹", Tip("ShopSecondPad"));
        Give(7, 9001, 1);
        Click(resetQexp);
        Transform dialog = GUIManager.Instance.GetPanelObj("DialogTip").transform;
        Assert.Contains("洗髓丹", dialog.Find("Text").GetComponent<UILabel>().text);
        Click(dialog.Find("Yes").gameObject);
        // With item 9001 held as bag id 7, the confirmed dialog sends a use of bag item 7.
        Assert.Equal(new c2s_use_uitem { id = 7 }.writebyte(), Assert.Single(Sent()));

        Tab(panel.ImSkillTog);
        Click(Child(panel.ImSkillPage.transform, "ResetTfexp"));
        Assert.Equal("天缘丹", Tip("ShopSecondPad"));
        Assert.Equal("3", panel.Tfexplab.text);
        // Each immortal group lists its tiles as name and level over the top level: 仙体 is already
        // at its top level of 3.
        Assert.Equal(new[] { "仙缘·一 仙力 1/3", "仙缘·二 仙体 3/3" }, panel.ImmortalSkList.Select(g => g.title.text + " " + string.Join(",", g.GetComponentsInChildren<skillprefab>().Select(t => t.SkillName.text + " " + t.SkillLevel.text))));

        Tab(panel.CloakSkillTog);
        Assert.Equal(new[] { "披风护体 1" }, panel.CloakActiveList.GetComponentsInChildren<skillCloakprefab>().Select(b => b.skillName.text + " " + b.skillLevel.text));
        Assert.Equal(new[] { "披风闪避", "披风反击" }, panel.CloakInActiveList.GetComponentsInChildren<skillCloakprefab>().Select(b => b.skillName.text));
        Assert.False(panel.NoCloakSkillMsg.activeSelf);
        // No cloak skill is named, so the name label shows 暂无.
        Assert.Equal("暂无", panel.CloakSkillName.text);
    }

    [Fact]
    public void PopupAndTipShowLevelCostAndNextLevelButNonePastTheTop()
    {
        PlayerSkills panel = Open();
        Click(Tile(panel.qiSkillPage, "内息"));
        skillprefabpanel popup = panel.SkillPrefabPanel;
        Assert.Equal(new[] { "2级", "3级", "攻击+20", "攻击+30", "[2c7400]5/1", "升 级" },
            new[] { popup.CurSkillLevel, popup.NextSkillLevel, popup.CurSkillTip, popup.NextSkillTip, popup.NeedQEXP, popup.btnName }.Select(l => l.text));
        Assert.False(popup.MaxLabel.gameObject.activeSelf);

        Tab(panel.ImSkillTog);
        Click(Tile(panel.ImSkillPage.transform, "仙体"));
        Assert.Equal("3级", popup.CurSkillLevel.text);
        // At the top level the popup shows no next level, 无 as the next effect, the max label, and
        // no upgrade button.
        Assert.Equal("", popup.NextSkillLevel.text);
        Assert.Equal("无", popup.NextSkillTip.text);
        Assert.True(popup.MaxLabel.gameObject.activeSelf);
        Assert.False(popup.upgradeBtn.activeSelf);

        Tab(panel.CloakSkillTog);
        CloakTips tip = panel.CloakShowTips;
        Click(panel.CloakInActiveList.GetComponentsInChildren<skillCloakprefab>()[0]);
        Assert.True(tip.gameObject.activeSelf);
        // An inactive cloak skill shows its next level and a link text; an active one shows its
        // current value and no link.
        Assert.Equal(new[] { "披风闪避", "下一级：披风闪避+2", "前往心诀" }, new[] { tip.uilabelTitle, tip.uiexplain, tip.lab_url }.Select(l => l.text));
        Click(panel.CloakActiveList.GetComponentsInChildren<skillCloakprefab>()[0]);
        Assert.Equal(new[] { "披风护体", "当前：披风护体+30", "" }, new[] { tip.uilabelTitle, tip.uiexplain, tip.lab_url }.Select(l => l.text));
    }

    [Fact]
    public void SkillEditorEditsTheCameraShakeAndMoveTheSkillPlays()
    {
        Play.Start();
        PlayerSkillEditor editor = new GameObject("SkillEditor").AddComponent<PlayerSkillEditor>();
        editor.skillid = 1001;
        editor.ReadSkillInfo();
        Assert.Equal(new[] { 7, 8 }, editor.shakeInfoList.Select(s => s.ShakeLevel));
        Assert.Equal(3, editor.cameraviewInfo.CameraMoveID);
        editor.shakeInfoList[0].ShakeAmountX = 2f;
        editor.cameraviewInfo.ToSpeed = 3f;
        // Changing the editor's entries changes what the database returns for shake 7 and camera
        // view 3.
        Assert.Equal(2f, SystemManager.database.GetShakeParam(7).ShakeAmountX);
        Assert.Equal(3f, SystemManager.database.GetCameraViewParam(3).ToSpeed);
        editor.skillid = 9;
        editor.ReadSkillInfo();
        // Skill 9 has no shakes, so reading it empties the list left by skill 1001.
        Assert.Empty(editor.shakeInfoList);
    }
}
