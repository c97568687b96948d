// Stand-in for the Unity engine's scene management (src imports the namespace and uses nothing from it).
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}
