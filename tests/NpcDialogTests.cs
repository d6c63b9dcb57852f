/*
 * Plays an NPC dialog against a raw local socket: taking a mission, handing it in, taking the next
 * one and entering a level. Each button click is checked by reading the request frame the client
 * wrote, and the test then answers with a success reply so that the panel closes and the mission
 * data moves on. Last, the close button hides the panel and the main GUI returns to full alpha.
 */
using System.Net;
using System.Net.Sockets;
using Cross;
using NetSocket.Request;
using NetworkManager;
using UnityEngine;
using Xunit;

public class NpcDialogTests
{
    /// <summary>The bits of the next request the client sent, after checking its code.</summary>
    static BitsArray Request(NetworkStream s, int code)
    {
        var head = new byte[2];
        s.ReadExactly(head, 0, 2);
        // The two-byte little-endian length counts the header itself, so the body is the length
        // minus 2. Its first byte is the code, and the rest are the fields.
        var body = new byte[(head[0] | head[1] << 8) - 2];
        s.ReadExactly(body, 0, body.Length);
        Assert.Equal(code, body[0]);
        return new BitsArray(body[1..]);
    }

    /// <summary>Sends the client a success reply for mission misid (no kill list), as the game server does.</summary>
    static void Push<T>(NetworkStream s, uint misid) where T : Protocol_base, new()
    {
        var bits = new BitsArray();
        // The result 1 in a signed 16-bit field, then the 15-bit mission id, and nothing more.
        bits.write_int(1, 16);
        bits.write_uint(misid, 15);
        s.Write(Protocol_base.make_pkg(new T().msg_type_, bits));
    }

    [Fact]
    public void TalkAcceptHandInEnterALevelAndClose()
    {
        Play.Start();
        GameDataManager.missionData = new MissionData();
        new GameObject("player").AddComponent<PlayController>();
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        try
        {
            Assert.True(ClientHandle.Connect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port));
            using var peer = server.AcceptTcpClient();
            pad_npc pad = GUIManager.NpcPanel;

            // NPC 1001 first offers mission 1, so its button sends accept code 110 for that
            // mission.
            pad.OpenNPCFun(1001);
            Assert.True(pad.Type2.activeSelf);
            Assert.Equal(("村长", "去见村长，听听他有什么吩咐。", "接受任务"), (pad._npcName2.text, pad._desc2.text, pad._btn_ok_text2.text));
            Assert.Equal(("2001", "2"), (pad.awardItems2[0].icon.spriteName, pad.awardItems2[0].num.text));
            UICamera.Notify(pad.Type2.transform.Find("BtnOk").gameObject, "OnClick", null);
            Assert.Equal(1u, Request(peer.GetStream(), 110).read_uint(15));
            Push<s2c_accept_mis_res>(peer.GetStream(), 1);
            Assert.True(EngineLoop.RunUntil(() => !pad.IsShow(), 5f));

            // With mission 1 accepted, the same NPC offers the hand-in, which sends code 111.
            pad.OpenNPCFun(1001);
            Assert.Equal(("你来了，很好。", "提交任务"), (pad._desc2.text, pad._btn_ok_text2.text));
            pad.OnClickOk();
            Assert.Equal(1u, Request(peer.GetStream(), 111).read_uint(15));
            Push<s2c_comit_mis_res>(peer.GetStream(), 1);
            Assert.True(EngineLoop.RunUntil(() => !pad.IsShow(), 5f));
            // Mission 1 counts as complete only after the commit reply, and that lets the same NPC
            // offer mission 2 next.
            Assert.True(GameDataManager.missionData.is_mis_has_complete(1));

            pad.OpenNPCFun(1001);
            pad.OnClickOk();
            Assert.Equal(2u, Request(peer.GetStream(), 110).read_uint(15));
            Push<s2c_accept_mis_res>(peer.GetStream(), 2);
            Assert.True(EngineLoop.RunUntil(() => !pad.IsShow(), 5f));
            // With mission 2 accepted and nothing left to hand out, the button only closes the
            // panel.
            pad.OpenNPCFun(1001);
            Assert.Equal("关闭", pad._btn_ok_text2.text);

            pad.OpenNPCFun(1002);
            Assert.Equal(("进入野狼谷", "进入"), (pad._desc2.text, pad._btn_ok_text2.text));
            // NPC 1002 opens the level-entry window for level 101 instead of sending a request.
            pad.OnClickOk();
            Assert.True(GUIManager.ScriptEnter.IsShow());
            Assert.Equal((101u, 1002u), (GUIManager.ScriptEnter.ltpid, GUIManager.ScriptEnter.npcid));

            UICamera.Notify(pad.Type2.transform.Find("BtnClose").gameObject, "OnClick", null);
            Assert.False(pad.IsShow());
            Assert.Equal(1f, GUIManager.MainGUIPanel.GetComponent<UIPanel>().alpha);
        }
        finally
        {
            ClientHandle.Close();
            server.Stop();
        }
    }
}
