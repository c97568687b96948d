// Stand-in for the Unity engine's Screen and SleepTimeout.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width = 1080, height = 1920, sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }
}
