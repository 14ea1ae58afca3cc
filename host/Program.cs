using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part: dotnet run --project host -- &lt;dataPath&gt; [frames]
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project host -- <dataPath> [frames]");
            return 2;
        }
        Application.dataPath = args[0];
        int frames = args.Length > 1 ? int.Parse(args[1]) : int.MaxValue;
        new GameObject("GameManager").AddComponent<GameManager>();
        Engine.RunUntil(() => Engine.QuitRequested, frames);
        return 0;
    }
}
