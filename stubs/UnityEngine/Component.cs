// Stand-in for the Unity engine's Component and Behaviour.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Behaviour : Component
    {
        bool _enabled = true;
        public bool enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                // Disabling sends no OnDisable here, unlike Unity.
                if (value && this is MonoBehaviour m && gameObject != null && gameObject.activeInHierarchy) PlayerLoop.Send(m, "OnEnable");
            }
        }
    }
}
