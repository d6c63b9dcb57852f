// Stand-in for the game server: it listens on 127.0.0.1 at the port given, reads the client's
// frames (Protocol_base.make_pkg; ciphered by UnitySocket.Crypt when started with a security type
// and key, as LoginPanel makes the client's) and answers the requests that let the client's login
// and world entry run: login (c2s_login: an account's characters, one made on its first login),
// server version (c2s_get_ver: its clocks), world count (c2s_get_world_count) and world entry
// (c2s_join_world). Replies are written with BitsArray in the layout the client's readbyte reads.
// Other requests get no answer. Over HTTP, on the next port (a free one when the port is 0), it is
// also the login's servers: GET /serverlist lists Servers, each at this stand-in's address; POST
// /reg (username, password) makes an account unless the name is taken, and POST /login takes a
// made account's password; both answer {"res": "1"} or {"res": "0"}.
// Usage: GameServer <port> [<security type> <security key>]; a line "drop" drops the clients.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Web;
using Cross;
using NetSocket;
using NetSocket.Request;
using UnitySocket;

public class GameServer
{
    private readonly TcpListener _listener;
    private readonly Crypt _crypt;
    private readonly Dictionary<string, List<CharInfo>> _accounts = new Dictionary<string, List<CharInfo>>();
    private readonly List<TcpClient> _clients = new List<TcpClient>();
    private readonly Stopwatch _clock = Stopwatch.StartNew();
    private uint _next_cid = 1;
    private readonly HttpListener _http = new HttpListener();

    /// <summary>The accounts made: name, password.</summary>
    public readonly Dictionary<string, string> Accounts = new Dictionary<string, string>();
    /// <summary>The servers the list names, in its order.</summary>
    public readonly List<(int sid, string name, string status)> Servers = new List<(int, string, string)> { (1, "Server 1", "3") };
    public int HttpPort { get; private set; }

    public static void Main(string[] args)
    {
        GameServer server = new GameServer(int.Parse(args[0]), args.Length > 2 ? int.Parse(args[1]) : 0, args.Length > 2 ? args[2] : null);
        server.Start();
        Console.WriteLine("Game server on 127.0.0.1:" + server.Port + ", its HTTP side on 127.0.0.1:" + server.HttpPort + "; Enter stops it, \"drop\" drops the clients.");
        while (Console.ReadLine() == "drop")
            server.Drop();
        server.Stop();
    }

    /// <summary>Port 0 takes a free port (see Port once started).</summary>
    public GameServer(int port, int securityType = 0, string securityKey = null)
    {
        _listener = new TcpListener(IPAddress.Loopback, port);
        HttpPort = port == 0 ? 0 : port + 1;
        MsgStream key = new MsgStream();
        key.WriteBytesText(securityKey ?? string.Empty);
        _crypt = new Crypt();
        if (!_crypt.Init(securityType, key, key.OutByte()))
            _crypt = null;
    }

    public int Port
    {
        get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
    }

