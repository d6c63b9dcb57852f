/*
 * Plays the trade, mail and quiz panels end to end. ShopTests.Server, together with Reply from the
 * static import, reads the requests the client sends and pushes server messages. Other replies are
 * built with Reply and handed straight to the data classes' handlers. Small helpers click NGUI
 * objects, confirm the dialog, read the tip label, find bag slots by item id and fill the bag.
 * Each test begins with Play.Start and keeps a Server until its end. Where a test closes with
 * server.Idle, any request it did not read fails it.
 */
using System.Linq;
using Cross;
using NetSocket;
using NetSocket.Request;
using UnityEngine;
using Xunit;
using static ShopTests;

/// <summary>
/// The trade, mail and quiz panels, opened as the game opens them; requests are read where the
/// game server would get them, replies decoded by their readbyte and handed to the data method
/// that MsgManager's handler calls.
/// </summary>
public class TradeMailQuizTests
{
    static void Click(GameObject go) => UICamera.Notify(go, "OnClick", null);

    /// <summary>
    /// Clicks the child found at the given transform path under root.
    /// </summary>
    static void Click(GameObject root, string path) => Click(root.transform.Find(path).gameObject);

    /// <summary>
    /// Confirms the shared DialogTip by clicking its Yes child.
    /// </summary>
    static void Yes() => Click(GUIManager.Instance.GetPanelObj("DialogTip").transform.Find("Yes").gameObject);

    /// <summary>
    /// Text of the shared pop-up tip label, where refusals are reported.
    /// </summary>
    static string Tip() => GUIManager.Instance.GetPanelObj("PopTipMessage").GetComponent<UILabel>().text;

    /// <summary>
    /// Includes inactive children and skips empty slots. Returns null when no slot holds that item
    /// id.
    /// </summary>
    static GuiBagItem Slot(GameObject bar, uint id) =>
        bar.GetComponentsInChildren<GuiBagItem>(true).FirstOrDefault(s => s.bagItem != null && s.bagItem.info.id == id);

    /// <summary>
    /// Replaces the bag's contents with the given items, keyed by item id, and sets 60 open slots.
    /// This 60 is the denominator in the trade panel's capacity label.
    /// </summary>
    static void Bag(params (uint id, uint tpid, uint cnt, bool bnd)[] items)
    {
        PlayerManager.bagPacks.bagOpenCount = 60;
        PlayerManager.bagPacks.BagItemPackIndexs.Clear();
        foreach (var i in items)
        {
            BagItem item = BagItem.Create(BagItemType.Generic);
            item.Init(new BaseItemInfo { id = i.id, tpid = i.tpid, cnt = i.cnt, bnd = i.bnd });
            PlayerManager.bagPacks.BagItemPackIndexs[i.id] = item;
        }
    }

