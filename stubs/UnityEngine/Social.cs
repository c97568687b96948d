// Stand-in for the Unity engine's Social API (the platform is installed by the Google Play Games stand-in).
namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform { }
}

namespace UnityEngine
{
    public static class Social
    {
        public static SocialPlatforms.ISocialPlatform Active { get; set; }
    }
}
