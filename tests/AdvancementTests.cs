/*
 * Each test starts with Play.Start, sets fields of PlayerManager.characterInfo and the bag
 * directly, then opens a pad and drives it by Click and EngineLoop frames. Requests are caught
 * inside a ShopTests.Server block, where server.Idle shows that a refused action sent nothing. A
 * reply is fed either straight into a data manager's handler, built by ShopTests.Reply, or pushed
 * through the server and awaited with EngineLoop.RunUntil. Shared config tables that a test
 * rewrites are put back in a finally block.
 */
using System.Collections.Generic;
using System.Linq;
using Cross;
using NetSocket.Request;
using UnityEngine;
using Xunit;

/// <summary>
/// The shield, class advancement and combat power screens, opened through GUIManager: what they
/// show from the character and the tables, the requests they send (read at the server's end of
/// the connection) and the replies that feed them, decoded from bits by their readbyte.
/// </summary>
public class AdvancementTests
{
    /// <summary>The bag holds one of each template.</summary>
    internal static void Bag(params uint[] tpids)
    {
        // Clearing first makes each call replace the whole bag, so Bag() with no templates empties
        // it, which the tests use to make upgrades unaffordable.
        PlayerManager.bagPacks.BagItemPackIndexs.Clear();
        for (int i = 0; i < tpids.Length; i++)
        {
            BagItem item = BagItem.Create(BagItemType.Generic);
            item.Init(tpids[i]);
            // Item ids run from 1 in argument order: Bag(5801) holds one item, id 1, count 1.
            item.info.id = (uint)i + 1;
            item.info.cnt = 1;
            PlayerManager.bagPacks.BagItemPackIndexs[item.info.id] = item;
        }
    }

    static uint[] Read(BitsArray bits, params int[] widths)
    {
        // Each width is read in turn from the same bits, so the values come back in the order the
        // widths are given.
        return widths.Select(w => bits.read_uint(w)).ToArray();
    }

    static void Click(Component c)
    {
        // The OnClick notification goes to the component's game object, so whatever click handling
        // that object has runs.
        UICamera.Notify(c.gameObject, "OnClick", null);
    }

    /// <summary>The text of a tip view the tip manager shows.</summary>
    static string Tip(string name)
    {
        return GUIManager.Instance.GetPanelObj(name).GetComponent<UILabel>().text;
    }

    [Fact]
    public void ShieldShowsBothKindsUpgradesAndTracesTheCost()
    {
        Play.Start();
        RoleInfo role = PlayerManager.characterInfo;
        role.level = 50;
        role.carrlvl = 0;
        role.pro_shield = new msg_pro_shield { line = 1, line_lvl = 0, pt = 4 };
        role.iron_shield = new msg_pro_shield { line = 1, line_lvl = 0 };
        Bag(5801);
        Pad_Sheild pad = GUIManager.SheildPanel;
        pad.ShowSheild();
        // One 0.1 s frame passes before any label is read.
        EngineLoop.Frame(0.1f);
        Assert.Equal("一阶零级", pad.shield_cur.text);
        // 4 points against a target of 10 gives the text 4/10, with the target in [47e517], and a
        // progress value of 4 / 10 = 0.4.
        Assert.Equal("4/[47e517]10", pad.shield_pt.text);
        Assert.Equal(0.4f, pad.shield_pt_progress.value, 3);
        Assert.Equal(new[] { "盾牌值", "防御", "生命" }, pad.MyAttDescArr.Take(3).Select(l => l.text));
        Assert.Equal(new[] { "100", "10", "100" }, pad._MyshieldArr.Take(3).Select(l => l.text));
        Assert.Equal(new[] { "", "↑5", "↑50" }, pad._MyNextshieldArr.Take(3).Select(l => l.text));
        Assert.Equal(new[] { "元宝：10", "元宝：30", "[3cff3c]盾牌石", "[3ca0ff]精炼盾牌石" }, pad.costLabel.Select(l => l.text));
        // Level 50 meets the 30 required, so the requirement is written in the same [47e517] as
        // the point target.
        Assert.Equal(("需要等级", "[47e517]30"), (pad.lvlNeedType.text, pad.shieldlvl_text.text));

        using (var server = new ShopTests.Server())
        {
            Click(pad.UpLvlBtn);
            Click(pad.AutoUpBtn);
            // The two buttons send the same request except for its last 4-bit field: 1 for a
            // single upgrade, 2 for the automatic one.
            Assert.Equal(new uint[] { 26, 11, 1, 1 }, Read(server.Next(c2s_ply_msg.t_msg_type), 8, 4, 12, 4));
            Assert.Equal(new uint[] { 26, 11, 1, 2 }, Read(server.Next(c2s_ply_msg.t_msg_type), 8, 4, 12, 4));

            // The reply is handed straight to the shield data's handler, bypassing the connection;
            // after it the pad shows level one, 2 of 20 points, and the shield effect.
            GameDataManager.sheildData.on_shield_change(ShopTests.Reply<s2c_ply_msg>(26, 8, 1, 12, 1, 7, 1, 7, 2, 32));
            Assert.Equal(("一阶一级", "2/[47e517]20", "shield"), (pad.shield_cur.text, pad.shield_pt.text, GUIManager.effectManager.shown));
            Assert.True(pad.CheckRedPoint());

            // The items ran out: an upgrade asks nothing and says so; the missing item can be bought or traced.
            Bag();
            // CheckRedPoint follows the bag: it was true while 5801 was held and is false once the
            // bag is empty.
            Assert.False(pad.CheckRedPoint());
            Click(pad.AutoUpBtn);
            Assert.True(server.Idle());
            Assert.Equal("升级道具不足", Tip("PopTipMessage"));
            Click(pad.BuyNeedItemBtn);
            Assert.Equal("盾牌石", Tip("ShopSecondPad"));
            Click(pad.BuyNeedOtherItemBtn);
            Assert.Equal("精炼盾牌石", Tip("ShopSecondPad"));
            Click(pad.AddItemBtn);
            Assert.Equal("盾牌石", Tip("ItemOrigin"));

            // The second kind needs a class stage the character lacks: it shows red and is refused.
            Bag(5803);
            Click(pad.LeftTogs[1]);
            // The second tab shows its own level, 0 of 5 points and a cost of 12, and the unmet
            // class stage is written in [e64c2e] rather than [47e517].
            Assert.Equal(("一阶零级", "0/[47e517]5", "[e64c2e]一转"), (pad.shield_cur.text, pad.shield_pt.text, pad.shieldlvl_text.text));
            Assert.Equal("元宝：12", pad.costLabel[0].text);
            Click(pad.UpLvlBtn);
            Assert.True(server.Idle());
            Assert.Equal("等级不足，无法升级", Tip("PopTipMessage"));
        }

        // The main screen's shield dot follows an affordable upgrade when the panel closes.
        Click(pad.LeftTogs[0]);
        // With 5802 in the bag the first tab's upgrade is affordable, so closing the pad lights
        // the dot; after the bag is emptied, the next close clears it.
        Bag(5802);
        GUIManager.MainGUIPanel.ShowPad(true);
        Click(pad.CloseBtn);
        Assert.False(pad.IsShow());
        Assert.True(GUIManager.MainGUIPanel.sheildRed.activeSelf);
        Bag();
        pad.ShowSheild();
        Click(pad.CloseBtn);
        Assert.False(GUIManager.MainGUIPanel.sheildRed.activeSelf);
    }

