// Stand-in for the Unity player: it creates the first scene's root object with the start
// component (GameManager) and runs the frame loop in real time until Application.Quit, or until
// the seconds given with --seconds have passed. --set Type.field=value sets a serialized field of the
// scene's components (EngineLoop.settings), e.g. --set UpdateManager.assetIp=127.0.0.1:8000.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        float seconds = float.MaxValue;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--seconds" && i + 1 < args.Length) seconds = float.Parse(args[++i], CultureInfo.InvariantCulture);
            else if (args[i] == "--set" && i + 1 < args.Length)
            {
                string[] kv = args[++i].Split('=', 2);
                EngineLoop.settings[kv[0]] = kv[1];
            }
        }

        var root = new GameObject("GameManager");
        root.AddComponent<GameManager>();
        EngineLoop.RunUntil(() => false, seconds);
        Console.WriteLine("Player stopped after " + Time.frameCount + " frames in scene " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + ".");
        return 0;
    }
}
