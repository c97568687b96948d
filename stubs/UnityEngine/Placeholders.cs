// Stand-in for the Unity engine's scene data: blank objects for inspector fields no scene sets.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Placeholders
    {
        // Null public fields: Unity objects get blanks (components on a new child, so a clone gets its own),
        // lists become empty and strings "". Fields typed as game scripts (MonoBehaviours) are left to the scene.
        internal static void Fill(MonoBehaviour m)
        {
            foreach (var f in m.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var t = f.FieldType;
                if (f.IsInitOnly || t.IsAbstract || f.GetValue(m) != null) continue;
                object v = null;
                if (t == typeof(string)) v = "";
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) v = Activator.CreateInstance(t);
                else if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t) && !typeof(MonoBehaviour).IsAssignableFrom(t))
                {
                    var g = new GameObject(f.Name);
                    g.transform.SetParent(m.transform);
                    v = t == typeof(GameObject) ? g : t == typeof(Transform) ? g.transform : (object)g.AddComponent(t);
                }
                else if (typeof(Object).IsAssignableFrom(t) && !typeof(Component).IsAssignableFrom(t))
                {
                    var o = (Object)Activator.CreateInstance(t, true);
                    o.name = f.Name;
                    v = o;
                }
                if (v != null) f.SetValue(m, v);
            }
        }
    }
}
