using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The launcher's update server for a test: Python's http.server over a temp folder on a free
/// port of 127.0.0.1. Under AssetBundles/ it serves the channel's GameConfig (pointing back at
/// itself), version.txt, the file list rr.dat of the files given, and those files.
/// </summary>
sealed class UpdateServer : IDisposable
{
    public readonly string Ip;
    public readonly string Root = Path.Combine(Path.GetTempPath(), "update-server", Path.GetRandomFileName(), "AssetBundles");
    readonly Process python;
    readonly List<string> requests = new List<string>();

    public UpdateServer(int version, params string[] files)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Ip = "127.0.0.1:" + port;
        Put("Channels/normal/GameConfig.txt", "{\"AssetIp\": \"" + Ip + "\"}");
        Publish(version, files);
        var start = new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory " + Path.GetDirectoryName(Root)) { RedirectStandardError = true, RedirectStandardOutput = true };
        python = Process.Start(start);
        python.ErrorDataReceived += (s, e) => { lock (requests) if (e.Data != null) requests.Add(e.Data); };
        python.BeginErrorReadLine();
        for (DateTime end = DateTime.Now.AddSeconds(10); ; )
        {
            try { using (new TcpClient("127.0.0.1", port)) return; }
            catch (SocketException) when (DateTime.Now < end) { System.Threading.Thread.Sleep(50); }
        }
    }

    /// <summary>A new version: each "name=content" is written and listed; a name alone is listed only.</summary>
    public void Publish(int version, params string[] files)
    {
        var list = new StringBuilder("filename,md5text,fileSize\r\n");
        foreach (string f in files)
        {
            string[] kv = f.Split('=');
            byte[] data = Encoding.UTF8.GetBytes(kv.Length > 1 ? kv[1] : "gone");
            if (kv.Length > 1) Put(kv[0], kv[1]);
            list.Append(kv[0] + "," + Convert.ToHexString(MD5.HashData(data)).ToLower() + "," + data.Length + "\r\n");
        }
        Put("rr.dat", list.ToString());
        Put("version.txt", version.ToString());
    }

    public void Put(string path, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Root, path)));
        File.WriteAllText(Path.Combine(Root, path), text);
    }

    /// <summary>How many GET requests for the path (below AssetBundles/) the server answered.</summary>
    public int Requests(string path)
    {
        lock (requests) return requests.FindAll(r => r.Contains("\"GET /AssetBundles/" + path)).Count;
    }

    public void Dispose() { python.Kill(); python.WaitForExit(); }
}
