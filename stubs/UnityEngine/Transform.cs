// Stand-in for the Unity engine's Transform (positions are plain stored values; no parent-relative math).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        internal Transform parentRaw;
        internal Transform() { }

        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localScale { get; set; } = Vector3.one;
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public Transform parent { get => parentRaw; set => SetParent(value); }
        public void SetParent(Transform p) => SetParent(p, true);
        /// <summary>
        /// worldPositionStays is ignored and nothing moves here, whereas Unity recomputes the local
        /// values to keep or reapply the pose.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            bool was = gameObject.activeInHierarchy;
            parentRaw?.children.Remove(this);
            parentRaw = p;
            p?.children.Add(this);
            if (!was && gameObject.activeInHierarchy) gameObject.Activate();
        }

        // A child by name, or a path of names separated by '/'.
        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/'))
                if ((t = t.children.Find(c => c.name == part)) == null) return null;
            return t;
        }
    }
}
