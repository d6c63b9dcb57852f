using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as stubs/Player does, on a fresh engine with its own data folder and no connection.</summary>
static class Play
{
    /// <summary>The launcher asks the update server at updateServer (by default none answers).</summary>
    public static GameObject Start(string updateServer = "127.0.0.1:1", string dataPath = null)
    {
        EngineLoop.Reset();
        NetworkManager.ClientHandle.Close();
        NetworkManager.ClientHandle.Lost();
        EngineLoop.settings["UpdateManager.assetIp"] = updateServer;
        EngineLoop.settings["UpdateManager.anounceMentPath"] = "http://" + updateServer + "/anouncement.txt";
        Application.persistentDataPath = dataPath ?? Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());
        var root = new GameObject("GameManager");
        root.AddComponent<GameManager>();
        EngineLoop.Frame(0f);
        return root;
    }
}
