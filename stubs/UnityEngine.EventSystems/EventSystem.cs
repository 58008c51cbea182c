// Stand-in for UnityEngine.EventSystems (Unity engine, not available here). The host names the object the
// pointer is on; pointer down, up and click reach the handlers on that object and its parents the way
// Unity's standalone input module sends them.
using System;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IPointerExitHandler : IEventSystemHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }

    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public class BaseEventData
    {
    }

    public struct RaycastResult
    {
        public GameObject gameObject;
    }

    public class PointerEventData : BaseEventData
    {
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public RaycastResult pointerCurrentRaycast { get; set; }
        public GameObject pointerPress { get; set; }
    }

    public class UIBehaviour : MonoBehaviour
    {
        protected virtual void Start()
        {
        }
    }

    public class EventSystem : UIBehaviour
    {
        static EventSystem _current;
        static readonly PointerEventData pointer = new PointerEventData();
        static GameObject pointerOver;

        public static EventSystem current
        {
            get { return _current; }
            set { _current = value; }
        }

        public BaseInputModule currentInputModule
        {
            get { return GetComponent<BaseInputModule>(); }
        }

        void OnEnable()
        {
            _current = this;
        }

        void OnDisable()
        {
            if (_current == this)
            {
                _current = null;
            }
        }

        internal static PointerEventData lastPointer
        {
            get { return pointer; }
        }

        /// The pointer goes down on target at a screen position.
        internal static void PointerDown(GameObject target, Vector2 screenPosition)
        {
            Input.SetMouse(screenPosition, true);
            if (pointerOver && pointerOver != target)
            {
                Execute<IPointerExitHandler>(pointerOver, h => h.OnPointerExit(pointer));
            }
            pointerOver = target;
            pointer.position = screenPosition;
            pointer.delta = Vector2.zero;
            pointer.pointerCurrentRaycast = new RaycastResult { gameObject = target };
            MouseMessage(target, "OnMouseDown");
            GameObject press = Execute<IPointerDownHandler>(target, h => h.OnPointerDown(pointer));
            pointer.pointerPress = press ?? Handler<IPointerClickHandler>(target);
        }

        /// The pointer goes up where it went down; a click follows when the same object handles both.
        internal static void PointerUp()
        {
            GameObject target = pointerOver;
            Input.SetMouse(pointer.position, false);
            if (target == null)
            {
                return;
            }
            MouseMessage(target, "OnMouseUp");
            GameObject press = pointer.pointerPress;
            if (press != null)
            {
                Execute<IPointerUpHandler>(press, h => h.OnPointerUp(pointer), false);
            }
            if (press != null && press == Handler<IPointerClickHandler>(target))
            {
                Execute<IPointerClickHandler>(press, h => h.OnPointerClick(pointer), false);
            }
            pointer.pointerPress = null;
        }

        /// Unity sends OnMouseDown and OnMouseUp to the scripts of an object the mouse presses through its collider.
        static void MouseMessage(GameObject target, string message)
        {
            if (target.GetComponent<Collider2D>() is Collider2D col && col.enabled)
            {
                foreach (MonoBehaviour mb in target.GetComponents<MonoBehaviour>())
                {
                    if (mb.isActiveAndEnabled)
                    {
                        PlayerLoop.Send(mb, message);
                    }
                }
            }
        }

        static GameObject Handler<T>(GameObject target)
        {
            for (Transform t = target ? target.transform : null; t != null; t = t.parent)
            {
                if (Handlers<T>(t.gameObject).Count > 0)
                {
                    return t.gameObject;
                }
            }
            return null;
        }

        static List<T> Handlers<T>(GameObject go)
        {
            var found = new List<T>();
            foreach (Component c in go.GetComponents<Component>())
            {
                if (c is T h && (!(c is Behaviour b) || b.isActiveAndEnabled))
                {
                    found.Add(h);
                }
            }
            return found;
        }

        static GameObject Execute<T>(GameObject target, Action<T> send, bool upHierarchy = true)
        {
            GameObject go = upHierarchy ? Handler<T>(target) : target;
            if (go == null)
            {
                return null;
            }
            foreach (T h in Handlers<T>(go))
            {
                PlayerLoop.Guard(() => send(h));
            }
            return go;
        }
    }

    public class BaseInputModule : UIBehaviour
    {
    }

    public class PointerInputModule : BaseInputModule
    {
        public const int kMouseLeftId = -1;

        /// <summary>
        /// This ignores the id and always returns the one shared pointer. Unity's module looks up
        /// the data stored for that pointer id and gives null when it has none.
        /// </summary>
        protected PointerEventData GetLastPointerEventData(int id)
        {
            return EventSystem.lastPointer;
        }
    }

    public class StandaloneInputModule : PointerInputModule
    {
    }

    /// <summary>
    /// Only four events exist here. Unity's EventTriggerType and EventTrigger also cover enter,
    /// drag, drop, scroll, select and more, so entries for those cannot be made with this stub.
    /// </summary>
    public enum EventTriggerType
    {
        PointerExit,
        PointerDown,
        PointerUp,
        PointerClick
    }

    public class EventTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, IPointerExitHandler
    {
        public class TriggerEvent : Events.UnityEvent<BaseEventData>
        {
        }

        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        List<Entry> _triggers = new List<Entry>();

        public List<Entry> triggers
        {
            get { return _triggers; }
            set { _triggers = value; }
        }

        void Fire(EventTriggerType id, BaseEventData data)
        {
            foreach (Entry e in _triggers.ToArray())
            {
                if (e.eventID == id)
                {
                    e.callback.Invoke(data);
                }
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            Fire(EventTriggerType.PointerDown, eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            Fire(EventTriggerType.PointerUp, eventData);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            Fire(EventTriggerType.PointerClick, eventData);
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            Fire(EventTriggerType.PointerExit, eventData);
        }
    }
}