    static void Mission(uint misid, bool done, uint kills = 0)
    {
        // A done mission is only handed in and an undone one only accepted, with a single kill
        // entry for monster 3001 at the given count.
        if (done) GameDataManager.missionData.on_comit_mis(new s2c_comit_mis_res { res = 1, misid = misid });
        else GameDataManager.missionData.on_accept_mis(new s2c_accept_mis_res { res = 1, mis = new misacept { misid = misid, km = new List<km> { new km { monid = 3001, cnt = kills } } } });
    }

    [Fact]
    public void AdvancementShowsTheNextStageAndAsksOnlyWhenEveryStepIsDone()
    {
        Play.Start();
        RoleInfo role = PlayerManager.characterInfo;
        role.carr = 1;
        role.camp = 1;
        role.carrlvl = 0;
        Pad_Transfer pad = GUIManager.TranferPad;
        pad.ShowPad(true);
        Assert.Equal("一转  剑客", pad.TransferTitle.text);
        Assert.Equal(new[] { "攻击:", "+50", "防御:", "+30" }, new[] { pad.Property[0], pad.PropertyValue[0], pad.Property[1], pad.PropertyValue[1] }.Select(l => l.text));
        Assert.False(pad.PropertyIcon[2].gameObject.activeSelf);
        // Three skill slots are filled and the fourth is hidden.
        Assert.Equal(new[] { "201", "301", "302" }, pad.skillItems.Take(3).Select(c => c.icon.spriteName));
        Assert.False(pad.skillItems[3].gameObject.activeSelf);
        Assert.Contains("村长", pad.FirstTaskArray[0].text);
        Assert.False(pad.isFirstFinish.gameObject.activeSelf);
        // The first step's done mark is hidden, while the second and third show weiwancheng.
        Assert.Equal(new[] { "weiwancheng", "weiwancheng" }, new[] { pad.isSecondFinish.TextureName, pad.isThirdFinish.TextureName });

        using (var server = new ShopTests.Server())
        {
            Click(pad.transform.Find("Transfer").GetComponent<UIButton>());
            Assert.True(server.Idle());
            Assert.Equal("转职任务尚未完成", Tip("PopTipMessage"));

            // Step 1 taken: its kills show; once handed in, step 2 is the one under way.
            Mission(101, false, 2);
            // The pad is closed and reopened after each mission change, so every assertion reads
            // what a fresh open builds.
            pad.ClosePad();
            pad.ShowPad(true);
            // Step 1 shows 2 of its 5 kills, with the target linked by mission id 101.
            Assert.Contains("击杀：[-][e64c2e][u][url=AutoMis_101]野狼[/url][/u][-][410c00]2/5", pad.FirstTaskArray[0].text);
            Mission(101, true);
            pad.ClosePad();
            pad.ShowPad(true);
            Assert.Equal(("yiwancheng", ""), (pad.isFirstFinish.TextureName, pad.FirstTaskArray[0].text));
            Assert.Contains("村长", pad.SecondTaskArray[0].text);

            Mission(102, true);
            Mission(103, true);
            pad.ClosePad();
            pad.ShowPad(true);
            Assert.True(pad.Effect.activeSelf);
            Assert.Equal(new[] { "yiwancheng", "yiwancheng", "yiwancheng" }, new[] { pad.isFirstFinish, pad.isSecondFinish, pad.isThirdFinish }.Select(t => t.TextureName));
            Click(pad.transform.Find("Transfer").GetComponent<UIButton>());
            // With all three steps done the effect shows, and the click sends a request whose
            // first 8 bits read 12.
            Assert.Equal(12u, server.Next(c2s_ply_msg.t_msg_type).read_uint(8));

            // Advanced to stage 1: the next stage's title names the class.
            server.Push<s2c_ply_msg>(12, 8, 1, 5);
            // The reply comes through the connection, so the test waits up to 5 s of game time for
            // carrlvl to reach 1 before reading the title.
            Assert.True(EngineLoop.RunUntil(() => role.carrlvl == 1, 5f));
            Assert.Equal("二转  剑侠", pad.TransferTitle.text);
        }

        // Stage 14 (asked with the immortal flag) is done by attribute checks: the equipment
        // grade total meets its own check, whatever the talent total is.
        Variant stages = pad.TransferItem["item"], carrlvls = LoadConfigManager.svrGeneralConfig.GetCarrlvl(1)["carrlvl"];
        var withTop = new Variant();
        // Stages 1 to 14 are copied, any missing one falling back to stage 1, so the table reaches
        // 14 without changing the existing stages.
        for (int i = 1; i <= 14; i++) withTop[i.ToString()] = stages[i.ToString()] ?? stages["1"];
        withTop["14"] = Variant.FromJson("{\"step\": [{\"attchk\": [{\"name\": \"eqp_grdlvl_total_lvl\", \"min\": 10}]}], \"bkids\": \"201\", \"skillid\": \"301\"}");
        // Class levels 13 and 14 borrow level 1's entry so that lookups at those levels find one.
        carrlvls["13"] = carrlvls["14"] = carrlvls["1"];
        pad.TransferItem["item"] = withTop;
        try
        {
            (role.carrlvl, role.eqp_talent_total_lvl, role.eqp_grdlvl_total_lvl, pad.Isimmorta) = (13, 0u, 10, true);
            pad.ClosePad();
            pad.ShowPad(true);
            Assert.Equal((true, ""), (pad.isFirstFinish.gameObject.activeSelf, pad.FirstTaskArray[0].text));
        }
        finally
        {
            // Restoring the item table and removing the two added levels leaves the shared config
            // as it was before the test.
            pad.TransferItem["item"] = stages;
            carrlvls.Remove("13");
            carrlvls.Remove("14");
        }
    }

