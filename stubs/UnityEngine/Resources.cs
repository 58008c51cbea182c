// Stand-in for UnityEngine.Resources (Unity engine, not available here): the host's prefabs by path; a
// path with no prefab gives a blank placeholder (missing art and sound).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        internal static bool buildingAsset;

        /// Host: builds a prefab by path. The objects made by build stay out of the scene.
        internal static void AddPrefab(string path, Func<GameObject> build)
        {
            buildingAsset = true;
            try
            {
                assets[path] = build();
            }
            finally
            {
                buildingAsset = false;
            }
        }

        public static Object Load(string path)
        {
            return Load<GameObject>(path);
        }

        public static T Load<T>(string path) where T : Object
        {
            if (assets.TryGetValue(path, out Object found) && found is T t)
            {
                return t;
            }
            T placeholder;
            if (typeof(T) == typeof(GameObject))
            {
                buildingAsset = true;
                placeholder = (T)(Object)new GameObject(path);
                buildingAsset = false;
            }
            else
            {
                placeholder = (T)Activator.CreateInstance(typeof(T), true);
            }
            placeholder.name = path;
            assets[path] = placeholder;
            return placeholder;
        }
    }
}
