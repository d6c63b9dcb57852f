/*
 * Checks the Lua hot-fix path. A patch script fetched over HTTP is saved and run, xlua.hotfix
 * hooks replace C# methods and a constructor until they are cleared with nil, and a Lua error
 * inside a hooked method reaches C# as a LuaException. Serve runs a one-file HTTP listener for
 * HotfixManager's download; the hook tests load scripts through the launcher or run Lua directly
 * on the manager's shared luaEnv.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using XLua;
using Xunit;

public class HotfixTests
{
    /// <summary>Serves the one file given at /patch/&lt;path&gt; on 127.0.0.1; anything else is 404.</summary>
    static HttpListener Serve(string path, string body, out string serverPath)
    {
        // A random start port between 18000 and 19999 lowers clashes between runs; a port that
        // fails to start is skipped for the next one.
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
                // Re-arming before answering keeps the listener taking requests; once the listener
                // is disposed, EndGetContext throws and the chain ends.
                listener.BeginGetContext(Answer, null);
                byte[] data = Encoding.UTF8.GetBytes(body);
                c.Response.StatusCode = c.Request.Url.AbsolutePath == "/patch/" + path ? 200 : 404;
                // The body is written even with a 404, so only the status code tells a hit from a
                // miss.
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
        // The download runs as a coroutine on the GameManager. done turns true only when its
        // callback runs, and RunUntil gives up after 5 s.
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
            // Version 3 matches the served file, so the script runs once, adding 7, and is saved
            // under persistentDataPath/patch.
            Assert.True(Launch(server, 3));
            Assert.Equal(7L, HotfixManager.Instance.luaEnv.DoString("return patched")[0]);
            Assert.Equal(script, File.ReadAllText(Path.Combine(Application.persistentDataPath, "patch", "3.lua")));

            // Version 4 gets a 404, yet the callback still runs, and patched stays 7 because no
            // script runs again.
            Assert.True(Launch(server, 4));
            Assert.Equal(7L, HotfixManager.Instance.luaEnv.DoString("return patched")[0]);
        }
    }

    static void Lua(string chunk) { HotfixManager.Instance.luaEnv.DoString(chunk); }

    [Fact]
    public void TheLaunchersScriptPatchesMethodsAndAConstructorUntilTheHooksAreCleared()
    {
        using (var server = new UpdateServer(0))
        {
            server.Put("Channels/patch/1.lua", @"
xlua.hotfix(CS.Pad_Taming, 'Start', function(self) self.gameObject.name = 'tamed' end)
xlua.hotfix(CS.Pad_Taming, 'Update', function(self) self:ShowPad(false) end)
xlua.hotfix(CS.pad_shop, 'GetDiscnt', function(self) return 42 end)
xlua.hotfix(CS.lotterylogsC, 'ctor', function(self) self.name = 'lua' end)");
            // The launcher fetches and runs Channels/patch/1.lua on its way to the login scene, so
            // the hooks are active once LoginStep is loaded.
            Play.Start(server.Ip);
            Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == "LoginStep", 10f));
            var taming = GUIManager.Instance.GetPanelObj("Pad_Taming").GetComponent<Pad_Taming>();
            taming.ShowPad(true);
            EngineLoop.Frame(0.1f);
            Assert.Equal("tamed", taming.name);
            Assert.False(taming.IsShow());
            Assert.Equal(42, new pad_shop().GetDiscnt());
            Assert.Equal("lua", new lotterylogsC().name);

            // Passing nil for each hooked method and for the constructor restores the C#
            // behaviour, which the checks below confirm.
            Lua("for _, m in ipairs({'Start', 'Update'}) do xlua.hotfix(CS.Pad_Taming, m, nil) end\n" +
                "xlua.hotfix(CS.pad_shop, 'GetDiscnt', nil) xlua.hotfix(CS.lotterylogsC, 'ctor', nil)");
            taming.ShowPad(true);
            EngineLoop.Frame(0.1f);
            Assert.True(taming.IsShow());
            Assert.Equal(1, new pad_shop().GetDiscnt());
            Assert.Null(new lotterylogsC().name);
        }
    }

    [Fact]
    public void ALuaErrorInAPatchedMethodSurfacesAsAnExceptionWithItsMessage()
    {
        Lua("xlua.hotfix(CS.pad_shop, 'GetDiscnt', function(self) error('no discount for ' .. tostring(self.noShowArr)) end)");
        try
        {
            // The finally clears the hook so later tests get the plain GetDiscnt.
            Assert.Contains("no discount for nil", Assert.Throws<LuaException>(() => new pad_shop().GetDiscnt()).Message);
        }
        finally { Lua("xlua.hotfix(CS.pad_shop, 'GetDiscnt', nil)"); }
    }
}