    public void Start()
    {
        _listener.Start();
        new Thread(Accept) { IsBackground = true }.Start();
        if (HttpPort == 0)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            HttpPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }
        _http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
        _http.Start();
        new Thread(ServeHttp) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        _listener.Stop();
        _http.Close();
        Drop();
    }

    /// <summary>Closes the clients' connections, as a server that drops them does; new ones are still taken.</summary>
    public void Drop()
    {
        lock (_clients)
        {
            _clients.ForEach(c => c.Close());
            _clients.Clear();
        }
    }

    private void Accept()
    {
        try
        {
            while (true)
            {
                TcpClient client = _listener.AcceptTcpClient();
                lock (_clients)
                    _clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
    }

    private void Serve(TcpClient client)
    {
        string account = null;
        try
        {
            NetworkStream stream = client.GetStream();
            byte[] head = new byte[2];
            while (true)
            {
                stream.ReadExactly(head, 0, 2);
                byte[] plain = (byte[])head.Clone();
                if (_crypt != null)
                    _crypt.Transform(plain, 0, 2);
                byte[] frame = new byte[(plain[0] | plain[1] << 8) & 0x3FFF];
                head.CopyTo(frame, 0);
                stream.ReadExactly(frame, 2, frame.Length - 2);
                if (_crypt != null)
                    _crypt.Transform(frame, 0, frame.Length);
                byte[] body = new byte[frame.Length - 3];
                Array.Copy(frame, 3, body, 0, body.Length);
                BitsArray reply = Answer(60000u + frame[2], new BitsArray(body), ref account);
                if (reply == null)
                    continue;
                Console.WriteLine("game server: answered " + (60000 + frame[2]) + " for " + account);
                byte[] pkg = Protocol_base.make_pkg(Reply(frame[2]), reply);
                if (_crypt != null)
                    _crypt.Transform(pkg, 0, pkg.Length);
                stream.Write(pkg, 0, pkg.Length);
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        client.Close();
    }

    private void ServeHttp()
    {
        try
        {
            while (true)
            {
                HttpListenerContext context = _http.GetContext();
                string answer;
                using (StreamReader body = new StreamReader(context.Request.InputStream))
                    answer = AnswerHttp(context.Request.Url.AbsolutePath, HttpUtility.ParseQueryString(body.ReadToEnd()));
                byte[] bytes = Encoding.UTF8.GetBytes(answer ?? "");
                context.Response.StatusCode = answer == null ? 404 : 200;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
        catch (HttpListenerException) { }
        catch (ObjectDisposedException) { }
    }

    /// <summary>The answer's body for a path, or null for a path it does not know.</summary>
    private string AnswerHttp(string path, System.Collections.Specialized.NameValueCollection form)
    {
        string name = form["username"] ?? "", password = form["password"] ?? "";
        bool ok;
        lock (Accounts)
        {
            switch (path)
            {
                case "/serverlist":
                    return JsonSerializer.Serialize(Servers.Select(s => new { s.sid, srv_name = s.name, srv_status = s.status, url = "127.0.0.1:" + Port }));
                case "/reg":
                    ok = !Accounts.ContainsKey(name);
                    if (ok)
                        Accounts[name] = password;
                    break;
                case "/login":
                    string known;
                    ok = Accounts.TryGetValue(name, out known) && known == password;
                    break;
                default:
                    return null;
            }
        }
        return "{\"res\": \"" + (ok ? 1 : 0) + "\"}";
    }

    /// <summary>The reply's id: its request's less 10000.</summary>
    private static uint Reply(byte code)
    {
        return 50000u + code;
    }

    /// <summary>The reply's bits for a request, or null for a request it does not answer.</summary>
    private BitsArray Answer(uint id, BitsArray req, ref string account)
    {
        BitsArray bits = new BitsArray();
        switch (id)
        {
            case c2s_login.t_msg_type:
                account = req.read_str();
                List<CharInfo> chas;
                lock (_accounts)
                {
                    if (!_accounts.TryGetValue(account, out chas))
                        _accounts[account] = chas = new List<CharInfo> { new CharInfo { cid = _next_cid++ } };
                    bits.write_bool(true);
                    bits.write_uint((uint)chas.Count, 4);
                    foreach (CharInfo c in chas)
                    {
                        bits.write_uint(c.cid, 24);
                        bits.write_uint(c.last, 32);
                    }
                }
                return bits;
            case c2s_get_ver.t_msg_type:
                bits.write_uint((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 32);
                bits.write_uint((uint)_clock.ElapsedMilliseconds, 32);
                return bits;
            case c2s_get_world_count.t_msg_type:
                return bits;
            case c2s_join_world.t_msg_type:
                return JoinWorld(req.read_uint(24), account);
        }
        return null;
    }

    /// <summary>
    /// s2c_join_world_res for one of the account's characters: its head (map 1, ids, name, level 1),
    /// both shields at their first line and level (line 1, level 0), the rest of the fields zero,
    /// which reads as empty lists and absent options.
    /// </summary>
    private BitsArray JoinWorld(uint cid, string account)
    {
        CharInfo cha;
        lock (_accounts)
        {
            if (account == null || (cha = _accounts[account].Find(c => c.cid == cid)) == null)
                return null;
            cha.last = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
        BitsArray bits = new BitsArray();
        // prestige, tcyb_lott, tcyb_lott_cost, room, map_id, iid; then cid, uid (the same number
        // here) and the seven 32-bit purses.
        foreach (int width in new[] { 24, 24, 24, 4 })
            bits.write_uint(0, width);
        bits.write_uint(1, 12);
        bits.write_uint(0, 12);
        bits.write_uint(cha.cid, 24);
        bits.write_uint(cha.cid, 32);
        for (int i = 0; i < 7; i++)
            bits.write_uint(0, 32);
        bits.write_str(account);
        bits.write_uint(1, 10);
        // The 947 bits from congcnt to the daily targets' presence bit, then pro_shield and
        // iron_shield (present; line, line_lvl, pt).
        for (int i = 0; i < 947; i++)
            bits.write_bool(false);
        for (int shield = 0; shield < 2; shield++)
        {
            bits.write_bool(true);
            bits.write_uint(1, 7);
            bits.write_uint(0, 7);
            bits.write_uint(0, 32);
        }
        for (int i = 0; i < 256; i++)
            bits.write_uint(0, 8);
        return bits;
    }
}
