// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour (Unity engine, not available here):
// scripts attached to a GameObject, with Invoke, InvokeRepeating and coroutines run by the PlayerLoop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject go;
        [NonSerialized] internal bool awoken;
        [NonSerialized] internal bool started;
        [NonSerialized] internal bool enabledCalled;
        [NonSerialized] internal Dictionary<string, Action> messages;

        public GameObject gameObject
        {
            get { return go; }
            internal set { go = value; }
        }

        public Transform transform
        {
            get { return go.transform; }
        }

        public string tag
        {
            get { return go.tag; }
            // Any string is taken here; Unity throws when the tag is not defined in the project's
            // tag list.
            set { go.tag = value; }
        }

        public T GetComponent<T>()
        {
            return go.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return go.GetComponent(type);
        }

        public T[] GetComponents<T>()
        {
            return go.GetComponents<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return go.GetComponentInChildren<T>(includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return go.GetComponentsInChildren<T>(includeInactive);
        }

        public T GetComponentInParent<T>()
        {
            return go.GetComponentInParent<T>();
        }

        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            return go.GetComponentsInParent<T>(includeInactive);
        }
    }

    public class Behaviour : Component
    {
        [NonSerialized] bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                {
                    return;
                }
                _enabled = value;
                if (go != null && go.activeInHierarchy)
                {
                    if (value)
                    {
                        PlayerLoop.Activate(this);
                    }
                    else
                    {
                        PlayerLoop.Deactivate(this);
                    }
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return _enabled && go != null && go.activeInHierarchy; }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        [NonSerialized] internal readonly List<PlayerLoop.Timer> invokes = new List<PlayerLoop.Timer>();

        public static void print(object message)
        {
            Debug.Log(message);
        }

        public void Invoke(string methodName, float time)
        {
            invokes.Add(new PlayerLoop.Timer(this, methodName, Time.time + time, -1f));
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invokes.Add(new PlayerLoop.Timer(this, methodName, Time.time + time, repeatRate));
        }

        public void CancelInvoke()
        {
            invokes.Clear();
        }

        public void CancelInvoke(string methodName)
        {
            invokes.RemoveAll(t => t.method == methodName);
        }

        /// <summary>
        /// No active check here: Unity logs an error and starts nothing when the GameObject is
        /// inactive, while this stub adds and starts the coroutine regardless.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(routine);
            coroutines.Add(co);
            PlayerLoop.Step(this, co);
            return co;
        }

    }
}
