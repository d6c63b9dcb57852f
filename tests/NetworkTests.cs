/*
 * Each test starts the game fresh, connects ClientHandle to a local server, sends requests or raw
 * framed bytes, and runs the engine loop until a handler or the refresh callback has fired. The
 * finally blocks close the client and stop the server, so the next test starts unconnected. The
 * cases are encrypted version and world-count requests with a Lua hotfix on the version handler,
 * the reconnect tip after a dropped link, and the reading of split, joined, unknown and unheard
 * replies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Cross;
using NetSocket;
using NetSocket.Request;
using NetworkManager;
using UnitySocket;
using Xunit;

/// <summary>
/// The network client and the message hub: requests go out through ClientHandle, and MsgManager
/// hands each decoded reply, from the game server's stand-in or from bytes written by hand, to the
/// handlers listening for its type.
/// </summary>
public class NetworkTests
{
    /// <summary>
    /// Builds a Crypt from the key text. The client uses the same key in both directions, matching
    /// the key the server was created with.
    /// </summary>
    static Crypt Cipher(string key)
    {
        var ms = new MsgStream();
        ms.WriteBytesText(key);
        var c = new Crypt();
        Assert.True(c.Init(1, ms, ms.OutByte()));
        return c;
    }

    [Fact]
    public void VersionAndWorldCountRequestsGoOutAndTheRepliesReachTheirHandlers()
    {
        Play.Start();
        var server = new GameServer(0, 1, "secret");
        server.Start();
        try
        {
            ClientHandle.encrypt = Cipher("secret");
            ClientHandle.decrypt = Cipher("secret");
            Assert.True(ClientHandle.Connect("127.0.0.1", server.Port));
            // The hotfix replaces WhenVerRec with a Lua function that stores msg.tm in a global,
            // so the decoded reply can be read back from Lua.
            HotfixManager.Instance.luaEnv.DoString("xlua.hotfix(CS.MsgManager, 'WhenVerRec', function(self, msg) ver = msg.tm end)");
            int refreshed = 0;
            MsgManager.instance.SetFunRefresh(() => refreshed++);
            MsgManager.instance.Requie_ServerVer();
            MsgManager.instance.Requie_WorldCount();
            Assert.True(UnityEngine.EngineLoop.RunUntil(() => refreshed == 1, 5f));
            // A positive ver shows that the version reply was decrypted and reached the hotfixed
            // handler.
            Assert.True(Convert.ToInt64(HotfixManager.Instance.luaEnv.DoString("return ver")[0]) > 0);
        }
        finally
        {
            // Removing the hotfix and clearing both ciphers returns later tests to the plain
            // handler on an unencrypted link.
            HotfixManager.Instance.luaEnv.DoString("xlua.hotfix(CS.MsgManager, 'WhenVerRec', nil)");
            ClientHandle.Close();
            ClientHandle.encrypt = ClientHandle.decrypt = null;
            server.Stop();
        }
    }

    [Fact]
    public void ADroppedConnectionShowsTheReconnectTipWhoseButtonConnectsAgainAndAClosedOneShowsNone()
    {
        Play.Start();
        var server = new GameServer(0);
        server.Start();
        try
        {
            Assert.True(ClientHandle.Connect("127.0.0.1", server.Port));
            // A second Connect while already connected must also succeed.
            Assert.True(ClientHandle.Connect("127.0.0.1", server.Port));
            UnityEngine.GameObject tip = GUIManager.Instance.GetPanelObj("DialogTip");
            int refreshed = 0;
            MsgManager.instance.SetFunRefresh(() => refreshed++);
            MsgManager.instance.Requie_WorldCount();
            Assert.True(UnityEngine.EngineLoop.RunUntil(() => refreshed == 1, 5f));
            Assert.False(tip.activeSelf);
            server.Drop();
            // A drop from the server side raises the tip on a later engine frame rather than at
            // once.
            Assert.True(UnityEngine.EngineLoop.RunUntil(() => tip.activeSelf, 5f));
            Assert.Equal(("与服务器的连接已断开，是否重新连接？", "确定"), (tip.transform.Find("Text").GetComponent<UILabel>().text, tip.transform.Find("Yes/Label").GetComponent<UILabel>().text));
            // Clicking Yes connects again: the next request gets an answer, and the tip is hidden.
            UICamera.Notify(tip.transform.Find("Yes").gameObject, "OnClick", null);
            MsgManager.instance.Requie_WorldCount();
            Assert.True(UnityEngine.EngineLoop.RunUntil(() => refreshed == 2, 5f));
            Assert.False(tip.activeSelf);
        }
        finally
        {
            ClientHandle.Close();
            server.Stop();
        }
    }

    [Fact]
    public void SplitAndJoinedRepliesAreDispatchedOnceAndOthersAreDropped()
    {
        Play.Start();
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            Assert.True(ClientHandle.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            using var peer = listener.AcceptTcpClient();
            var moves = new List<s2c_move>();
            int counts = 0, refreshed = 0;
            Action<s2c_ret_world_count> count = m => counts++;
            MsgManager.instance.ListenMessage<s2c_move>(moves.Add);
            MsgManager.instance.ListenMessage(count);
            MsgManager.instance.SetFunRefresh(() => refreshed++);
            var bits = new BitsArray();
            foreach (var (v, w) in new[] { (7, 12), (123456, 32), (100, 15), (200, 15), (300, 15), (400, 15) })
                bits.write_uint((uint)v, w);
            byte[] move = Protocol_base.make_pkg(s2c_move.t_msg_type, bits);
            byte[] world = Protocol_base.make_pkg(s2c_ret_world_count.t_msg_type, new BitsArray());
            byte[] unknown = Protocol_base.make_pkg(50000, bits);
            byte[] unheard = Protocol_base.make_pkg(s2c_wh.t_msg_type, new BitsArray());
            // The first 5 bytes of the move frame go out alone, and the pause lets the client read
            // them as a partial frame, so the rest must be joined to them before decoding.
            peer.GetStream().Write(move, 0, 5);
            Thread.Sleep(100);
            // The rest of the move, a frame of unknown type, a type with no listener and two
            // world-count replies all arrive in one write, which the reader must split into
            // frames.
            peer.GetStream().Write(move.Skip(5).Concat(unknown).Concat(unheard).Concat(world).Concat(world).ToArray());
            Assert.True(UnityEngine.EngineLoop.RunUntil(() => counts == 2, 5f));
            UnityEngine.EngineLoop.Run(0.2f);
            // A single move with these field values shows that the split frame was rebuilt once
            // and that the unknown frame produced no move.
            var m = Assert.Single(moves);
            Assert.Equal((7u, 123456u, 100u, 400u), (m.iid, m.start_tm, m.frm_x, m.to_y));
            // Two refreshes match the two world-count replies.
            Assert.Equal(2, refreshed);

            // After UnListenMessage the count handler no longer fires, but the refresh callback
            // still does.
            MsgManager.instance.UnListenMessage(count);
            peer.GetStream().Write(world);
            Assert.True(UnityEngine.EngineLoop.RunUntil(() => refreshed == 3, 5f));
            Assert.Equal(2, counts);
        }
        finally
        {
            ClientHandle.Close();
            listener.Stop();
        }
    }
}
