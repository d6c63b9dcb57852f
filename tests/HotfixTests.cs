using System;
using System.IO;
using System.Net;
using System.Text;
using UnityEngine;
using XLua;
using Xunit;

public class HotfixTests
{
    /// <summary>Serves the one file given at /patch/&lt;path&gt; on 127.0.0.1; anything else is 404.</summary>
    static HttpListener Serve(string path, string body, out string serverPath)
    {
        for (int port = 18000 + new System.Random().Next(2000); ; port++)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            try { listener.Start(); } catch (HttpListenerException) { continue; }
            serverPath = "http://127.0.0.1:" + port + "/";
            listener.BeginGetContext(Answer, null);
            void Answer(IAsyncResult r)
            {
                HttpListenerContext c;
                try { c = listener.EndGetContext(r); } catch (Exception) { return; }
                listener.BeginGetContext(Answer, null);
                byte[] data = Encoding.UTF8.GetBytes(body);
                c.Response.StatusCode = c.Request.Url.AbsolutePath == "/patch/" + path ? 200 : 404;
                c.Response.OutputStream.Write(data, 0, data.Length);
                c.Response.Close();
            }
            return listener;
        }
    }

    /// <summary>Runs the hot-fix download as the launcher does; true once its callback ran.</summary>
    static bool Launch(string serverPath, int version)
    {
        bool done = false;
        HotfixManager.Instance.SetConfig(serverPath, "patch", version);
        Play.Start().GetComponent<GameManager>().StartCoroutine(HotfixManager.Instance.DownLoadHotfixFile(() => done = true));
        EngineLoop.RunUntil(() => done, 5f);
        return done;
    }

    [Fact]
    public void TheReleasesScriptIsDownloadedKeptAndRunThenTheLauncherGoesOn()
    {
        const string script = "patched = (patched or 0) + 7";
        using (Serve("3.lua", script, out string server))
        {
            HotfixManager.Instance.luaEnv.DoString("patched = nil");
            Assert.True(Launch(server, 3));
            Assert.Equal(7L, HotfixManager.Instance.luaEnv.DoString("return patched")[0]);
            Assert.Equal(script, File.ReadAllText(Path.Combine(Application.persistentDataPath, "patch", "3.lua")));

            Assert.True(Launch(server, 4));
            Assert.Equal(7L, HotfixManager.Instance.luaEnv.DoString("return patched")[0]);
        }
    }

    [Fact]
    public void AnErrorInTheScriptSurfacesWithTheLuaMessage()
    {
        using (Serve("5.lua", "local x = nil\nerror('patch failed: ' .. tostring(x))", out string server))
        {
            var e = Assert.Throws<LuaException>(() => Launch(server, 5));
            Assert.Contains("patch failed: nil", e.Message);
        }
    }
}
