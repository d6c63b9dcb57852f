using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as stubs/Player does, on a fresh engine with its own data folder.</summary>
static class Play
{
    public static GameObject Start()
    {
        EngineLoop.Reset();
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());
        var root = new GameObject("GameManager");
        root.AddComponent<GameManager>();
        EngineLoop.Frame(0f);
        return root;
    }
}
