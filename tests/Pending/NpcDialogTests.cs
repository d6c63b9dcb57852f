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
        var body = new byte[(head[0] | head[1] << 8) - 2];
        s.ReadExactly(body, 0, body.Length);
        Assert.Equal(code, body[0]);
        return new BitsArray(body[1..]);
    }

    /// <summary>A reply as MsgManager hands it on: decoded by its readbyte from the server's bits.</summary>
    static T Reply<T>(uint misid) where T : Protocol_base, new()
    {
        var bits = new BitsArray();
        bits.write_int(1, 16);
        bits.write_uint(misid, 15);
        var msg = new T();
        msg.readbyte(new BitsArray(bits.byte_ary));
        return msg;
    }

    [Fact]
    public void TalkAcceptHandInEnterALevelAndClose()
    {
        Play.Start();
        new GameObject("player").AddComponent<PlayController>();
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        try
        {
            Assert.True(ClientHandle.Connect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port));
            using var peer = server.AcceptTcpClient();
            pad_npc pad = GUIManager.NpcPanel;

            pad.OpenNPCFun(1001);
            Assert.True(pad.Type2.activeSelf);
            Assert.Equal(("村长", "去见村长，听听他有什么吩咐。", "接受任务"), (pad._npcName2.text, pad._desc2.text, pad._btn_ok_text2.text));
            Assert.Equal(("2001", "2"), (pad.awardItems2[0].icon.spriteName, pad.awardItems2[0].num.text));
            UICamera.Notify(pad.Type2.transform.Find("BtnOk").gameObject, "OnClick", null);
            Assert.Equal(1u, Request(peer.GetStream(), 110).read_uint(15));
            GameDataManager.missionData.on_accept_mis(Reply<s2c_accept_mis_res>(1));

            pad.OpenNPCFun(1001);
            Assert.Equal(("你来了，很好。", "提交任务"), (pad._desc2.text, pad._btn_ok_text2.text));
            pad.OnClickOk();
            Assert.Equal(1u, Request(peer.GetStream(), 111).read_uint(15));
            GameDataManager.missionData.on_comit_mis(Reply<s2c_comit_mis_res>(1));
            Assert.True(GameDataManager.missionData.is_mis_has_complete(1));
            Assert.Equal(2u, GameDataManager.missionData.get_first_mis_npc(1001)[0]._uint);

            pad.OpenNPCFun(1002);
            Assert.Equal(("进入野狼谷", "进入"), (pad._desc2.text, pad._btn_ok_text2.text));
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
