// Stand-in for I2 Localization's LocalizationManager (a third-party Unity asset, not available here): the
// terms come from Localization.txt, a plain text file shipped beside the game (English only): one term a
// line, "term<TAB>text", "\n" in a text is a line break, lines starting with # are comments.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        static readonly List<string> languages = new List<string> { "English" };
        static readonly HashSet<string> warned = new HashSet<string>();
        static Dictionary<string, string> terms;
        static string currentLanguage = "English";

        /// The language in use; only a language of GetAllLanguages() is taken.
        public static string CurrentLanguage
        {
            get { return currentLanguage; }
            set
            {
                if (languages.Contains(value))
                {
                    currentLanguage = value;
                }
            }
        }

        public static List<string> GetAllLanguages()
        {
            return new List<string>(languages);
        }

        /// The term's text, or null (with one warning per term) when the file does not hold it.
        public static string GetTranslation(string Term, bool FixForRTL = true, int maxLineLengthForRTL = 0, bool ignoreRTLnumbers = true,
            bool applyParameters = false, GameObject localParametersRoot = null, string overrideLanguage = null)
        {
            if (terms == null)
            {
                terms = Load(Path.Combine(AppContext.BaseDirectory, "Localization.txt"));
            }
            if (Term != null && terms.TryGetValue(Term, out string text))
            {
                return text;
            }
            if (warned.Add(Term ?? ""))
            {
                Debug.LogWarning("Localization: no text for term '" + Term + "'");
            }
            return null;
        }

        static Dictionary<string, string> Load(string path)
        {
            var found = new Dictionary<string, string>();
            if (!File.Exists(path))
            {
                Debug.LogWarning("Localization: " + path + " is missing");
                return found;
            }
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.TrimEnd('\r');
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                int tab = line.IndexOf('\t');
                if (tab <= 0)
                {
                    Debug.LogWarning("Localization: line without a tab: " + line);
                    continue;
                }
                found[line.Substring(0, tab)] = line.Substring(tab + 1).Replace("\\n", "\n");
            }
            return found;
        }
    }
}
