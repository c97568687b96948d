// Stand-in for the Unity engine's MonoBehaviour: lifecycle flags and coroutines.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        internal void Wake()
        {
            if (!awoken) { awoken = true; PlayerLoop.Send(this, "Awake"); }
            if (enabled && gameObject.activeInHierarchy) PlayerLoop.Send(this, "OnEnable");
        }

        // Runs the routine up to its first yield now; the rest runs on frame time in PlayerLoop.Step.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(this, routine);
            PlayerLoop.coroutines.Add(c);
            c.Tick();
            return c;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null) routine.done = true;
        }
    }
}
