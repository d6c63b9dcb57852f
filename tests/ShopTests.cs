/*
 * Drives the shop screens end to end: panels are opened through GUIManager, clicked through
 * UICamera, and filled with server replies that are either decoded in place by Reply or written
 * onto a real loopback socket by Server. Server sits at the game server's end of the client's
 * connection; its Next reads back what a click made the client send, and Idle checks that nothing
 * was sent. Bits is shared by both paths, so a reply is always described the same way: a flat list
 * of (value, width) pairs, bools and strings. Each test starts the game with Play.Start before it
 * touches any manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Cross;
using NetSocket;
using NetSocket.Request;
using NetworkManager;
using UnityEngine;
using Xunit;

/// <summary>
/// The shop panels: the daily recharge rebate, the exchange tab, the dice purchase dialog and an
/// event shop row, opened through GUIManager; requests are read where the game server would get
/// them, replies decoded by their readbyte as MsgManager hands them on.
/// </summary>
public class ShopTests
{
    /// <summary>The game server's end of the client's connection: Next reads one request.</summary>
    internal sealed class Server : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; the constructor reads the chosen one back from
        /// LocalEndpoint.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly TcpClient peer;

        public Server()
        {
            listener.Start();
            // Connect must succeed before AcceptTcpClient, which blocks until the client's
            // connection is waiting in the listener's queue.
            Assert.True(ClientHandle.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            peer = listener.AcceptTcpClient();
            // With a 5 second timeout, a request that never comes makes Read throw, so the test
            // fails instead of hanging.
            peer.ReceiveTimeout = 5000;
        }

        /// <summary>The next request's bits, after checking its code byte.</summary>
        public BitsArray Next(ushort msgType)
        {
            // The first two bytes are little-endian, and their low 14 bits hold the frame's whole
            // length, header included. For bytes 0x05 0x00 the length is 5, so 3 more bytes are
            // read: the code byte and 2 bytes of bits.
            byte[] head = Read(2);
            byte[] rest = Read(((head[0] | head[1] << 8) & 0x3FFF) - 2);
            // The code byte is the message type minus 60000, so a request of the wrong kind fails
            // here before any of its bits are read.
            Assert.Equal(msgType - 60000, rest[0]);
            return new BitsArray(rest.Skip(1).ToArray());
        }

        /// <summary>Sends the client a reply made of the given fields, as the game server would.</summary>
        public void Push<T>(params object[] f) where T : Protocol_base, new()
        {
            Push<T>(Bits(f));
        }

        public void Push<T>(BitsArray bits) where T : Protocol_base, new()
        {
            // make_pkg frames the bits under the message type of a fresh T, just as Next expects
            // frames from the client.
            peer.GetStream().Write(Protocol_base.make_pkg(new T().msg_type_, bits));
        }

        public bool Idle()
        {
            // Idle only proves that nothing arrived within 100 ms of waiting.
            Thread.Sleep(100);
            return peer.Available == 0;
        }

        byte[] Read(int n)
        {
            var b = new byte[n];
            // A stream Read may return fewer bytes than asked for, so the loop keeps reading until
            // all n bytes are in.
            for (int at = 0; at < n;) at += peer.GetStream().Read(b, at, n - at);
            return b;
        }

        public void Dispose()
        {
            // The client's side is closed first, then the accepted socket, then the listener that
            // produced it.
            ClientHandle.Close();
            peer.Close();
            listener.Stop();
        }
    }

    /// <summary>The bits of fields given as (value, width) pairs, bools and strings.</summary>
    internal static BitsArray Bits(params object[] f)
    {
        var w = new BitsArray();
        for (int i = 0; i < f.Length; i++)
        {
            // A bool or a string takes one entry. Any other entry is a value whose bit width
            // follows it, so ++i consumes the pair: (89, 8) writes 89 in 8 bits.
            if (f[i] is bool v) w.write_bool(v);
            else if (f[i] is string s) w.write_str(s);
            else w.write_uint(Convert.ToUInt32(f[i]), (int)f[++i]);
        }
        return w;
    }

    /// <summary>Decodes a reply from fields given as (value, width) pairs, bools and strings.</summary>
    internal static T Reply<T>(params object[] f) where T : Protocol_base, new()
    {
        BitsArray w = Bits(f);
        var m = new T();
        // byte_ary is cut to get_byte_size, so readbyte is given only the bytes that hold written
        // bits.
        m.readbyte(new BitsArray(w.byte_ary.Take((int)w.get_byte_size()).ToArray()));
        return m;
    }

    static void Click(GameObject go) => UICamera.Notify(go, "OnClick", null);

    static string Text(Component root, string path) => root.transform.Find(path).GetComponent<UILabel>().text;

    class SdkAnswers : MonoBehaviour
    {
        public readonly List<string> got = new List<string>();
        /// <summary>
        /// These handlers are private, so they are reached only by name, as messages to the
        /// GameObject the SDK manager sits on. Each records whether the payment came back paid or
        /// unpaid.
        /// </summary>
        void OnBuyFailed(string pay) { got.Add("unpaid " + pay); }
        void OnBuySuccess(string pay) { got.Add("paid " + pay); }
    }

    [Fact]
    public void RechargeTilesShowAndAChoiceBuildsThePaymentThatTheSdkAnswersUnpaid()
    {
        Play.Start();
        SystemManager.serverData = SimpleJSON.JSONNode.Parse("[{\"sid\": 3, \"srv_name\": \"S3\"}]");
        PlayerManager.characterInfo.yb = 7;
        // Adding the recorder to the SDK manager's own GameObject lets the test see the SDK's
        // answer to the payment.
        SdkAnswers answers = PlatformSdkManager.Instance.gameObject.AddComponent<SdkAnswers>();
        OnlineShop shop = GUIManager.PadShop;
        shop.ShowPad(true);
        Assert.Equal(2, shop.PrefabList.childCount);
        Assert.Equal(new[] { "$0.99", "$4.99" }, shop.PrefabList.GetComponentsInChildren<Ybprefab>().Select(t => t.RMB.text));
        Assert.Equal("元宝等级02", shop.PrefabList.GetChild(1).GetComponent<Ybprefab>().YbName.spriteName);

        Click(shop.PrefabList.GetChild(1).gameObject);
        Assert.Equal("4.99", shop.PriceOfYB.text);
        Assert.True(shop.Items[1].gameObject.activeSelf && !shop.Items[2].gameObject.activeSelf);
        Assert.Single(answers.got);
        Assert.StartsWith("unpaid ", answers.got[0]);
        // Substring(7) drops the "unpaid " prefix, leaving the payment JSON whose productId is
        // checked.
        Assert.Equal("yb_300", Variant.FromJson(answers.got[0].Substring(7))["productId"]._str);
        // An unpaid purchase must leave the player's yb at the 7 set above.
        Assert.Equal(7u, PlayerManager.characterInfo.yb);
    }

    [Fact]
    public void DailyRebateShowsTiersClaimsOneAndTheRedDotFollows()
    {
        Play.Start();
        using var server = new Server();
        Pad_ChargeBack pad = GUIManager.ChargeBackPanel;
        pad.ShowPad(true);
        ChargeBackModel1 rebate = pad.charBackModel1;
        // Begins are server-time seconds: b is 1000 seconds ago and e a day later, so the day-1
        // window is open now. The day-2 window, b + 86400 to e + 86400, has not opened yet.
        uint b = (uint)(Connection.cur_server_tm / 1000) - 1000, e = b + 86400;
        // The player's records (a 150 yb top-up not yet claimed), then the tiers: day 1 and day 2
        // for 100 yb, and one for a claimed day.
        var records = Reply<s2c_ply_msg>(89, 8, 3, 4, 1, 8, 0, 12, b, 32, e, 32, 0, 2, 150, 32, 0, 8);
        rebate.UpdataBySubtp3(records.recharge_info);
        rebate.UpdataContinuty(records.recharge_continuity);
        var tiers = Reply<s2c_ply_msg>(89, 8, 1, 4, 3, 8,
            1, 12, 1, 2, b, 32, e, 32, 100, 32, 0, 1, 500, 32, 0, 32, 1, 4, 6685, 32, 0, 8, 2, 16, 0, 4, false,
            2, 12, 1, 2, b + 86400, 32, e + 86400, 32, 100, 32, 0, 1, 0, 32, 20, 32, 0, 4, 0, 4, false,
            3, 12, 2, 2, b, 32, e + 86400, 32, 1, 32, 0, 1, 0, 32, 0, 32, 0, 4, 0, 4, false);
        rebate.UpdataData(tiers.recharge_info);

        Transform list = rebate.ChildList;
        Assert.Equal(new[] { "累计领取1天", "第1天充值100元宝", "第2天充值100元宝" }, new[] { 0, 1, 2 }.Select(i => Text(list, i + "/Title")));
        // The bracketed hex is label colour markup: green where the top-up meets the tier, as in
        // 150 of 100, and red where it does not.
        Assert.Equal(new[] { "[ff0000](0/1)", "[67ff67](150/100)", "[ff0000](0/100)" }, new[] { 0, 1, 2 }.Select(i => Text(list, i + "/Limit")));
        // Grey is shown on the tiers that cannot be claimed: tier 0 with 0 of 1 days, and tier 2
        // with 0 of 100 yb.
        Assert.Equal(new[] { true, false, true }, new[] { 0, 1, 2 }.Select(i => list.Find(i + "/Grey").gameObject.activeSelf));
        Assert.Equal(("500", "2"), (Text(list, "1/Item0/Num"), Text(list, "1/Item1/Num")));
        // The red dot is on while a claimable tier remains, here tier 1.
        Assert.True(rebate.RedCheckBack());

        Click(list.Find("1/GetBtn").gameObject);
        BitsArray req = server.Next(c2s_ply_msg.t_msg_type);
        // The claim request carries three fields of 8, 4 and 12 bits, ending with the id of the
        // clicked tier.
        Assert.Equal((89u, 2u, 1u), (req.read_uint(8), req.read_uint(4), req.read_uint(12)));
        var got = Reply<s2c_ply_msg>(89, 8, 2, 4, 1, 12, 2, 2, b, 32, e, 32);
        rebate.UpdataGetAwdInfo(got.id, got.flag, got.begin, got.end);
        Assert.Equal(("已领取", true), (Text(list, "1/GetBtn/Label"), list.Find("1/Grey").gameObject.activeSelf));
        // Claiming day 1 raises the claimed-days tier to 1 of 1 and ungreys it, which keeps the
        // red dot on.
        Assert.Equal(("[67ff67](1/1)", false), (Text(list, "0/Limit"), list.Find("0/Grey").gameObject.activeSelf));
        Assert.True(rebate.RedCheckBack());

        Click(list.Find("0/GetBtn").gameObject);
        req = server.Next(c2s_ply_msg.t_msg_type);
        Assert.Equal((89u, 5u, 3u), (req.read_uint(8), req.read_uint(4), req.read_uint(12)));
        got = Reply<s2c_ply_msg>(89, 8, 5, 4, 3, 12, 1, 2);
        rebate.UpdataGetAwdContinuty(got.id, got.flag);
        Assert.Equal(("已领取", true), (Text(list, "0/GetBtn/Label"), list.Find("0/Grey").gameObject.activeSelf));
        // With both claimable tiers taken, nothing is left and the red dot goes off.
        Assert.False(rebate.RedCheckBack());
        // A greyed tier sends nothing.
        Click(list.Find("2/GetBtn").gameObject);
        Assert.True(server.Idle());
        // A new top-up of 350 on day 2: the records alone redraw the slots.
        server.Push<s2c_ply_msg>(89, 8, 3, 4, 2, 8, 1, 12, b, 32, e, 32, 2, 2, 150, 32, 0, 12, b + 86400, 32, e + 86400, 32, 0, 2, 350, 32, 0, 8);
        // The reply goes over the socket, so the test runs engine frames for up to 5 seconds until
        // day 2 shows 350 of 100 and is ungreyed.
        Assert.True(EngineLoop.RunUntil(() => Text(list, "2/Limit") == "[67ff67](350/100)" && !list.Find("2/Grey").gameObject.activeSelf, 5f));
    }

    [Fact]
    public void ASecondClaimNamesTheMountRangeOnlyWhenItCoversTheWholeRange()
    {
        Play.Start();
        Pad_ChargeBack pad = GUIManager.ChargeBackPanel;
        pad.ShowPad(true);
        ChargeBackModel1 rebate = pad.charBackModel1;
        // b2 and e2 form the day-2 window, one day after the day-1 window.
        uint b = (uint)(Connection.cur_server_tm / 1000) - 1000, e = b + 86400, b2 = b + 86400, e2 = e + 86400;
        // Both days claimed once; each may be claimed again with a mount: 5101-5110 (the whole
        // level-2 range in the config) or 5101-5105.
        rebate.UpdataBySubtp3(Reply<s2c_ply_msg>(89, 8, 3, 4, 2, 8, 1, 12, b, 32, e, 32, 1, 2, 0, 32, 2, 12, b2, 32, e2, 32, 1, 2, 0, 32, 0, 8).recharge_info);
        rebate.UpdataData(Reply<s2c_ply_msg>(89, 8, 1, 4, 2, 8,
            1, 12, 1, 2, b, 32, e, 32, 100, 32, 1, 1, 0, 32, 0, 32, 0, 4, 0, 4, true, 2, 3, 5101, 32, 5110, 32,
            2, 12, 1, 2, b2, 32, e2, 32, 100, 32, 1, 1, 0, 32, 0, 32, 0, 4, 0, 4, true, 2, 3, 5101, 32, 5105, 32).recharge_info);
        // Only the first tier, whose range 5101-5110 spans the whole level-2 range, names the
        // mount needed; 5101-5105 leaves the text empty.
        Assert.Equal(("再领一次", "需穿戴二阶坐骑", ""), (Text(rebate.ChildList, "0/GetBtn/Label"), Text(rebate.ChildList, "0/Again"), Text(rebate.ChildList, "1/Again")));
    }

    [Fact]
    public void ExchangeSlotsTakeTheirEntriesAndShowTheHeldCount()
    {
        Play.Start();
        // A fresh BagPacks holds only the two stacks added below, so the held count is just their
        // sum.
        PlayerManager.bagPacks = new BagPacks();
        foreach (var (id, cnt) in new[] { (7u, 3u), (8u, 2u) })
        {
            BagItem stack = BagItem.Create(BagItemType.Generic);
            stack.Init(6685);
            stack.info.id = id;
            stack.info.cnt = cnt;
            // The stacks are indexed by their ids, 7 and 8, and both use template 6685.
            PlayerManager.bagPacks.BagItemPackIndexs[id] = stack;
        }
        Pad_ChargeBack pad = GUIManager.ChargeBackPanel;
        pad.ShowPad(true);
        ChargeBackModel2 exchange = pad.GetComponentInChildren<ChargeBackModel2>(true);
        exchange.Show(true);
        var entries = new List<Variant> { Variant.FromJson("{\"id\": 1}"), Variant.FromJson("{\"id\": 2}") };
        exchange.SetData(entries);

        // Two entries fill the first two of the three slots; the third stays hidden.
        Assert.Equal(new[] { true, true, false }, exchange.ChildList.Cast<Transform>().Select(t => t.gameObject.activeSelf));
        Assert.Equal(new[] { 1, 2 }, exchange.CloakChilds.Select(c => c.data["id"]._int));
        // The held count 5 is the 3 + 2 of the two stacks of 6685.
        Assert.Equal(("兑换", "拥有兑换券:", "5"), (exchange.UpLeftBtnLab.text, exchange.OwnLab.text, exchange.OwnNumber.text));
    }

    [Fact]
    public void DicePurchaseKeepsTheCountAffordableAndSendsOrRefuses()
    {
        Play.Start();
        using var server = new Server();
        PlayerManager.characterInfo = new RoleInfo { yb = 100, bndyb = 15 };
        PlayCrapsPanel craps = GUIManager.PadPlayCraps;
        craps.ShowPad(true);
        BuyTimesPanel dialog = craps.GetComponentInChildren<BuyTimesPanel>(true);
        Transform d = dialog.transform;
        void Buy(string json) => dialog.SetData(Variant.FromJson(json));

        // 100 yb at 30 a throw buys at most 3.
        Buy("{\"isbnd\": false, \"tileName\": \"throws\", \"need\": 30}");
        // Four Add clicks stop at 3, because 100 yb buys floor(100 / 30) = 3 throws at 30 each:
        // price 90.
        for (int i = 0; i < 4; i++) Click(d.Find("Add").gameObject);
        Assert.Equal(("3", "90"), (dialog.Num.text, dialog.Price.text));
        Click(d.Find("Minus").gameObject);
        Assert.Equal(("2", "60"), (dialog.Num.text, dialog.Price.text));
        // Max goes back to the affordable 3 before Buy.
        Click(d.Find("Max").gameObject);
        Click(d.Find("Buy").gameObject);
        BitsArray req = server.Next(c2s_ply_msg.t_msg_type);
        // The request's fields have widths 8, 3, 1 and 7: the bool is the isbnd flag from the
        // data, and the last field is the count of 3.
        Assert.Equal((43u, 2u, false, 3u), (req.read_uint(8), req.read_uint(3), req.read_bool(), req.read_uint(7)));
        Assert.False(dialog.gameObject.activeSelf);
        Assert.True(craps.RoleTrs.gameObject.activeSelf && craps.ShaiziTrs.activeSelf);

        // 5 throws at 10 bound yb each cost more than the 15 held: a tip, and nothing is sent.
        Buy("{\"isbnd\": true, \"need\": 10, \"max\": 5}");
        // Max sets 5 throws, and 5 × 10 = 50 bound yb is more than the 15 held.
        Click(d.Find("Max").gameObject);
        Click(d.Find("Buy").gameObject);
        Assert.Equal("绑元不足", GUIManager.Instance.GetPanelObj("PopTipMessage").GetComponent<UILabel>().text);
        Assert.True(server.Idle());

        // Short of yb: the dialog offers the shop's recharge page.
        Buy("{\"isbnd\": false, \"need\": 30, \"max\": 5}");
        // Max sets 5 throws, and 5 × 30 = 150 yb is more than the 100 held, so the dialog asks
        // instead of sending.
        Click(d.Find("Max").gameObject);
        Click(d.Find("Buy").gameObject);
        Assert.True(server.Idle());
        GameObject ask = GUIManager.Instance.GetPanelObj("DialogTip");
        Assert.Equal("元宝不足，是否前往充值？", Text(ask.transform, "Text"));
        Click(ask.transform.Find("Yes").gameObject);
        Assert.True(GUIManager.PadShop.IsShow());
        // Answering Yes opens the shop panel on toggle 2.
        Assert.Equal(2, GUIManager.PadShop.currentToggle);
    }

    [Fact]
    public void EventShopRowShowsPriceAndLimitAndAClickAsksToBuy()
    {
        Play.Start();
        // Activity 9 (tp 16): the player bought 4 of item 2001 and 4 of item 1621.
        var act = Reply<s2c_get_ract_res>(true, 9, 16, false, false, false, false, true, 16, 5,
            true, 2, 8, 2001, 16, 4, 16, 1621, 16, 4, 16, false);
        GameDataManager.newActivityData.SetShopActInfo(act);
        var asked = new List<(string, string, int, msg_php_itm)>();
        GameDataManager.lguiNewKfActivityData.evtBack = (evt, mark, left, itm) => asked.Add((evt, mark, left, itm));
        SellItemMgr Row(msg_php_itm itm)
        {
            var row = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("GUI/SellItem")).GetComponent<SellItemMgr>();
            // One engine frame runs on the new row before InitSellItem fills it.
            EngineLoop.Frame(0f);
            row.InitSellItem(itm);
            return row;
        }

        // 10 at most, in bundles of 2, 4 bought: 3 bundles left.
        var pill = new msg_php_itm { id = 2001, cnt = 2, prices = 100, real_prices = 80, buycnt = 10, racid = 9 };
        SellItemMgr first = Row(pill);
        // With a list price above the real price, the list price is shown struck through ([s] …
        // [/s]) before the real one.
        Assert.Equal(("[s] 100 [/s]  80", "[c83cff]坐骑丹", "剩余：3", "2"), (first.ItemPriceLab.text, first.ItemNameLab.text, first.LimitLeftCnt.text, first.SellItemObj.num.text));
        // The row also sets mktp on the item it was given, to 1 here.
        Assert.Equal(("元宝", 1), (first.MoneyTypeSpr.spriteName, pill.mktp));
        Click(first.gameObject);
        Assert.Equal(("buyShopAct", "1", 3, pill), asked.Single());

        // All 4 bought: sold out, and a click only tells so.
        SellItemMgr second = Row(new msg_php_itm { id = 1621, cnt = 1, real_prices = 5, buycnt = 4, isbndyb = 1, racid = 9 });
        // No list price gives only the padded real price; isbndyb 1 shows the bound-yb sprite.
        Assert.Equal(("5       ", "已售罄", "绑元"), (second.ItemPriceLab.text, second.LimitLeftCnt.text, second.MoneyTypeSpr.spriteName));
        Click(second.gameObject);
        // A sold-out row does not call evtBack; it only shows the buy-limit tip.
        Assert.Single(asked);
        Assert.Equal("已达到购买上限", GUIManager.Instance.GetPanelObj("PopTipMessage").GetComponent<UILabel>().text);
    }

    /// <summary>
    /// Reads one of pad_shop's private lists by field name through reflection; a renamed field
    /// makes GetValue fail.
    /// </summary>
    static (uint, uint, uint)[] Items(pad_shop shop, string list) =>
        ((List<ShopItmsInfo>)typeof(pad_shop).GetField(list, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shop)).Select(i => (i.tpid, i.yb, i.cntleft)).ToArray();

    [Fact]
    public void TheMarketListIsFilteredByItsTimeWindowSortedDiscountedAndSplitIntoHotAndBoundLists()
    {
        Play.Start();
        // 3002's sale window is open, 3003's is over; 3004 needs level 50, 3010 has no config,
        // 8001's config has no checks; 3007 and 3008 are on the bought-out lists (bfdbmktbuy, hfdbmktbuy).
        PlayerManager.characterInfo.level = 10;
        uint now = (uint)(Connection.cur_server_tm / 1000);
        // The list starts with the item count, 9 in 8 bits. Each item then adds five 32-bit
        // fields, the last being a 600-second window from stm.
        var f = new List<object> { 9, 8 };
        // 3002 started 60 seconds ago, inside its 600-second window; 3003 started 700 seconds ago,
        // past it. A stm of 0 puts the item through without a window.
        foreach (var (id, yb, stm) in new[] { (3001u, 100u, 0u), (3002u, 120u, now - 60), (3003u, 150u, now - 700), (3005u, 20u, 0u),
            (3007u, 90u, 0u), (3008u, 90u, 0u), (3004u, 90u, 0u), (3010u, 90u, 0u), (8001u, 30u, 0u) })
            f.AddRange(new object[] { id, 32, id, 32, yb, 32, stm, 32, 600, 32 });
        f.AddRange(new object[] { true, 800, 16 });
        pad_shop shop = GameDataManager.shopData;
        using (var server = new Server())
        {
            // The server is disposed right after the reply lands; the checks that follow read
            // client state only.
            server.Push<s2c_get_dbmkt_itm_res>(f.ToArray());
            Assert.True(EngineLoop.RunUntil(() => shop.GetDiscnt() == 8, 5f));
        }
        // Left after filtering are 3002, 3001, 8001 and 3005, sorted by yb from 120 down to 20.
        Assert.Equal(new[] { (3002u, 120u, 0u), (3001u, 100u, 0u), (8001u, 30u, 0u), (3005u, 20u, 0u) }, Items(shop, "_curShowDbmktItems"));

        // The hot list takes 3002 as the market sells it; a reset-level-1 character is not sold 3006.
        PlayerManager.characterInfo.resetlvl = 1;
        shop.initHome();
        // initBndSell is private, so reflection calls it after initHome to build the bound-yb
        // list.
        typeof(pad_shop).GetMethod("initBndSell", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(shop, null);
        Assert.Equal(new[] { (3001u, 100u, 0u), (3002u, 80u, 5u) }, Items(shop, "_hot_sell"));
        Assert.Equal(new[] { (3005u, 20u, 0u) }, Items(shop, "_sell_bdyb"));
    }
}
