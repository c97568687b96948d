// Stand-in for the Unity engine's Time, advanced by PlayerLoop.Step.
namespace UnityEngine
{
    public static class Time
    {
        internal static double now;
        public static float deltaTime { get; internal set; }
        public static float time => (float)now;
        public static int frameCount { get; internal set; }
    }
}