    [Fact]
    public void TradeFromAnotherPlayersRequestToDoneAndCancel()
    {
        Play.Start();
        using var server = new Server();
        PlayerManager.characterInfo.cid = 1;
        PlayerManager.characterInfo.gold = 100;
        // Three items: a single item 101, a stack of five as item 102, and a bound item 103.
        Bag((101, 3101, 1, false), (102, 3201, 5, false), (103, 3301, 1, true));
        RemotePlayerManager.Instance.RemotePlayerInfos[2] = new RemotePlayerInfo { cid = 2, name = "Bob", level = 55, carr = 1, camp = 2 };
        TradeData data = GameDataManager.tradeData;

        // The same request is pushed twice, and only one row appears for it.
        server.Push<s2c_trade_req>(2, 24, "Bob");
        server.Push<s2c_trade_req>(2, 24, "Bob");
        Pad_Trade pad = GUIManager.TradPanel;
        Assert.True(EngineLoop.RunUntil(() => pad.tradeApply.activeInHierarchy, 5f));
        // Runs 0.2 s more so the second push is handled before the rows are counted.
        EngineLoop.RunUntil(() => false, 0.2f);
        Transform row = Assert.Single(pad.applyGrid.transform.Cast<Transform>());
        // Bob's carr 1, unset sex 0 and camp 2 give head_1_0_2.
        Assert.Equal("head_1_0_2", row.Find("headSprite").GetComponent<UISprite>().spriteName);
        Click(pad.tradeApply, "Agree");
        // Bob's 24-bit cid followed by true from the Agree button.
        BitsArray b = server.Next(c2s_trade_req_confirm.t_msg_type);
        Assert.Equal(2u, b.read_uint(24));
        Assert.True(b.read_bool());
        // the handled request is answered once
        Click(pad.tradeApply, "Agree");
        Assert.True(server.Idle());

        // The confirm reply is handled directly and opens the trade page with Bob as the other
        // side.
        data.on_trade_req_confirm(Reply<s2c_trade_req_confirm_res>(2, 24, "Bob", true));
        EngineLoop.Frame(0f);
        Assert.True(pad.trade.activeInHierarchy);
        Assert.Equal("Bob", pad.oppName.text);
        // The bag count under each filter: 2 for all items, 1 for equipment, and back to 2.
        Assert.Equal("2/60", pad.capLabel.text);
        Click(pad.toggleEquip.gameObject);
        Assert.Equal("1/60", pad.capLabel.text);
        Click(pad.toggleAll.gameObject);
        Assert.Equal("2/60", pad.capLabel.text);

        // A single item goes to the trade; a stack opens the split panel, which offers it whole.
        Click(Slot(pad.bagObj, 101).gameObject);
        // The first bool is false for items and true for gold, as the gold request below shows. It
        // is followed by a bool, a 7-bit count and the 32-bit item id.
        b = server.Next(c2s_trade_add_itm.t_msg_type);
        Assert.False(b.read_bool());
        Assert.True(b.read_bool());
        Assert.Equal(1u, b.read_uint(7));
        Assert.Equal(101u, b.read_uint(32));
        Click(Slot(pad.bagObj, 102).gameObject);
        // Item 102 is a stack of five, so clicking it opens the split panel instead of sending.
        Assert.True(pad.splitObj.activeSelf);
        Click(pad.splitObj, "All");
        b = server.Next(c2s_trade_add_itm.t_msg_type);
        b.read_bool();
        b.read_bool();
        b.read_uint(7);
        Assert.Equal(102u, b.read_uint(32));
        // 2 of the 5 are split off; the server's new stack goes to the trade.
        Click(Slot(pad.bagObj, 102).gameObject);
        // One Add click sets the split count to 2, which Ok sends with item 102.
        Click(pad.splitObj, "Add");
        Click(pad.splitObj, "Ok");
        b = server.Next(c2s_split_item.t_msg_type);
        Assert.Equal((102u, 2u), (b.read_uint(32), b.read_uint(10)));
        // The reply leaves item 102 with 3 (5 - 2) and creates item 104 with 2. The client then
        // offers 104 to the trade.
        server.Push<s2c_split_item_res>(1, 16, 102, 32, 3, 10, 104, 32, 2, 10);
        // Gives the pushed reply time to be handled before reading the add request it causes.
        EngineLoop.RunUntil(() => false, 0.2f);
        b = server.Next(c2s_trade_add_itm.t_msg_type);
        b.read_bool();
        b.read_bool();
        b.read_uint(7);
        Assert.Equal(104u, b.read_uint(32));
        // cid 1 is the player, so this echo places item 101 on the player's side.
        data.on_trade_add_itm(Reply<s2c_trade_add_itm>(1, 24, false, true, 1, 7, 101, 32, 3101, 16, 1, 10, false, false));
        Assert.Equal(101u, pad.bottemRight.GetComponentsInChildren<GuiBagItem>()[0].bagItem.info.id);
        // An item already offered is greyed in the bag.
        Assert.Equal(Color.gray, Slot(pad.bagObj, 101).icon.color);

        // Gold: 60 of the 100 held goes; 50 more would be over what the player has.
        Click(pad.trade, "GoldBtn");
        // The amount is set on the input directly rather than typed.
        pad.playerGoldInput.value = "60";
        Click(pad.goldInputPanel, "Sure");
        b = server.Next(c2s_trade_add_itm.t_msg_type);
        Assert.True(b.read_bool());
        Assert.Equal(60u, b.read_uint(32));
        Assert.False(b.read_bool());
        // The echo of the player's gold fills the player's own gold field.
        data.on_trade_add_itm(Reply<s2c_trade_add_itm>(1, 24, true, 60, 32, false));
        Assert.Equal("60", pad.myGoldPut.value);
        Click(pad.trade, "GoldBtn");
        pad.playerGoldInput.value = "50";
        Click(pad.goldInputPanel, "Sure");
        // 60 already offered plus 50 is 110, more than the 100 held, so only a tip is shown.
        Assert.Equal("金币不足", Tip());

        Click(pad.lockBtn);
        server.Next(c2s_trade_lock.t_msg_type);
        // The player's own lock hides the lock button.
        data.on_trade_lock_state(Reply<s2c_trade_lock_state>(1, 24, true));
        Assert.False(pad.lockBtn.activeSelf);
        // cid 2's message carries gold 30 and item 201, shown on the other side.
        data.on_trade_add_itm(Reply<s2c_trade_add_itm>(2, 24, true, 30, 32, true, 1, 7, 201, 32, 3101, 16, 1, 10, false, false));
        Assert.Equal("30", pad.goldNum.text);
        Assert.Equal(201u, pad.topRight.GetComponentsInChildren<GuiBagItem>()[0].bagItem.info.id);
        // Removing item 201 leaves its slot empty.
        data.on_trade_rmv_itm(Reply<s2c_trade_rmv_itm>(2, 24, true, 1, 7, 201, 32));
        Assert.Null(pad.topRight.GetComponentsInChildren<GuiBagItem>()[0].bagItem);
        // With only the player locked, the trade button is disabled.
        Assert.False(pad.tradeBtnButton.isEnabled);
        data.on_trade_lock_state(Reply<s2c_trade_lock_state>(2, 24, true));
        Assert.True(pad.lockMask.activeSelf);
        // Once cid 2 has locked too, the trade button sends the done request after the dialog is
        // confirmed.
        Click(pad.tradeBtnButton.gameObject);
        Yes();
        server.Next(c2s_trade_done.t_msg_type);

        // Closing cancels on the server and hides the panel.
        Click(pad.trade, "Close");
        server.Next(c2s_cancel_trade.t_msg_type);
        Assert.False(pad.IsShow());
        // The pad can reopen from a new confirm, and the server's cancel closes it.
        data.on_trade_req_confirm(Reply<s2c_trade_req_confirm_res>(2, 24, "Bob", true));
        Assert.True(pad.IsShow());
        data.on_cancel_trade(new s2c_cancel_trade_res());
        Assert.False(pad.IsShow());
        Assert.True(server.Idle());
    }

