/*
 * Checks the locomotor of controllers placed on map 1. A local MoveTo turns gradually, runs at the
 * base speed and stops exactly on arrival. A server move decoded from packed bits is replayed
 * ahead of the plain walking pace and then corrected. A stop at a gate below level 10 shows a tip
 * and sends nothing, and once the level is raised it sends a request.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Cross;
using NetSocket;
using NetSocket.Request;
using NetworkManager;
using UnityEngine;
using Xunit;

public class MoveTests
{
    /// <summary>
    /// Builds a bare controller at (x, 0, z) with base speed 2, so each timed step below can be
    /// checked as distance = 2 × seconds.
    /// </summary>
    static T Entity<T>(float x, float z) where T : BaseController
    {
        var e = new GameObject(typeof(T).Name).AddComponent<T>();
        e.CacheTrans.position = new Vector3(x, 0, z);
        e.components.attr.mBaseAttrib.speed = 2;
        return e;
    }

    [Fact]
    public void MoveToWalksTurnsSmoothlyAndStopsOnArrival()
    {
        Play.Start();
        MapManager.Instance.EnterMap(1);
        PlayController player = Entity<PlayController>(2, 10);
        player.components.locomotor.MoveTo(new Vector3(10, 0, 10));
        EngineLoop.Run(0.1f);
        // After 0.1 s the facing lies between the start direction and the target direction: it
        // neither snaps nor stays put.
        Assert.InRange(Vector3.Angle(player.CacheTrans.forward, Vector3.right), 10f, 80f);
        EngineLoop.Run(0.9f);
        Assert.Equal(ObjectState.Run, player.ObState);
        // One second in total at speed 2, starting from x = 2, puts the player near x = 4.
        Assert.InRange(player.CacheTrans.position.x, 3.5f, 4.5f);
        EngineLoop.Run(3.5f);
        // The 8 units take 4 s at speed 2, and 4.5 s have now run, so the player has arrived and
        // stopped on the exact point.
        Assert.Equal(new Vector3(10, 0, 10), player.CacheTrans.position);
        Assert.Equal(ObjectState.Idel, player.ObState);
        Assert.True(Vector3.Angle(player.CacheTrans.forward, Vector3.right) < 1f);
    }

    [Fact]
    public void AServerMoveIsCaughtUpAndACorrectionFollowed()
    {
        Play.Start();
        MapManager.Instance.EnterMap(1);
        NPCController npc = Entity<NPCController>(2, 2);
        Connection.SetServerTime((uint)(Connection.cur_server_tm / 1000), 100000);
        var bits = new BitsArray();
        // The fields are iid, start_tm, frm_x, frm_y, to_x and to_y, in that order. The expected
        // end point (12, 0, 2) shows that 200 and 1200 arrive as map units scaled by 100.
        foreach (var (v, w) in new[] { (1, 12), (98000, 32), (200, 15), (200, 15), (1200, 15), (200, 15) })
            bits.write_uint((uint)v, w);
        var move = new s2c_move();
        move.readbyte(new BitsArray(bits.byte_ary));
        npc.components.locomotor.onMsgMoveTo(move);
        EngineLoop.Run(2f);
        // Speed 2 alone would reach x = 6 after 2 s from x = 2, so x near 8 shows that the time
        // elapsed on the server is being made up.
        Assert.InRange(npc.CacheTrans.position.x, 7.5f, 8.5f);
        EngineLoop.Run(3f);
        Assert.Equal(new Vector3(12, 0, 2), npc.CacheTrans.position);

        // The first correction is refused. The accepted one is 2 units away, which takes 1 s at
        // speed 2 and fits inside the 1.5 s run below.
        Assert.False(npc.components.locomotor.onMsgCorrectPos(12, 12, 5));
        Assert.True(npc.components.locomotor.onMsgCorrectPos(12, 4));
        EngineLoop.Run(1.5f);
        Assert.Equal(new Vector3(12, 0, 4), npc.CacheTrans.position);
    }

    [Fact]
    public void ArrivingAtAGateAsksForTheMapOnlyFromItsLevel()
    {
        Play.Start();
        MapManager.Instance.EnterMap(1);
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        try
        {
            // A bare listener takes the connection, so the test can see whether any bytes were
            // sent at all.
            Assert.True(ClientHandle.Connect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port));
            using var peer = server.AcceptTcpClient();
            PlayController player = Entity<PlayController>(18, 20);
            player.components.attr.mBaseAttrib.level = 9;
            // The stop at (20, 20) is what turns arrival there into an attempt to enter the map.
            player.components.aiMgr._curStop = new Point(20, 20);
            player.components.locomotor.MoveTo(new Vector3(20, 0, 20));
            EngineLoop.Run(1.5f);
            Assert.Equal("需要等级10才能进入", GUIManager.Instance.GetPanelObj("PopTipMessage").GetComponent<UILabel>().text);
            Thread.Sleep(100);
            // At level 9 the tip appears and nothing reaches the socket.
            Assert.Equal(0, peer.Available);

            peer.GetStream().Write(Protocol_base.make_pkg(s2c_lvl_up.t_msg_type, ShopTests.Bits(0, 12, 10, 10)));
            // The level-up reply goes through the client's receive path, so the level changes only
            // as the engine loop runs.
            Assert.True(EngineLoop.RunUntil(() => player.components.attr.mBaseAttrib.level == 10, 5f));
            // The player walks off the point and the stop is set again before returning, so the
            // second arrival is a fresh one.
            player.components.locomotor.MoveTo(new Vector3(18, 0, 20));
            EngineLoop.Run(1.5f);
            player.components.aiMgr._curStop = new Point(20, 20);
            player.components.locomotor.MoveTo(new Vector3(20, 0, 20));
            EngineLoop.Run(1.5f);
            Thread.Sleep(100);
            Assert.True(peer.Available > 0);
        }
        finally
        {
            ClientHandle.Close();
            server.Stop();
        }
    }
}
