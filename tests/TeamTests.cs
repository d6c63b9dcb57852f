/*
 * Drives the team panel while a loopback TCP listener receives what the client writes. Button
 * clicks are checked by the exact request bytes they send. A team list reply is built by hand,
 * decoded and shown, and join clicks are checked against each dungeon's level and entry rules. A
 * second test fills a teammate card and feeds it attribute-change messages for two member ids.
 */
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

/// <summary>The team buttons, the team browser's join rules and the teammate card.</summary>
public class TeamTests
{
    /// <summary>The bytes the client sent since the last call.</summary>
    static byte[] Sent(TcpClient peer)
    {
        // The pause lets the client's writes arrive before Available is read. Everything buffered
        // is drained, so each call returns only bytes sent since the previous call.
        Thread.Sleep(150);
        var got = new List<byte>();
        var buf = new byte[4096];
        while (peer.Available > 0) got.AddRange(buf.Take(peer.GetStream().Read(buf, 0, buf.Length)));
        return got.ToArray();
    }

    /// <summary>
    /// Copies only the first get_byte_size bytes of the written buffer into a fresh BitsArray, so
    /// the reader starts at bit zero and sees exactly what was written.
    /// </summary>
    static BitsArray Bits(BitsArray w) => new BitsArray(w.byte_ary.Take((int)w.get_byte_size()).ToArray());

    /// <summary>
    /// Sends OnClick through UICamera.Notify, reaching the button's click handler as a real tap
    /// would.
    /// </summary>
    static void Click(GameObject go) => UICamera.Notify(go, "OnClick", null);

    [Fact]
    public void TheButtonsOpenTheirPagesAndTheBrowserJoinsOnlyWhereTheDungeonsRulesAllow()
    {
        // Port 0 lets the OS choose a free port, which is read back from LocalEndpoint for the
        // connect.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            Play.Start();
            Assert.True(ClientHandle.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            using TcpClient peer = listener.AcceptTcpClient();
            Transform buttons = GUIManager.Instance.GetPanelObj("TeamShow").transform;
            TeamScript panel = GUIManager.Teampanel;
            Click(buttons.Find("Create").gameObject);
            Assert.True(panel.IsShow() && panel.teamPage.activeSelf && !panel.findPage.activeSelf);
            Click(buttons.Find("Find").gameObject);
            Assert.True(panel.findPage.activeSelf && !panel.teamPage.activeSelf);
            // Both clicks' requests are read in one call, so the expected bytes are the create
            // request followed by the list request.
            Assert.Equal(new c2s_create_team().writebyte().Concat(new c2s_get_pubed_team { idx_end = 255 }.writebyte()), Sent(peer));

            // teams 7 (no dungeon), 8 (dungeon 101, level 30 and up), 9 (dungeon 102, no entries left)
            var w = new BitsArray();
            // Team count in 8 bits. Each team then follows as a 12-bit team id, a 12-bit dungeon
            // id, six more fields of the widths listed, and the leader's name.
            w.write_uint(3, 8);
            foreach (var (tid, ltpid) in new[] { (7u, 0u), (8u, 101u), (9u, 102u) })
            {
                foreach (var (v, n) in new[] { (tid, 12), (ltpid, 12), (1u, 8), (2u, 4), (1u, 2), (1u, 2), (40u, 10), (3u, 3) }) w.write_uint(v, n);
                w.write_str("Ann");
            }
            var reply = new s2c_get_pubed_team_res();
            reply.readbyte(Bits(w));
            panel.ShowTeamList(reply.teams);
            // One frame lets the grid build its rows before they are read.
            EngineLoop.Frame(0f);
            teamTeamItem[] rows = panel.teamGrid.GetComponentsInChildren<teamTeamItem>();
            Assert.Equal(3, rows.Length);
            Assert.Equal("Ann的队伍", rows[0].teamName.text);
            Assert.Equal("人数:[f90808]3[-]/5", rows[0].teamNum.text);
            Assert.Equal("jian", rows[0].lableCarr.text);
            Assert.Equal("head_2_1_1", rows[0].headIcon.spriteName);

            GameObject pop = GUIManager.Instance.GetPanelObj("PopTipMessage");
            // Level 20 fails team 8's minimum of 30, and team 9 has no entries left. Each refusal
            // only shows a tip.
            PlayerManager.characterInfo.level = 20;
            Click(rows[1].addBtn);
            Assert.Equal("等级不足，需要30", pop.GetComponent<UILabel>().text);
            Click(rows[2].addBtn);
            Assert.Equal("今日次数已用完", pop.GetComponent<UILabel>().text);
            Assert.Empty(Sent(peer));
            Click(rows[0].addBtn);
            // Team 7 has no dungeon, so no rule applies and the join request is sent at once.
            Assert.Equal(new c2s_join_team_req { team_id = 7, ldiff = 1 }.writebyte(), Sent(peer));

            // over the dungeon's level cap the join waits for the player's yes
            PlayerManager.characterInfo.level = 70;
            // Level 70 is over team 8's cap. Nothing is sent until the dialog's Yes is clicked.
            Click(rows[1].addBtn);
            Assert.Empty(Sent(peer));
            GameObject dialog = GUIManager.Instance.GetPanelObj("DialogTip");
            Assert.Equal("等级超过上限，确定加入?", dialog.transform.Find("Text").GetComponent<UILabel>().text);
            Click(dialog.transform.Find("Yes").gameObject);
            Assert.False(dialog.activeSelf);
            Assert.Equal(new c2s_join_team_req { team_id = 8, ldiff = 1 }.writebyte(), Sent(peer));
        }
        finally
        {
            // Runs even when an assert fails, so the next test does not start with this connection
            // open.
            ClientHandle.Close();
            listener.Stop();
        }
    }

    [Fact]
    public void ATeammateCardShowsTheMemberAndFollowsItsChanges()
    {
        Play.Start();
        var card = GUIManager.Instance.GetPanelObj("template_main_team").GetComponent<template_main_team>();
        // The head sprite name is built as head_{carr}_{sex}_{camp}: carr 3, sex 1 and camp 2 give
        // head_3_1_2.
        card.SetPlayerData(new team_teammate { cid = 42, sex = 1, camp = 2, carr = 3, name = "Ann", level = 30 });
        card.SetTeamLeader();
        Assert.Equal("head_3_1_2", card.headSpriteName.spriteName);
        Assert.Equal("Ann", card.PlayerName.text);
        Assert.Equal("30级", card.PlayerLevel.text);
        Assert.True(card.Leader.activeSelf);

        foreach (uint cid in new[] { 43u, 42u })
        {
            var w = new BitsArray();
            // Each message is a 24-bit cid, two 32-bit values (300 and 1200) and a 10-bit level of
            // 31 + cid - 42. That gives level 32 for cid 43 and 31 for cid 42, the card's member.
            foreach (var (v, n) in new[] { (cid, 24), (300u, 32), (1200u, 32), (31u + cid - 42u, 10) }) w.write_uint(v, n);
            var change = new s2c_member_att_change();
            change.readbyte(Bits(w));
            card._setRemotePlayerData(change);
        }
        // 300 of 1200 gives 0.25, and the level shown is cid 42's 31, not cid 43's 32.
        Assert.Equal(0.25f, card.hpProgres.value);
        Assert.Equal("31级", card.PlayerLevel.text);
    }
}