    /// <summary>
    /// Builds a mail list reply. Each number is followed by its bit width: glbmail in 2 bits and
    /// the count in 8, then per mail an id, a zero byte, the time, the title "t" plus the id, a
    /// 24-bit zero, the flag and the item count.
    /// </summary>
    static s2c_get_mail_list MailList(uint glbmail, params (uint id, uint tm, uint flag, uint itms)[] mails) =>
        Reply<s2c_get_mail_list>(new object[] { glbmail, 2, mails.Length, 8 }.Concat(mails.SelectMany(m =>
            new object[] { m.id, 32, 0, 8, m.tm, 32, "t" + m.id, 0, 24, m.flag, 8, m.itms, 8 })).ToArray());

    [Fact]
    public void MailListOpenTakeAndDeleteWithTheRedDotOnUnreadMail()
    {
        Play.Start();
        using var server = new Server();
        MailData data = GameDataManager.mailData;
        uint now = (uint)(Connection.cur_server_tm / 1000);
        // Mail 11 is three days and a minute old with flag 1. Mail 12 is a minute old with flag 0
        // and one item. The second list with glbmail 1 adds mail 21 rather than replacing the
        // first.
        data.on_get_mail_list(MailList(0, (11, now - 3 * 86400 - 60, 1, 0), (12, now - 60, 0, 1)));
        data.on_get_mail_list(MailList(1, (21, now - 120, 1, 0)));
        mailPanel pad = GUIManager.MailPanel;
        // Mail 12, with flag 0, keeps the red dot on.
        Assert.True(pad.RedPoint[1].activeSelf);

        pad.ShowPad(true);
        EngineLoop.Frame(0f);
        template_mail[] rows = pad.mailParant.GetComponentsInChildren<template_mail>();
        // Not ordered by time alone: 21 is older than 12 yet comes first.
        Assert.Equal(new uint[] { 21, 12, 11 }, rows.Select(r => r.id));
        // The day label for mail 11 at three days and a minute old is 7天. An eleven-day-old time
        // gives 0天.
        Assert.Equal("7天", rows[2].dayText.text);
        Assert.Equal("0天", pad.getMailDay(now - 11 * 86400));
        // Opening the pad requests the first row's mail, 21.
        Assert.Equal(21u, server.Next(c2s_get_mail.t_msg_type).read_uint(32));

        Click(rows[1].gameObject);
        BitsArray b = server.Next(c2s_get_mail.t_msg_type);
        Assert.Equal(12u, b.read_uint(32));
        // The body arrives with a literal backslash-n.
        data.on_get_mail(Reply<s2c_get_mail>(12, 32, 0, 2, now - 60, 32, "hello", "a\\nb", 0, 24, "", 1, 8, 1, 8,
            true, 0, 32, 500, 32, 1, 10, 1612, 16, 2, 12, 0, 10));
        Assert.Equal("hello", pad.mailTitle.text);
        // The literal \n is shown as a real line break.
        Assert.Equal("a" + System.Environment.NewLine + "b", pad.mailDesc.text);
        // The gold attachment uses the gld sprite, and item 1612 uses its own id with count 2.
        Assert.Equal(("gld", "500"), (pad.awardItems[0].icon.spriteName, pad.awardItems[0].num.text));
        Assert.Equal(("1612", "2"), (pad.awardItems[1].icon.spriteName, pad.awardItems[1].num.text));
        // Opening mail 12 turns the red dot off.
        Assert.False(pad.RedPoint[1].activeSelf);

        // Mail 12 keeps its attachment: deleting it is refused, deleting all deletes 11 only.
        Click(pad.right, "Del");
        // Deleting mail 12 is refused while its attachment is unclaimed.
        Assert.Equal("附件未领取的邮件不能删除", Tip());
        Click(pad.left, "DelAll");
        Yes();
        Assert.Equal(11u, server.Next(c2s_del_mail.t_msg_type).read_uint(32));
        // The deletion is applied only on the server's reply, leaving two rows.
        data.delMailSuccess(Reply<s2c_del_mail_res>(11, 32).mailid);
        Assert.Equal(2, pad.mailParant.GetComponentsInChildren<template_mail>().Length);

        Click(pad.right, "Get");
        b = server.Next(c2s_get_mail_item.t_msg_type);
        Assert.Equal(12u, b.read_uint(32));
        // Get asks for mail 12's items with a false flag.
        Assert.False(b.read_bool());
        Click(pad.left, "OneKey");
        // OneKey sends one request per mail. Mail 21's request carries true and a 2-bit 1.
        Assert.Equal(12u, server.Next(c2s_get_mail_item.t_msg_type).read_uint(32));
        b = server.Next(c2s_get_mail_item.t_msg_type);
        Assert.Equal((21u, true, 1u), (b.read_uint(32), b.read_bool(), b.read_uint(2)));
        // Claiming clears row 12's attachment icon and the first award slot.
        data.on_get_mail_item(Reply<s2c_get_mail_item_res>(12, 32));
        Assert.False(pad.mailList[12].icon.gameObject.activeSelf);
        Assert.Equal("", pad.awardItems[0].icon.spriteName);

        // With the attachment claimed, mail 12 can be deleted after confirming.
        Click(pad.right, "Del");
        Yes();
        Assert.Equal(12u, server.Next(c2s_del_mail.t_msg_type).read_uint(32));
        data.delMailSuccess(12);
        // Only 21 is left, and the pad requests it again as the open mail.
        Assert.Equal(new uint[] { 21 }, pad.mailParant.GetComponentsInChildren<template_mail>().Select(r => r.id));
        Assert.Equal(21u, server.Next(c2s_get_mail.t_msg_type).read_uint(32));
        Assert.False(pad.RedPoint[1].activeSelf);
        // A pushed new-mail notice turns the red dot back on.
        server.Push<s2c_got_new_mail>();
        Assert.True(EngineLoop.RunUntil(() => pad.RedPoint[1].activeSelf, 5f));
        Assert.True(server.Idle());
    }

