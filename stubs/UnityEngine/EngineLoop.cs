// Stand-in for the engine's player loop, which Unity runs itself. The host (and the tests) call
// RunUntilIdle, which plays frames: pending Start messages, Update, then the coroutines that are due.
// Time is the game's own clock and advances only through RunFrame. As in the engine, an exception
// from a message or a coroutine is logged with its stack: the coroutine stops, the rest plays on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> notStarted = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>True when no Start message and no coroutine is waiting to run.</summary>
        public static bool IsIdle
        {
            get { return notStarted.Count == 0 && coroutines.Count == 0; }
        }

        /// <summary>The earliest time a waiting coroutine wakes, or null when none waits on time.</summary>
        public static float? NextWakeTime
        {
            get
            {
                float? next = null;
                foreach (Coroutine c in coroutines)
                    if (c.waitingOn == null && (next == null || c.wakeTime < next))
                        next = c.wakeTime;
                return next;
            }
        }

        public static void RunFrame(float deltaTime)
        {
            Time.frameCount++;
            Time.time += deltaTime;
            foreach (MonoBehaviour b in notStarted.ToArray())
            {
                notStarted.Remove(b);
                if (!b.destroyed)
                    Send(b, "Start");
            }
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (!b.destroyed && b.enabled && b.gameObject.activeInHierarchy)
                    Send(b, "Update");
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done || (c.waitingOn != null && !c.waitingOn.done) || c.wakeTime > Time.time)
                    continue;
                Step(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        /// <summary>
        /// Plays frames until nothing waits to run, or maxFrames have passed. When only timed
        /// waits are left, the clock jumps to the first of them.
        /// </summary>
        public static void RunUntilIdle(float frameTime, int maxFrames)
        {
            for (int frame = 0; frame < maxFrames; frame++)
            {
                float? wake = notStarted.Count == 0 ? NextWakeTime : null;
                RunFrame(wake.HasValue ? Math.Max(frameTime, wake.Value - Time.time) : frameTime);
                if (IsIdle)
                    return;
            }
        }

        /// <summary>Destroys every behaviour and coroutine and rewinds the clock.</summary>
        public static void Reset()
        {
            foreach (MonoBehaviour b in behaviours.ToArray())
                Object.Destroy(b.gameObject);
            behaviours.Clear();
            notStarted.Clear();
            coroutines.Clear();
            Time.time = 0;
            Time.frameCount = 0;
        }

        internal static MonoBehaviour FindBehaviour(Type type)
        {
            return behaviours.Find(b => type.IsInstanceOfType(b) && !b.destroyed && b.gameObject.activeInHierarchy);
        }

        internal static void Attach(MonoBehaviour b)
        {
            behaviours.Add(b);
            notStarted.Add(b);
            Send(b, "Awake");
        }

        internal static void Detach(MonoBehaviour b)
        {
            behaviours.Remove(b);
            notStarted.Remove(b);
            StopCoroutines(b);
            Send(b, "OnDestroy");
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            // As in the engine, the routine runs at once up to its first yield.
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            coroutines.ForEach(c => { if (c.owner == owner) c.done = true; });
        }

        private static void Step(Coroutine c)
        {
            c.waitingOn = null;
            bool more;
            try
            {
                more = c.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more)
            {
                c.done = true;
                return;
            }
            object current = c.routine.Current;
            if (current is WaitForSeconds wait)
                c.wakeTime = Time.time + wait.seconds;
            else if (current is Coroutine other)
                c.waitingOn = other;
            else if (current is IEnumerator nested)
                c.waitingOn = StartCoroutine(c.owner, nested);
            else
                c.wakeTime = Time.time + 1e-6f;
        }

        private static void Send(MonoBehaviour b, string message)
        {
            MethodInfo method = null;
            for (Type t = b.GetType(); t != null && method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (method == null)
                return;
            try
            {
                method.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }
}
