using TMPro;
using UnityEngine;

// SKELETON: to be written
public class UIDecisionPanel : MonoBehaviour
{
    public System.Action onConfirm;
    public System.Action onConfirmSecond;
    public System.Action OnDismiss;
    public UIButtonBase btnConfirm;
    public bool dismissOnBackgroundTouch;
    public TextMeshProUGUI textMsg;

    public void SetCleanStyle()
    {
    }

    public void ClosePanel()
    {
    }
}