    /// <summary>
    /// Builds a quiz reply: 57 in 8 bits and 1 in 3 bits, then two lists of 5-bit length whose
    /// entries are a 1-bit 1 and a 32-bit 10, then a 32-bit end time and a 1-bit award flag.
    /// </summary>
    static s2c_ply_msg Quiz(int right1, int right2, uint end, int award) =>
        Reply<s2c_ply_msg>(new object[] { 57, 8, 1, 3, right1, 5 }.Concat(Enumerable.Repeat(new object[] { 1, 1, 10, 32 }, right1).SelectMany(x => x))
            .Concat(new object[] { right2, 5 }).Concat(Enumerable.Repeat(new object[] { 1, 1, 10, 32 }, right2).SelectMany(x => x))
            .Concat(new object[] { end, 32, award, 1 }).ToArray());

    /// <summary>
    /// Checks a quiz request header: 57 in 8 bits, the subtype in 3 bits and the round in 2 bits.
    /// </summary>
    static void QuizRequest(Server server, uint subtp, uint round)
    {
        BitsArray b = server.Next(c2s_ply_msg.t_msg_type);
        Assert.Equal((57u, subtp, round), (b.read_uint(8), b.read_uint(3), b.read_uint(2)));
    }

    [Fact]
    public void QuizJoinAnswerRoundTwoCountdownAndAward()
    {
        Play.Start();
        using var server = new Server();
        PlayerManager.characterInfo.level = 60;
        PlayerFunData data = GameDataManager.playerFunData;
        Pad_QA pad = GUIManager.Instance.GetPanelObj("Pad_QA").GetComponent<Pad_QA>();
        pad.ShowPad(true);
        // Showing the pad asks for round 1's state, and an empty state shows the join page.
        QuizRequest(server, 1, 1);
        data.on_answer_game(Quiz(0, 0, 0, 0));
        Assert.True(pad.child1.activeSelf);

        Click(pad.child1, "Join");
        // Join sends subtype 2 for round 1.
        QuizRequest(server, 2, 1);
        Assert.True(pad.child2_1.activeInHierarchy);
        string first = pad.title.text;
        // Any of the four questions for level 60 is accepted as the first.
        Assert.Contains(first, new[] { "1+1=?", "2+1=?", "3-2=?", "2*2=?" }.Select(t => "[823801]" + t));
        Assert.Equal(new[] { "2", "3", "4" }, new[] { pad.answer2, pad.answer3, pad.answer4 }.Select(l => l.text));
        Click(pad.child2_1, "btn_answer2");
        BitsArray b = server.Next(c2s_ply_msg.t_msg_type);
        Assert.Equal((57u, 3u, 1u), (b.read_uint(8), b.read_uint(3), b.read_uint(2)));
        b.read_uint(32);
        // After the header and a skipped 32-bit value, the chosen answer is 2 in 3 bits.
        Assert.Equal(2u, b.read_uint(3));
        // One entry in the first list moves to question 2, with a different title.
        data.on_answer_game(Quiz(1, 0, 0, 0));
        Assert.Equal("第2题", pad.num.text);
        Assert.NotEqual(first, pad.title.text);

        // Twenty entries end round 1 and show the next button.
        data.on_answer_game(Quiz(20, 0, 0, 0));
        Assert.True(pad.child2_2_btnnext.gameObject.activeSelf);
        Click(pad.child2_2_btnnext.gameObject);
        Yes();
        // Next, confirmed by the dialog, sends subtype 2 for round 2.
        QuizRequest(server, 2, 2);
        data.on_answer_game(Quiz(20, 0, (uint)(Connection.cur_server_tm / 1000) + 600, 0));
        EngineLoop.Frame(0f);
        // The end time is 600 s ahead, so the label reads 10:00, or 09:5x if a second passes
        // first.
        Assert.Matches(@"^\[2c7400\]00:(10:00|09:5\d)$", pad.timelabel.text);

        data.on_answer_game(Quiz(20, 20, (uint)(Connection.cur_server_tm / 1000) + 500, 0));
        Click(pad.child2_2_btnget.gameObject);
        // With both lists full, the get button sends subtype 4 for round 2.
        QuizRequest(server, 4, 2);
        // The award flag set to 1 hides the get button and shows close.
        data.on_answer_game(Quiz(20, 20, (uint)(Connection.cur_server_tm / 1000) + 500, 1));
        Assert.False(pad.child2_2_btnget.gameObject.activeSelf);
        Assert.True(pad.child2_2_btnclose.gameObject.activeSelf);
    }

    [Fact]
    public void QuizWithNoQuestionForThePlayersLevelShowsNone()
    {
        // No question exists for level 200, so the page opens at question 1 with an empty title.
        Play.Start();
        PlayerManager.characterInfo.level = 200;
        Pad_QA pad = GUIManager.Instance.GetPanelObj("Pad_QA").GetComponent<Pad_QA>();
        pad.ShowPad(true);
        GameDataManager.playerFunData.on_answer_game(Quiz(0, 0, 0, 0));
        Click(pad.child1, "Join");
        Assert.Equal("第1题", pad.num.text);
        Assert.Equal("", pad.title.text);
    }
}
