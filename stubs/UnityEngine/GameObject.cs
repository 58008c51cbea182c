// Stand-in for UnityEngine.GameObject (Unity engine, not available here): a named object in the scene
// holding components, with a tag and an active flag; lifecycle messages follow Unity's order.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        static readonly List<GameObject> scene = new List<GameObject>();

        [NonSerialized] internal readonly List<Component> components = new List<Component>();
        [NonSerialized] internal bool activeSelfValue = true;
        [NonSerialized] internal bool activeState;
        [NonSerialized] internal bool isAsset;
        [NonSerialized] internal bool keepOnLoad;
        [NonSerialized] Transform _transform;

        public string tag { get; set; } = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool register)
        {
            this.name = name;
            _transform = new Transform();
            Attach(_transform);
            if (register)
            {
                isAsset = Resources.buildingAsset;
                if (!isAsset)
                {
                    scene.Add(this);
                    UpdateActive();
                }
            }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public Transform transform
        {
            get { return _transform; }
        }

        public bool activeSelf
        {
            get { return activeSelfValue; }
        }

        public bool activeInHierarchy
        {
            get { return activeState; }
        }

        internal bool ComputeActive()
        {
            if (isAsset || destroyed || !activeSelfValue)
            {
                return false;
            }
            Transform parent = _transform.parent;
            return parent == null || parent.gameObject.activeState;
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value)
            {
                return;
            }
            activeSelfValue = value;
            UpdateActive();
        }

        /// Brings this object and its children to their active state, sending Awake, OnEnable and OnDisable.
        internal void UpdateActive()
        {
            if (PlayerLoop.loadingScene)
            {
                return;
            }
            bool now = ComputeActive();
            if (now != activeState)
            {
                activeState = now;
                foreach (Component c in components.ToArray())
                {
                    if (now)
                    {
                        PlayerLoop.Activate(c);
                    }
                    else
                    {
                        PlayerLoop.Deactivate(c);
                    }
                }
            }
            foreach (Transform child in _transform.children.ToArray())
            {
                child.gameObject.UpdateActive();
            }
        }

        internal void Register()
        {
            isAsset = false;
            if (!scene.Contains(this))
            {
                scene.Add(this);
            }
            foreach (Transform child in _transform.children)
            {
                child.gameObject.Register();
            }
        }

        internal static IEnumerable<GameObject> SceneObjects()
        {
            return scene.ToArray();
        }

        internal void ReplaceTransform(Transform t)
        {
            components.Remove(_transform);
            _transform = t;
            components.Insert(0, t);
            t.gameObject = this;
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            c.name = name;
            components.Add(c);
        }

        internal Component AttachComponent(Type type)
        {
            // Only Graphic and Selectable types get a RectTransform added first; Unity adds every
            // component a [RequireComponent] attribute names, which this stub's attribute drops.
            if ((typeof(UI.Graphic).IsAssignableFrom(type) || typeof(UI.Selectable).IsAssignableFrom(type)) && !(_transform is RectTransform))
            {
                AddComponent(typeof(RectTransform));
            }
            var c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(_transform is RectTransform))
                {
                    var rect = new RectTransform();
                    rect.CopyFrom(_transform);
                    ReplaceTransform(rect);
                }
                return _transform;
            }
            Component c = AttachComponent(type);
            if (activeState)
            {
                PlayerLoop.Activate(c);
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T t && !c.destroyed)
                {
                    return t;
                }
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
        }

        public T[] GetComponents<T>()
        {
            return components.Where(c => !c.destroyed).OfType<T>().ToArray();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            Collect(this, includeInactive, found);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !go.activeInHierarchy && !go.isAsset)
            {
                return;
            }
            found.AddRange(go.GetComponents<T>());
            foreach (Transform child in go._transform.children)
            {
                Collect(child.gameObject, includeInactive, found);
            }
        }

        public T GetComponentInParent<T>()
        {
            return GetComponentsInParent<T>().FirstOrDefault();
        }

        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            for (Transform t = _transform; t != null; t = t.parent)
            {
                if (includeInactive || t.gameObject.activeInHierarchy || t.gameObject.isAsset)
                {
                    found.AddRange(t.gameObject.GetComponents<T>());
                }
            }
            return found.ToArray();
        }

        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
                foreach (GameObject root in scene)
                {
                    if (root.activeInHierarchy && root._transform.parent == null && root.name == parts[0])
                    {
                        Transform t = root._transform.Find(parts[1]);
                        if (t != null && t.gameObject.activeInHierarchy)
                        {
                            return t.gameObject;
                        }
                    }
                }
                return null;
            }
            return scene.FirstOrDefault(go => go.activeInHierarchy && go.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // A tag that matches no object gives null, as in Unity, but so does an undefined tag,
            // for which Unity throws.
            return scene.FirstOrDefault(go => go.activeInHierarchy && go.tag == tag);
        }

        internal void RemoveComponent(Component c)
        {
            if (c.destroyed)
            {
                return;
            }
            if (activeState)
            {
                PlayerLoop.Deactivate(c);
            }
            PlayerLoop.SendDestroy(c);
            c.destroyed = true;
            components.Remove(c);
        }

        internal void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            foreach (Transform child in _transform.children.ToArray())
            {
                child.gameObject.DestroyNow();
            }
            if (activeState)
            {
                activeState = false;
                foreach (Component c in components.ToArray())
                {
                    PlayerLoop.Deactivate(c);
                }
            }
            foreach (Component c in components.ToArray())
            {
                PlayerLoop.SendDestroy(c);
                c.destroyed = true;
            }
            destroyed = true;
            _transform.Detach();
            scene.Remove(this);
        }

        /// Destroys every scene object not kept across scene loads.
        internal static void UnloadScene()
        {
            foreach (GameObject go in scene.ToArray())
            {
                if (!go.destroyed && go._transform.parent == null && !go.keepOnLoad)
                {
                    go.DestroyNow();
                }
            }
        }
    }
}
