// Stand-in for UnityEngine.PlayerPrefs (Unity engine, not available here): kept in a plain file in the
// host's data folder, one "key<TAB>value" a line, so they last between runs.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string loadedFrom;
        static bool dirty;
        static float lastWrite;

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null || loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values = new Dictionary<string, string>();
                    if (File.Exists(loadedFrom))
                    {
                        foreach (string line in File.ReadAllLines(loadedFrom))
                        {
                            string[] parts = line.Split('\t');
                            if (parts.Length == 2)
                            {
                                values[Unescape(parts[0])] = Unescape(parts[1]);
                            }
                        }
                    }
                }
                return values;
            }
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        }

        static string Unescape(string s)
        {
            return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
        }

        static void Set(string key, string value)
        {
            Values[key] = value;
            dirty = true;
        }

        static string Get(string key)
        {
            // Every value is kept as text, so SetString("k", "5") reads back as 5 from GetInt.
            // Unity keeps the three types apart and returns the default on a mismatch.
            return Values.TryGetValue(key, out string v) ? v : null;
        }

        public static int GetInt(string key, int defaultValue)
        {
            return int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return float.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : defaultValue;
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public static string GetString(string key)
        {
            return GetString(key, "");
        }

        public static string GetString(string key, string defaultValue)
        {
            return Get(key) ?? defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Set(key, value);
        }

        /// Writes the prefs when they changed, at most once a second unless forced.
        internal static void Flush(bool force)
        {
            // Unity saves prefs on quit or on Save. Here a change also reaches the file during
            // play, at most once a second, and Shutdown forces the last write.
            if (!dirty || (!force && Time.realtimeSinceStartup - lastWrite < 1f))
            {
                return;
            }
            dirty = false;
            lastWrite = Time.realtimeSinceStartup;
            File.WriteAllLines(FilePath, Values.Select(p => Escape(p.Key) + "\t" + Escape(p.Value)));
        }
    }
}
