// Stand-in for UnityEngine.MonoBehaviour and its coroutines. The lifecycle messages (Awake, Start,
// Update, OnDestroy) are found by name, as the engine does, and run by EngineLoop.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        public bool enabled = true;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            EngineLoop.StopCoroutines(this);
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal Coroutine waitingOn;
        internal float wakeTime;
        internal bool done;
    }

    public sealed class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
