// Stand-in for the Unity engine's Application: Quit sets isQuitting for the host, OpenURL prints the address.
using System;

namespace UnityEngine
{
    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string version = "1.0.0";
        public static bool isQuitting;
        // The device's network; a test may take it away.
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static void Quit() => isQuitting = true;
        public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
    }
}
