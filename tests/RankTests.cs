/*
 * Sets up a level-90 role at rank 0 with two worn items and a bag, then opens the rank screen and
 * checks its requirement labels, stars, attribute rows, power label and model. An upgrade click is
 * checked against the request bytes that ShopTests.Server sees, and the reply it pushes raises the
 * rank and refreshes the labels. The tabs are then walked in turn. Finally the role is set to rank
 * 40, where an upgrade click sends nothing and opens the break tab.
 */
using System.Collections.Generic;
using System.Linq;
using Cross;
using NetSocket.Request;
using UnityEngine;
using Xunit;

/// <summary>
/// The nobility rank screen (pad_Wuxun), opened through GUIManager: the player's rank rows, its
/// upgrade request and the reply that moves the rank, its tabs, and the top rank.
/// </summary>
public class RankTests
{
    static void Click(Component c)
    {
        UICamera.Notify(c.gameObject, "OnClick", null);
    }

    /// <summary>
    /// Reads the three labels of attribute row i: name, current value and the next rank's gain.
    /// </summary>
    static string[] Row(pad_Wuxun pad, int i)
    {
        return Enumerable.Range(0, 3).Select(k => pad.AttList.transform.GetChild(i).GetChild(k).GetComponent<UILabel>().text).ToArray();
    }

    [Fact]
    public void RankShowsItsRowsUpgradesAndClosesAtTheTop()
    {
        Play.Start();
        RoleInfo role = PlayerManager.characterInfo;
        role.carr = 1;
        role.camp = 1;
        role.level = 90;
        role.noblv = 0;
        role.nobpt = 500;
        PlayerManager.bagPacks.EquipmentPackIndexs.Clear();
        foreach (uint tpid in new uint[] { 6016, 6017 })
        {
            var worn = (EquipmentItem)BagItem.Create(BagItemType.Equement);
            worn.Init(tpid);
            PlayerManager.bagPacks.EquipmentPackIndexs[tpid] = worn;
        }
        AdvancementTests.Bag(5801, 6117);
        PlayerManager.bagPacks.bagOpenCount = 20;
        pad_Wuxun pad = GUIManager.WuxunPanel;
        pad.ShowPad(true);
        EngineLoop.Frame(0.1f);
        // Both requirements are met and shown in green, so the active upgrade button is shown and
        // the grey one is hidden.
        Assert.Equal(("[00ff00]90/21", "[00ff00]500/100", "无武勋"), (pad.NeedLvl.text, pad.NeedNob.text, pad.lvlname.text));
        Assert.True(pad.btn_UpGrade.activeSelf && !pad.btn_UpGradeGr.activeSelf);
        Assert.All(pad.StarList, s => Assert.Equal("星星1空", s.spriteName));
        Assert.Equal(new[] { "攻击", "20~40", "[00ff00]（下一级↑：10~10)" }, Row(pad, 0));
        Assert.Equal(new[] { "防御", "18", "[00ff00]（下一级↑：5)" }, Row(pad, 1));
        Assert.Equal("[z9][z6]", pad.Zdl.text);
        Assert.Equal("model_9000", pad.modelParent.transform.GetChild(0).name);

        using (var server = new ShopTests.Server())
        {
            Click(pad.btn_UpGrade.GetComponent<UIButton>());
            BitsArray sent = server.Next(c2s_ply_msg.t_msg_type);
            // The upgrade goes out as the catch-all c2s_ply_msg with tp 10 and both optionals
            // unset.
            Assert.Equal((10u, false, false), (sent.read_uint(8), sent.read_bool(), sent.read_bool()));
            // The reply sets rank 1 and leaves 400 points, and the next rank needs 200.
            server.Push<s2c_ply_msg>(10, 8, 1, 8, 400, 32);
            Assert.True(EngineLoop.RunUntil(() => role.noblv == 1, 5f));
            Assert.Equal(("[00ff00]400/200", "[ffffff]士兵", "星星1"), (pad.NeedNob.text, pad.lvlname.text, pad.StarList[0].spriteName));
            Assert.True(pad.WuXunRed[0].activeSelf);
            Assert.Equal("星星1空", pad.StarList[1].spriteName);

            // The tabs: equipment (worn, and the bag's with a better-or-worse arrow), skills, models, breaks.
            Click(pad.eqp);
            Assert.True(pad.TaitanEqp.activeSelf && !pad.Taitan.activeSelf);
            // Only bag item 6117 is offered, with an up arrow against what is worn. The second bag
            // slot stays empty.
            Assert.Equal(("6117", "向上箭头"), (pad.gbisBagItem[0].icon.spriteName, pad.gbisBagItem[0].upSprite.spriteName));
            Assert.Null(pad.gbisBagItem[1].bagItem);
            Assert.Equal(new[] { "6016", "6017" }, pad.EqpLisLeft.GetComponentsInChildren<GuiBagItem>().Take(2).Select(c => c.icon.spriteName));
            Click(pad.taitan);
            Click(pad.transform.Find("Bottom/SkillBtn").GetComponent<UIToggle>());
            Assert.True(pad.SkillPage.activeSelf);
            Assert.Equal(("武勋之力", false), (pad.SkillsPage.names[0].text, pad.SkillsPage.icons[1].gameObject.activeSelf));
            Click(pad.transform.Find("Bottom/PreviewBtn").GetComponent<UIToggle>());
            PreviewItem[] previews = pad.PreviewList.GetComponentsInChildren<PreviewItem>();
            // Preview 0 is unlocked at rank 1, and preview 1 is still locked.
            Assert.Equal(("wuxun_1", false, true), (previews[1].icon.spriteName, previews[0].lockMark.activeSelf, previews[1].lockMark.activeSelf));
            Click(pad.taitanbreak);
            Assert.Equal(("0", "400/5000"), (pad.WuxunBroken.breakLvl.text, pad.WuxunBroken.needNob.text));

            // At the top rank the upgrade asks nothing and opens the break tab.
            Click(pad.taitan);
            Click(pad.AttTog);
            // Rank 40 counts as the top: the level label shows the maxed text, and an upgrade
            // click writes no request.
            role.noblv = 40;
            role.nobpt = 6000;
            pad.refrshpanel();
            Assert.Equal("已满级", pad.NeedLvl.text);
            Click(pad.btn_UpGrade.GetComponent<UIButton>());
            Assert.True(server.Idle());
            Assert.True(pad.TaitanBroken.activeSelf);
            // CheckRedPoint reports true at the top rank with 6000 points.
            Assert.True(pad.CheckRedPoint());
        }
    }
}
