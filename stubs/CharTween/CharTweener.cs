// Stand-in for CharTween's CharTweener (a third-party Unity asset that tweens a text's characters; not
// rebuilt here): it holds its text and, once initialized, its character count. Nothing moves.
using TMPro;
using UnityEngine;

namespace CharTween
{
    public class CharTweener : MonoBehaviour
    {
        public TMP_Text Text { get; set; }

        internal int CharacterCount { get; private set; }

        public void Initialize()
        {
            CharacterCount = Text != null && Text.text != null ? Text.text.Length : 0;
        }
    }
}
