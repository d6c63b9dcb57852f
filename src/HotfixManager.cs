using System;
using System.Collections;
using System.IO;
using Mogo.Util;
using UnityEngine;
using XLua;

/// <summary>
/// The hot-fix: the launcher sets where the patch lives, then this downloads the Lua script of the
/// app's release from the update server and runs it in the game's Lua environment, where
/// xlua.hotfix replaces methods. The script of release N is &lt;serverPath&gt;&lt;pathDir&gt;/N.lua
/// (pathDir is the server's patch folder); a copy is kept at &lt;persistentDataPath&gt;/&lt;pathDir&gt;/N.lua.
/// No script on the server means no patch.
/// </summary>
public class HotfixManager : Singleton<HotfixManager>
{
    public LuaEnv luaEnv = new LuaEnv();

    private string serverPath;
    private string pathDir;
    private int version;

    public void SetConfig(string serverPath, string pathDir, int version)
    {
        this.serverPath = serverPath;
        this.pathDir = pathDir;
        this.version = version;
    }

    public IEnumerator DownLoadHotfixFile(Action done)
    {
        string file = pathDir + "/" + version + ".lua";
        WWW www = new WWW(serverPath + file);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            string localPath = Path.Combine(Application.persistentDataPath, file);
            Directory.CreateDirectory(Path.GetDirectoryName(localPath));
            File.WriteAllText(localPath, www.text);
            luaEnv.DoString(www.text, file);
        }
        else
        {
            LoggerHelper.Info("no hotfix " + www.url + ": " + www.error, true);
        }
        done();
    }
}
