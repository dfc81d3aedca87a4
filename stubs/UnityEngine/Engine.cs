// A stand-in for the Unity engine: the main loop. The program that hosts the scripts calls Init
// once on its main thread, builds the scene, calls RunFrame for each frame and Quit at the end.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<IEnumerator> endOfFrame = new List<IEnumerator>();
        static MainThreadContext context;

        /// <summary>
        /// Makes the calling thread the main thread, then runs the scripts'
        /// [RuntimeInitializeOnLoadMethod] methods, as before the scene loads.
        /// </summary>
        public static void Init(Assembly scripts)
        {
            context = new MainThreadContext();
            SynchronizationContext.SetSynchronizationContext(context);
            foreach (Type type in scripts.GetTypes())
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (method.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>() != null)
                    {
                        method.Invoke(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// One frame: what was posted to the main thread before it, Start of the behaviours that
        /// have not started, then the coroutines waiting for the end of the frame. An exception is
        /// logged and the frame goes on.
        /// </summary>
        public static void RunFrame()
        {
            context.RunPosted();
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (!behaviour.started && behaviour.gameObject.activeSelf)
                {
                    behaviour.started = true;
                    Guard(() => behaviour.Call("Start"));
                }
            }
            IEnumerator[] waiting = endOfFrame.ToArray();
            endOfFrame.Clear();
            foreach (IEnumerator routine in waiting)
            {
                Guard(() => Step(routine));
            }
        }

        public static void Quit()
        {
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                Guard(() => behaviour.Call("OnApplicationQuit"));
            }
        }

        internal static void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                endOfFrame.Add(routine);
            }
        }

        static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// The main thread's context: a post from any thread runs in the next frame.
        /// </summary>
        class MainThreadContext : SynchronizationContext
        {
            readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();

            public override void Post(SendOrPostCallback callback, object state)
            {
                posted.Enqueue(() => callback(state));
            }

            internal void RunPosted()
            {
                Action action;
                for (int count = posted.Count; count > 0 && posted.TryDequeue(out action); count--)
                {
                    Guard(action);
                }
            }
        }
    }
}
