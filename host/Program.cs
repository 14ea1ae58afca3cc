using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

/// <summary>
/// Plays the engine's part: dotnet run --project host -- &lt;dataPath&gt; [frames]
/// Frames pass in real time, one every Engine.FrameTime, as the engine's do.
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
        Stopwatch clock = Stopwatch.StartNew();
        for (int i = 0; i < frames; i++)
        {
            Engine.Frame();
            long wait = (long)((i + 1) * 1000.0 * Engine.FrameTime) - clock.ElapsedMilliseconds;
            if (wait > 0) Thread.Sleep((int)wait);
        }
        return 0;
    }
}
