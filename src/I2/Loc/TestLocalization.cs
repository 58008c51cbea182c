using UnityEngine;
using UnityEngine.UI;
using I2.Loc;

namespace I2.Loc
{
    public class TestLocalization : MonoBehaviour
    {
        Text testLocal;
    	void Start ()
        {
            // Shows the "Title" translation at start and again on every OnLanguageChange event while
            // enabled.
            // Requires a Text on the same object; it must be fetched before RunLocalizer writes to
            // it.
            testLocal = GetComponent<Text>();

            RunLocalizer();
    	}

        public void RunLocalizer()
        {
            testLocal.text = LocalizationManager.GetTranslation("Title");
        }

        private void OnEnable()
        {
            CustomEvents.StartListening("OnLanguageChange", RunLocalizer);
        }

        private void OnDisable()
        {
            CustomEvents.StopListening("OnLanguageChange", RunLocalizer);
        }
    }
}
