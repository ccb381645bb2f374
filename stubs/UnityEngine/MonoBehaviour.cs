// Stand-in for Unity's script life cycle: MonoBehaviour's Awake, Start and Update, coroutines
// that wait in game time, and the one call that runs a frame for the console host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;
        List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>
        /// Runs the routine up to its first yield now, as Unity does; the rest runs after the
        /// frames' Updates.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void StopAllCoroutines()
        {
            coroutines.ForEach(c => c.done = true);
        }

        internal void Wake()
        {
            if (!awoken)
            {
                awoken = true;
                Call("Awake");
            }
        }

        internal bool Running => enabled && gameObject.activeInHierarchy;

        internal void Call(string message)
        {
            MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        internal void ResumeCoroutines()
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                coroutine.ResumeWhenDue();
            }
            coroutines.RemoveAll(c => c.done);
        }

        internal override Component CopyFor(GameObject owner)
        {
            var copy = (MonoBehaviour)base.CopyFor(owner);
            copy.awoken = copy.started = false;
            copy.coroutines = new List<Coroutine>();
            return copy;
        }
    }

    public class Coroutine
    {
        readonly IEnumerator routine;
        double resumeAt;
        int yieldedInFrame;
        internal bool done;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        internal void Step()
        {
            done = !routine.MoveNext();
            resumeAt = Time.clock + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
            yieldedInFrame = Time.frameCount;
        }

        internal void ResumeWhenDue()
        {
            // The small margin keeps sums of frame lengths from missing a wait by a rounding.
            if (!done && Time.frameCount > yieldedInFrame && Time.clock + 1e-6 >= resumeAt)
            {
                Step();
            }
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        internal static double clock;
        internal static int frameCount;

        public static float deltaTime { get; private set; }

        internal static void Advance(float seconds)
        {
            deltaTime = seconds;
            clock += seconds;
            frameCount++;
        }
    }

    /// <summary>
    /// The engine's frame, for the console host: Start for scripts not yet started, physics,
    /// Update, due coroutines, then removal of destroyed objects and a pending scene load.
    /// </summary>
    public static class Engine
    {
        public static void RunFrame(float seconds)
        {
            Time.Advance(seconds);
            List<MonoBehaviour> scripts = Components<MonoBehaviour>();
            foreach (MonoBehaviour script in scripts)
            {
                if (!script.started && script.Running)
                {
                    script.started = true;
                    script.Call("Start");
                }
            }
            foreach (Rigidbody body in Components<Rigidbody>())
            {
                body.Step(seconds);
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (script.started && script.Running)
                {
                    script.Call("Update");
                }
            }
            // Scripts made during this frame are left out: their coroutines are not due before the next.
            foreach (MonoBehaviour script in scripts)
            {
                script.ResumeCoroutines();
            }
            GameObject.RemoveDestroyed();
            SceneManagement.SceneManager.LoadPending();
        }

        internal static List<T> Components<T>()
        {
            var found = new List<T>();
            foreach (GameObject gameObject in GameObject.live.ToArray())
            {
                foreach (Component component in gameObject.components)
                {
                    if (component is T match)
                    {
                        found.Add(match);
                    }
                }
            }
            return found;
        }
    }
}