    [Fact]
    public void CombatPowerCountsUpToTheNewTotalThenHides()
    {
        Play.Start();
        GUIManager.MainGUIPanel.ShowPad(true);
        var power = GUIManager.Instance.GetPanelObj("ShowPowerAndAdd").GetComponent<ShowPowerAndAdd>();
        // A gain of 45 on 1000: the label steps by 3 through 16 values, 1000, 1003 … 1045 (1000 +
        // 3 × 15), each recorded only when it changes, and then the popup hides.
        power.ShowPower(1000, 45);
        Assert.Equal(("1000", "+g4g5"), (power.PowerLabel.text, power.PowerAddLabel.text));
        var shown = new List<string>();
        // 200 frames of 1/30 s cap the wait at about 6.7 s of game time.
        for (int i = 0; i < 200 && power.gameObject.activeSelf; i++)
        {
            EngineLoop.Frame(1f / 30f);
            if (shown.LastOrDefault() != power.PowerLabel.text) shown.Add(power.PowerLabel.text);
        }
        Assert.Equal(Enumerable.Range(0, 16).Select(k => (1000 + 3 * k).ToString()), shown);
        Assert.False(power.gameObject.activeSelf);

        // A gain that comes while the last one fades counts up anew.
        power.ShowPower(1000, 45);
        for (int i = 0; i < 60; i++) EngineLoop.Frame(1f / 30f);
        // The second gain of 10 arrives 2 s into the first; 1.5 s later the label shows 1045 + 10
        // = 1055 and the popup is still up.
        power.ShowPower(1045, 10);
        for (int i = 0; i < 45; i++) EngineLoop.Frame(1f / 30f);
        Assert.Equal(("1055", true), (power.PowerLabel.text, power.gameObject.activeSelf));

        // Off the main screen the popup hides at once.
        GUIManager.MainGUIPanel.ShowPad(false);
        // Once the main screen is hidden, the same call leaves the popup inactive at once.
        power.ShowPower(1045, 10);
        Assert.False(power.gameObject.activeSelf);
    }
}
