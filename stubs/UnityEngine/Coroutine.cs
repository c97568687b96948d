// Stand-in for the Unity engine's coroutines and yield instructions, run on frame time.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForSecondsRealtime : WaitForSeconds
    {
        /// <summary>
        /// Waits on the same frame time as WaitForSeconds, not on unscaled real time as in Unity.
        /// </summary>
        public WaitForSecondsRealtime(float time) : base(time) { }
    }

    public class WaitUntil : YieldInstruction
    {
        internal readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        int frame = -1;
        double resumeAt;
        Func<bool> until;
        Coroutine inner;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }

        // Resumes at most once per frame, after the frame it yielded in, once its wait is over.
        internal void Tick()
        {
            if (done) return;
            if (owner == null || !owner.gameObject.activeInHierarchy) { done = true; return; }
            bool ok = false;
            PlayerLoop.Run(() => { Resume(); ok = true; });
            if (!ok) done = true;
        }

        void Resume()
        {
            if (Time.frameCount <= frame || Time.now < resumeAt - 1e-4 || until != null && !until() || inner != null && !inner.done) return;
            until = null; inner = null;
            while (stack.Count > 0)
            {
                var e = stack.Peek();
                if (!e.MoveNext()) { stack.Pop(); continue; }
                frame = Time.frameCount;
                switch (e.Current)
                {
                    case IEnumerator n: stack.Push(n); continue;
                    case WaitForSeconds w: resumeAt = Time.now + w.seconds; return;
                    case WaitUntil u: if (u.predicate()) continue; until = u.predicate; return;
                    case Coroutine c: if (c.done) continue; inner = c; return;
                    default: return;
                }
            }
            done = true;
        }
    }
}
