/*
 * Extension giving each TMP text a single cached CharTweener, which is created, linked and
 * initialized on first request.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CharTween
{
    public static class CharTweenerUtility
    {
        /// <summary>
        /// Nothing here removes entries, so later calls for the same text return the same
        /// component.
        /// </summary>
        private static readonly Dictionary<TMPro.TMP_Text, CharTweener> CharModifiers = new Dictionary<TMPro.TMP_Text, CharTweener>();

        public static CharTweener GetCharTweener(this TMPro.TMP_Text text)
        {
            if (CharModifiers.ContainsKey(text))
                return CharModifiers[text];

            var charModifier = CharModifiers[text] = text.gameObject.AddComponent<CharTweener>();
            charModifier.Text = text;
            charModifier.Initialize();
            return charModifier;
        }
    }

}
