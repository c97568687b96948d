// Stand-in for the Unity engine's Input: keys pressed through PlayerLoop.PressKey.
namespace UnityEngine
{
    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => PlayerLoop.keys.Contains(key);
    }

    public enum KeyCode { None = 0, Escape = 27 }
}
