// Stand-in for TextMesh Pro's UI text and input field (a Unity asset, not available here): holders of
// their text. Nothing is drawn.
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Text : MaskableGraphic
    {
        string _text = "";

        public virtual string text
        {
            get { return _text; }
            set { _text = value; }
        }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TMP_InputField : Selectable
    {
        public string text { get; set; } = "";
    }
}
