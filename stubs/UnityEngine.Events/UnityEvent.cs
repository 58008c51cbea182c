// Stand-in for UnityEngine.Events (Unity engine, not available here): events with listeners. A copy made
// by Instantiate points its listeners at the copied objects, as Unity's persistent listeners do.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal abstract UnityEventBase CopyFor(Dictionary<Object, Object> map);
    }

    public class UnityEvent : UnityEventBase
    {
        UnityAction listeners;

        public void AddListener(UnityAction call)
        {
            listeners += call;
        }

        public void Invoke()
        {
            listeners?.Invoke();
        }

        internal override UnityEventBase CopyFor(Dictionary<Object, Object> map)
        {
            var copy = (UnityEvent)Activator.CreateInstance(GetType());
            // Listeners added by AddListener carry over to this copy; Unity does not serialize
            // such runtime listeners, so its Instantiate copy starts without them.
            copy.listeners = listeners == null ? null : (UnityAction)Object.RemapDelegate(listeners, map);
            return copy;
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        UnityAction<T0> listeners;

        public void AddListener(UnityAction<T0> call)
        {
            listeners += call;
        }

        public void Invoke(T0 arg0)
        {
            listeners?.Invoke(arg0);
        }

        internal override UnityEventBase CopyFor(Dictionary<Object, Object> map)
        {
            var copy = (UnityEvent<T0>)Activator.CreateInstance(GetType());
            copy.listeners = listeners == null ? null : (UnityAction<T0>)Object.RemapDelegate(listeners, map);
            return copy;
        }
    }
}
