// The start: loads the scene and runs its frames at real time, taking typed lines between frames.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        var scene = GameScene.Build(Path.GetFullPath("playerprefs.txt"));
        UnityEngine.Random.InitState(Environment.TickCount);
        Console.WriteLine("Type help for the commands.");
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string l;
            while ((l = Console.ReadLine()) != null) lines.Add(l);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        var watch = Stopwatch.StartNew();
        // A wait holds the next lines back; after each line (and at the start) a second of frames lets its effects show.
        long frame = 0, waitUntil = 1, quietUntil = 30;
        while (!Application.isQuitting && !(lines.IsCompleted && frame >= waitUntil && frame >= quietUntil))
        {
            if (frame >= waitUntil && lines.TryTake(out var line))
            {
                var w = line.Trim().Split(' ', 2);
                if (w[0] == "wait" && w.Length > 1 && float.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var secs))
                    waitUntil = frame + (long)Math.Round(secs / GameScene.Frame);
                else scene.Run(line);
                quietUntil = frame + 30;
            }
            scene.Step();
            frame++;
            var ahead = (long)(frame * GameScene.Frame * 1000) - watch.ElapsedMilliseconds;
            if (ahead > 0) Thread.Sleep((int)ahead);
        }
    }
}
