// A stand-in for the Unity engine: the scene objects and the part of their lifecycle that the
// scripts rely on. It renders nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum HideFlags
    {
        HideAndDontSave = 61,
    }

    public class Object
    {
        public HideFlags hideFlags { get; set; }

        // There is one scene and it is never unloaded, so every object already lives across loads.
        public static void DontDestroyOnLoad(Object target)
        {
        }

        /// <summary>
        /// A destroyed GameObject is deactivated and its behaviours leave the frame loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                go.SetActive(false);
                Engine.behaviours.RemoveAll(b => b.gameObject == go);
            }
        }
    }

    public class GameObject : Object
    {
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        public string name;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// On an active object the new component wakes and is enabled at once.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            Engine.behaviours.Add(component);
            if (activeSelf)
            {
                component.Enable();
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (MonoBehaviour component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value)
            {
                return;
            }
            activeSelf = value;
            foreach (MonoBehaviour component in components.ToArray())
            {
                if (value)
                {
                    component.Enable();
                }
                else
                {
                    component.Call("OnDisable");
                }
            }
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }
        bool awoken;
        internal bool started;

        /// <summary>
        /// Runs the routine up to its first yield; each yield resumes it at the end of a frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Step(routine);
        }

        internal void Enable()
        {
            if (!awoken)
            {
                awoken = true;
                Call("Awake");
            }
            Call("OnEnable");
        }

        /// <summary>
        /// Calls a lifecycle method by name, private or in a base class, as the engine does.
        /// </summary>
        internal void Call(string method)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo found = type.GetMethod(method, flags, null, Type.EmptyTypes, null);
                if (found != null)
                {
                    found.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }
}
