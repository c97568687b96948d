// Stand-in for the Unity engine's Object: names, == null on destroyed objects, Instantiate and Destroy.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Every declared field is copied here, private ones too, whereas Unity's Instantiate copies
    /// only serialized fields and leaves the rest at their initial values.
    /// </summary>
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; } = "";

        public static bool operator ==(Object a, Object b)
        {
            if ((object)a == null) return (object)b == null || b.destroyed;
            if ((object)b == null) return a.destroyed;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override bool Equals(object o) => o is Object x ? x == this : o == null && destroyed;
        public override int GetHashCode() => base.GetHashCode();

        public static T Instantiate<T>(T original) where T : Object => Instantiate(original, null);

        // Clones the GameObject with its children and components; references into the original's hierarchy point at the clone's parts.
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            var src = original is Component oc ? oc.gameObject : original as GameObject;
            if (src == null) { var o = (T)original.MemberwiseClone(); o.name += "(Clone)"; return o; }
            var map = new Dictionary<Object, Object>();
            var root = Copy(src, map);
            root.name = src.name + "(Clone)";
            foreach (var kv in map)
                if (kv.Key is Component a && !(a is Transform))
                    for (var t = a.GetType(); t != typeof(Component); t = t.BaseType)
                    {
                        if (t == typeof(MonoBehaviour)) continue;
                        foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            var v = f.GetValue(a);
                            if (v is Object ov && map.TryGetValue(ov, out var nv)) v = nv;
                            f.SetValue(kv.Value, v);
                        }
                    }
            root.transform.SetParent(parent);
            if (root.activeInHierarchy) root.Activate();
            return (T)map[original];
        }

        static GameObject Copy(GameObject s, Dictionary<Object, Object> map)
        {
            var g = new GameObject(s.name) { tag = s.tag };
            g.activeSelf = s.activeSelf;
            map[s] = g;
            map[s.transform] = g.transform;
            g.transform.position = s.transform.position;
            g.transform.rotation = s.transform.rotation;
            g.transform.localScale = s.transform.localScale;
            foreach (var c in s.components)
                if (!(c is Transform)) map[c] = g.Attach(c.GetType());
            foreach (var ch in s.transform.children)
            {
                var cg = Copy(ch.gameObject, map).transform;
                cg.parentRaw = g.transform;
                g.transform.children.Add(cg);
            }
            return g;
        }

        // Deferred to the end of the current frame (PlayerLoop.Step).
        public static void Destroy(Object obj) => PlayerLoop.pending.Add(obj);

        /// <summary>
        /// Empty in this stub, unlike Unity, which keeps the target's root object across scene
        /// loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }
    }
}
