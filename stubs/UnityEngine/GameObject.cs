// Stand-in for the Unity engine's GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }
        public bool activeSelf { get; internal set; } = true;
        /// <summary>
        /// Takes any string, while Unity throws for a tag that is not defined.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public GameObject gameObject => this;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            PlayerLoop.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        // Required components first, then blank placeholders, then Awake/OnEnable if active.
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            var c = Attach(type);
            if (c is MonoBehaviour m)
            {
                Placeholders.Fill(m);
                if (activeInHierarchy) m.Wake();
            }
            return c;
        }

        internal Component Attach(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour m) PlayerLoop.behaviours.Add(m);
            return c;
        }

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T t) return t;
            return default;
        }

        public T[] GetComponents<T>()
        {
            var l = new List<T>();
            foreach (var c in components) if (c is T t) l.Add(t);
            return l.ToArray();
        }

        // Like Unity, looks at active objects only: this one first, then the children.
        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy) return default;
            foreach (var c in components) if (c is T t) return t;
            foreach (var ch in transform.children)
            {
                var r = ch.gameObject.GetComponentInChildren<T>();
                if (r != null) return r;
            }
            return default;
        }

        public void SetActive(bool value)
        {
            // Deactivating calls no OnDisable here, unlike Unity; Activate runs only when the
            // object goes from inactive to active in the hierarchy.
            if (activeSelf == value) return;
            bool was = activeInHierarchy;
            activeSelf = value;
            if (!was && activeInHierarchy) Activate();
        }

        // Awake (once) and OnEnable for this object and its active children.
        internal void Activate()
        {
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour m) m.Wake();
            foreach (var ch in transform.children.ToArray())
                if (ch.gameObject.activeSelf) ch.gameObject.Activate();
        }
    }
}
