/*
 * The game's connection to its game server (the address comes from the login flow's server list).
 *
 * Framing, the same both ways (Protocol_base.make_pkg): [ushort header][code byte][bits].
 * - The header goes low byte first; its low 14 bits are the frame's whole length, header
 *   included, and its top two bits the kind (0, ECLIENT_REQST, for every frame either way).
 * - The code byte is the message id less 60000 for a request and less 50000 for a reply: reply
 *   ids run 50000-50255 as the s2c classes' [MessagePortal] and t_msg_type say, and a reply to a
 *   request has the request's id less 10000 (c2s_wh 60048 is answered by s2c_wh 50048).
 * - The bits are the message's BitsArray bytes, to the end of the frame.
 * - With a cipher set (LoginPanel sets encrypt and decrypt), each frame is ciphered whole, header
 *   included, by UnitySocket.Crypt; without one the bytes go plain.
 *
 * Send writes from the main thread. A reader thread splits the received bytes into frames (a
 * frame may come in pieces, or several in one read), makes the reply class for the code by
 * MessagePortalAttribute.Create, decodes it with readbyte and queues it; a frame whose id no class
 * has is dropped. The main thread takes the decoded messages with Receive (MsgManager.Update calls
 * it once a frame and hands each message to its listeners). A connection that drops while it is
 * the current one (not closed by Close or a new Connect) is told once by Lost (MsgManager then
 * shows the reconnect tip).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Cross;
using Mogo.Util;
using NetSocket.Request;
using UnitySocket;

namespace NetworkManager
{
    public class ClientHandle
    {
        public static Crypt encrypt;
        public static Crypt decrypt;

        private static TcpClient _client;
        private static NetworkStream _stream;
        private static string _host;
        private static int _port;
        private static readonly Queue<Protocol_base> _received = new Queue<Protocol_base>();
        private static volatile bool _lost;

        /// <summary>Connects to the game server (closing any connection before) and starts reading.</summary>
        public static bool Connect(string host, int port)
        {
            Close();
            _host = host;
            _port = port;
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(host, port);
            }
            catch (SocketException e)
            {
                LoggerHelper.Warning("game server " + host + ":" + port + ": " + e.Message);
                return false;
            }
            _client = client;
            _stream = client.GetStream();
            NetworkStream stream = _stream;
            new Thread(() => Read(stream)) { IsBackground = true, Name = "ClientHandle" }.Start();
            return true;
        }

        /// <summary>Connects again to the last server.</summary>
        public static bool RemaxConnect()
        {
            return _host != null && Connect(_host, _port);
        }

        public static void Close()
        {
            TcpClient client = _client;
            _client = null;
            _stream = null;
            if (client != null)
                client.Close();
        }

        /// <summary>Whether the connection dropped (not closed by Close) since the last call (main thread).</summary>
        public static bool Lost()
        {
            bool lost = _lost;
            _lost = false;
            return lost;
        }

        /// <summary>Writes the request's frame; with no connection the request is dropped.</summary>
        public static void Send(Protocol_base msg)
        {
            byte[] frame = msg.writebyte();
            if (encrypt != null)
                encrypt.Transform(frame, 0, frame.Length);
            try
            {
                if (_stream != null)
                    _stream.Write(frame, 0, frame.Length);
            }
            catch (IOException e)
            {
                LoggerHelper.Warning("game server: " + e.Message);
            }
        }

        /// <summary>The replies decoded since the last call, oldest first (main thread).</summary>
        public static List<Protocol_base> Receive()
        {
            lock (_received)
            {
                List<Protocol_base> list = new List<Protocol_base>(_received);
                _received.Clear();
                return list;
            }
        }

        private static void Read(NetworkStream stream)
        {
            // A frame is at most 0x3FFF bytes, so a buffer this size always has room for the rest.
            byte[] buf = new byte[0x4000];
            int have = 0;
            try
            {
                int n;
                while ((n = stream.Read(buf, have, buf.Length - have)) > 0)
                {
                    have += n;
                    int used = Split(buf, have);
                    Array.Copy(buf, used, buf, 0, have - used);
                    have -= used;
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            if (stream == _stream)
                _lost = true;
        }

        /// <summary>Decodes the whole frames at the start of buf; returns the bytes they took.</summary>
        private static int Split(byte[] buf, int have)
        {
            int at = 0;
            while (have - at >= 2)
            {
                byte[] head = { buf[at], buf[at + 1] };
                if (decrypt != null)
                    decrypt.Transform(head, 0, 2);
                int len = (head[0] | head[1] << 8) & 0x3FFF;
                if (len < 3)
                    throw new IOException("bad frame length " + len);
                if (have - at < len)
                    break;
                if (decrypt != null)
                    decrypt.Transform(buf, at, len);
                Protocol_base msg = MessagePortalAttribute.Create(50000u + buf[at + 2]);
                if (msg == null)
                {
                    LoggerHelper.Warning("game server: no reply has id " + (50000 + buf[at + 2]));
                }
                else
                {
                    byte[] bits = new byte[len - 3];
                    Array.Copy(buf, at + 3, bits, 0, bits.Length);
                    msg.readbyte(new BitsArray(bits));
                    lock (_received)
                        _received.Enqueue(msg);
                }
                at += len;
            }
            return at;
        }
    }
}
