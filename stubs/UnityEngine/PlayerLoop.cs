// Stand-in for the Unity engine's frame loop: the host calls Step once per frame.
using System;
using System.Collections.Generic;
using System.Reflection;
using DG.Tweening;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> pending = new List<Object>();
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        // Every live GameObject, in creation order.
        public static IReadOnlyList<GameObject> AllObjects => objects;
        // Exceptions thrown by scripts, coroutines and tween callbacks (logged and swallowed, as Unity does).
        public static readonly List<Exception> Exceptions = new List<Exception>();

        // Input.GetKeyDown(key) is true during the next Step only.
        public static void PressKey(KeyCode key) => keys.Add(key);

        public static void Step(float deltaTime)
        {
            Time.frameCount++;
            Time.deltaTime = deltaTime;
            Time.now += deltaTime;
            for (int i = 0; i < behaviours.Count; i++)
            {
                var b = behaviours[i];
                if (!b.started && Live(b)) { b.started = true; Send(b, "Start"); }
            }
            // Only Start and Update are sent here; unlike Unity, there is no FixedUpdate or
            // LateUpdate pass.
            for (int i = 0; i < behaviours.Count; i++)
                if (behaviours[i].started && Live(behaviours[i])) Send(behaviours[i], "Update");
            for (int i = 0; i < coroutines.Count; i++) coroutines[i].Tick();
            coroutines.RemoveAll(c => c.done);
            Tweener.Step(deltaTime);
            foreach (var o in pending.ToArray()) Kill(o);
            pending.Clear();
            objects.RemoveAll(g => g.destroyed);
            behaviours.RemoveAll(b => b.destroyed);
            keys.Clear();
        }

        // Forgets every object (they then compare == null), coroutine, tween, key press and the quit flag.
        public static void Reset()
        {
            foreach (var g in objects.ToArray()) Kill(g);
            objects.Clear(); behaviours.Clear(); coroutines.Clear(); pending.Clear(); keys.Clear(); Exceptions.Clear();
            Tweener.all.Clear();
            Time.frameCount = 0; Time.deltaTime = 0; Time.now = 0;
            Random.InitState(0);
            Application.isQuitting = false;
        }

        static bool Live(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

        // OnDestroy goes to each script that was awake, as Unity sends it.
        static void Kill(Object o)
        {
            if (o is GameObject g)
            {
                foreach (var ch in g.transform.children.ToArray()) Kill(ch.gameObject);
                // No OnDisable goes out before OnDestroy here, unlike Unity, which first disables
                // each enabled script on an active object being destroyed.
                foreach (var c in g.components.ToArray()) if (c is MonoBehaviour m && m.awoken && !m.destroyed) Send(m, "OnDestroy");
                foreach (var c in g.components) c.destroyed = true;
                g.transform.parentRaw?.children.Remove(g.transform);
            }
            else if (o is Component c && !(c is Transform))
            {
                if (c is MonoBehaviour m && m.awoken && !m.destroyed) Send(m, "OnDestroy");
                c.gameObject.components.Remove(c);
            }
            else if (o is Transform) return;
            o.destroyed = true;
        }

        // Calls the most-derived declaration of a message (any access level), as Unity does.
        internal static void Send(MonoBehaviour b, string message)
        {
            var key = (b.GetType(), message);
            if (!methods.TryGetValue(key, out var m))
            {
                for (var t = key.Item1; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                methods[key] = m;
            }
            if (m != null) Run(() => { if (m.Invoke(b, null) is System.Collections.IEnumerator e) b.StartCoroutine(e); });
        }

        internal static void Run(Action a)
        {
            try { a(); }
            catch (Exception e)
            {
                if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
                Exceptions.Add(e);
                Debug.LogError(e.ToString());
            }
        }
    }
}
