using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SetVersionNumber : MonoBehaviour {

    private TextMeshProUGUI versionText;

    // Start is called before the first frame update
    void Start() {
        versionText = GetComponent<TextMeshProUGUI>();

        // Overrides whatever text the label holds in the scene. Change the version here.
        versionText.text = "Early Access - BETA VERSION: v 0.80";
    }

}
