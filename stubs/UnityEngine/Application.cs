// Stand-in for the Unity engine's Application: Quit sets isQuitting for the host, OpenURL prints the address.
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static string version = "1.0.0";
        public static bool isQuitting;
        public static void Quit() => isQuitting = true;
        public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
    }
}
