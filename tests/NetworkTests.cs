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
/// The network client: requests go out through ClientHandle, and the replies come out of its
/// main-thread queue decoded, from the game server's stand-in or from bytes written by hand.
/// </summary>
public class NetworkTests
{
    /// <summary>Takes the decoded replies until count came (5 s at most), and any stray one after.</summary>
    static List<Protocol_base> Receive(int count)
    {
        var got = new List<Protocol_base>();
        for (var until = DateTime.UtcNow.AddSeconds(5); got.Count < count && DateTime.UtcNow < until; Thread.Sleep(10))
            got.AddRange(ClientHandle.Receive());
        Thread.Sleep(100);
        got.AddRange(ClientHandle.Receive());
        return got;
    }

    static Crypt Cipher(string key)
    {
        var ms = new MsgStream();
        ms.WriteBytesText(key);
        var c = new Crypt();
        Assert.True(c.Init(1, ms, ms.OutByte()));
        return c;
    }

    [Fact]
    public void VersionAndWorldCountRepliesFromTheServerComeOutDecoded()
    {
        var server = new GameServer(0, 1, "secret");
        server.Start();
        try
        {
            ClientHandle.encrypt = Cipher("secret");
            ClientHandle.decrypt = Cipher("secret");
            Assert.True(ClientHandle.Connect("127.0.0.1", server.Port));
            ClientHandle.Send(new c2s_get_ver());
            ClientHandle.Send(new c2s_get_world_count());
            var got = Receive(2);
            Assert.Equal(2, got.Count);
            Assert.IsType<s2c_ret_ver>(got[0]);
            Assert.IsType<s2c_ret_world_count>(got[1]);
        }
        finally
        {
            ClientHandle.Close();
            ClientHandle.encrypt = ClientHandle.decrypt = null;
            server.Stop();
        }
    }

    [Fact]
    public void SplitAndJoinedFramesComeOutOnceAndUnknownIdsAreDropped()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            Assert.True(ClientHandle.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            using var peer = listener.AcceptTcpClient();
            var bits = new BitsArray();
            foreach (var (v, w) in new[] { (7, 12), (123456, 32), (100, 15), (200, 15), (300, 15), (400, 15) })
                bits.write_uint((uint)v, w);
            byte[] move = Protocol_base.make_pkg(s2c_move.t_msg_type, bits);
            byte[] count = Protocol_base.make_pkg(s2c_ret_world_count.t_msg_type, new BitsArray());
            byte[] unknown = Protocol_base.make_pkg(50000, bits);
            peer.GetStream().Write(move, 0, 5);
            Thread.Sleep(100);
            peer.GetStream().Write(move.Skip(5).Concat(unknown).Concat(count).Concat(count).ToArray());
            var got = Receive(3);
            Assert.Equal(3, got.Count);
            var m = Assert.IsType<s2c_move>(got[0]);
            Assert.Equal((7u, 123456u, 100u, 400u), (m.iid, m.start_tm, m.frm_x, m.to_y));
            Assert.All(got.Skip(1), r => Assert.IsType<s2c_ret_world_count>(r));
        }
        finally
        {
            ClientHandle.Close();
            listener.Stop();
        }
    }
}
