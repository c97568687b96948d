// Stand-in for the Unity engine's built-in components: Camera, SpriteRenderer, CanvasGroup, ParticleSystem, BoxCollider2D.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);

        // The first Camera on an active object tagged "MainCamera" or named "Main Camera".
        public static Camera main
        {
            get
            {
                foreach (var g in PlayerLoop.objects)
                    if (g.activeInHierarchy && (g.tag == "MainCamera" || g.name == "Main Camera") && g.GetComponent<Camera>() is Camera c) return c;
                return null;
            }
        }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
    }

    public class ParticleSystem : Component { }

    public class BoxCollider2D : Behaviour { }
}
