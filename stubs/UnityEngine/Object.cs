// Stand-in for UnityEngine.Object (Unity engine, not available here): identity, the null test of a
// destroyed object, Instantiate (a deep copy) and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        [NonSerialized] internal bool destroyed;
        [NonSerialized] string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Gives the short type name, as in "Cube (GameObject)"; Unity gives the full name, as in
        /// "Cube (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            if (obj)
            {
                PlayerLoop.QueueDestroy(obj, t);
            }
        }

        public static void DestroyImmediate(Object obj)
        {
            if (!obj)
            {
                return;
            }
            if (obj is GameObject go)
            {
                go.DestroyNow();
            }
            else if (obj is Component c)
            {
                c.gameObject.RemoveComponent(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        internal static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go)
            {
                go.transform.root.gameObject.keepOnLoad = true;
            }
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in GameObject.SceneObjects())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                if (go is T t)
                {
                    return t;
                }
                foreach (Component c in go.components)
                {
                    if (c is T found && !c.destroyed && (!(c is Behaviour b) || b.enabled))
                    {
                        return found;
                    }
                }
            }
            return null;
        }

        public static Object Instantiate(Object original)
        {
            return Clone(original, null, null);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            return Clone(original, parent, null);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Clone(original, null, (position, rotation));
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            return Clone(original, parent, (position, rotation));
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Clone(original, null, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Clone(original, parent, null);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Clone(original, null, (position, rotation));
        }

        static Object Clone(Object original, Transform parent, (Vector3, Quaternion)? place)
        {
            if (!original)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                // Anything but a GameObject or Component is copied shallowly here, so the copy
                // shares its arrays, lists and other referenced objects with the original; Unity's
                // Instantiate gives the copy its own serialized data.
                Object plain = (Object)original.MemberwiseClone();
                plain.name = original.name + "(Clone)";
                return plain;
            }

            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map)
            {
                if (pair.Key is Component from)
                {
                    CopyFields(from, (Component)pair.Value, map);
                }
            }
            if (place.HasValue)
            {
                copy.transform.position = place.Value.Item1;
                copy.transform.rotation = place.Value.Item2;
            }
            if (parent != null)
            {
                copy.transform.SetParent(parent, place.HasValue);
            }
            copy.isAsset = false;
            copy.Register();
            copy.UpdateActive();
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, false);
            copy.tag = source.tag;
            copy.activeSelfValue = source.activeSelfValue;
            copy.isAsset = true;
            map[source] = copy;
            foreach (Component c in source.components)
            {
                if (c.destroyed)
                {
                    continue;
                }
                Component cc;
                if (c is Transform)
                {
                    if (c is RectTransform && !(copy.transform is RectTransform))
                    {
                        copy.ReplaceTransform(new RectTransform());
                    }
                    cc = copy.transform;
                }
                else
                {
                    cc = copy.AttachComponent(c.GetType());
                }
                map[c] = cc;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.AttachTo(copy.transform);
            }
            return copy;
        }

        static readonly Dictionary<Type, List<FieldInfo>> copiedFields = new Dictionary<Type, List<FieldInfo>>();

        static List<FieldInfo> FieldsToCopy(Type type)
        {
            if (copiedFields.TryGetValue(type, out var list))
            {
                return list;
            }
            list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly)
                    {
                        continue;
                    }
                    bool engineType = t.Namespace != null && (t.Namespace.StartsWith("UnityEngine") || t.Namespace.StartsWith("TMPro"));
                    if (!engineType)
                    {
                        // A script's fields follow Unity's serialization: public or [SerializeField], no delegates.
                        bool serialized = f.IsPublic || f.GetCustomAttribute<SerializeField>() != null;
                        // Public fields of types Unity cannot serialize, such as dictionaries or
                        // classes without [Serializable], pass this test and are copied; in Unity
                        // such a field in the clone keeps its initial value.
                        if (!serialized || typeof(Delegate).IsAssignableFrom(f.FieldType))
                        {
                            continue;
                        }
                    }
                    list.Add(f);
                }
            }
            copiedFields[type] = list;
            return list;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in FieldsToCopy(from.GetType()))
            {
                f.SetValue(to, Remap(f.GetValue(from), map));
            }
        }

        internal static object Remap(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case null:
                    return null;
                case Object o:
                    return map.TryGetValue(o, out var mapped) ? mapped : o;
                case Events.UnityEventBase e:
                    return e.CopyFor(map);
                case Delegate d:
                    return RemapDelegate(d, map);
                case Array a when typeof(Object).IsAssignableFrom(a.GetType().GetElementType()):
                    var arr = (Array)a.Clone();
                    for (int i = 0; i < arr.Length; i++)
                    {
                        arr.SetValue(Remap(arr.GetValue(i), map), i);
                    }
                    return arr;
                case IList l when value.GetType().IsGenericType && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]):
                    var copy = (IList)Activator.CreateInstance(value.GetType());
                    foreach (object item in l)
                    {
                        copy.Add(Remap(item, map));
                    }
                    return copy;
                // Any other value is shared by reference, so a list of numbers or a serializable
                // class instance is the same object in the original and the copy; Unity's
                // Instantiate gives the copy its own.
                default:
                    return value;
            }
        }

        internal static Delegate RemapDelegate(Delegate d, Dictionary<Object, Object> map)
        {
            Delegate result = null;
            foreach (Delegate single in d.GetInvocationList())
            {
                Delegate one = single;
                if (single.Target is Object target && map.TryGetValue(target, out var mapped))
                {
                    one = Delegate.CreateDelegate(single.GetType(), mapped, single.Method);
                }
                result = Delegate.Combine(result, one);
            }
            return result;
        }
    }
}
