// Stand-in for the Unity player: it creates the first scene's root object with the start
// component (GameManager) and runs the frame loop in real time until Application.Quit, or until
// the seconds given with --seconds have passed.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        float seconds = float.MaxValue;
        for (int i = 0; i < args.Length; i++)
            if (args[i] == "--seconds" && i + 1 < args.Length) seconds = float.Parse(args[++i], CultureInfo.InvariantCulture);

        var root = new GameObject("GameManager");
        root.AddComponent<GameManager>();
        EngineLoop.RunUntil(() => false, seconds);
        Console.WriteLine("Player stopped after " + Time.frameCount + " frames.");
        return 0;
    }
}
