// Stand-in for the Unity engine's Random: seedable and deterministic (seed 0 until InitState).
namespace UnityEngine
{
    public static class Random
    {
        static System.Random r = new System.Random(0);
        public static void InitState(int seed) => r = new System.Random(seed);
        public static int Range(int min, int max) => min < max ? r.Next(min, max) : min;
        public static float Range(float min, float max) => min + (float)r.NextDouble() * (max - min);
    }
}
