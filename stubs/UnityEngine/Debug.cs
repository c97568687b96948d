// Stand-in for the Unity engine's Debug: writes to the console.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("WARNING: " + message);
        public static void LogError(object message) => Console.WriteLine("ERROR: " + message);
    }
}
