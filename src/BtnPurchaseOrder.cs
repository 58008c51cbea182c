/*
 * Cycles the shared purchase quantity through 1, 10, 100 and max, stored as -1, each time the
 * linked button fires, and refreshes the label every physics step.
 */
using TMPro;
using UnityEngine;

public class BtnPurchaseOrder : MonoBehaviour
{
    public UIButtonBase btn;
    public TextMeshProUGUI txt;
    void Start()
    {
        UpdateText();
    }
    private void NextPurchaseOrderAmount()
    {
        AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK, 1f, 1f, 0); // play a noise

        // A value outside these four matches no branch and is left unchanged, so the cycle
        // advances only from a known step.
        if (Calculator.purchaseOrder == 1)
        {
            Calculator.purchaseOrder = 10;
        }
        else
        if (Calculator.purchaseOrder == 10)
        {
            Calculator.purchaseOrder = 100;
        }
        else
        if (Calculator.purchaseOrder == 100)
        {
            Calculator.purchaseOrder = -1;
        }
        else
        if (Calculator.purchaseOrder == -1)
        {
            Calculator.purchaseOrder = 1;
        }
        UpdateText();
     
    }

    void FixedUpdate()
    {
        UpdateText();
    }

    private void OnEnable()
    {
        UpdateText();
        // The handler is added on enable and removed on disable, so re-enabling does not add it
        // twice.
        btn.onButtonDown += NextPurchaseOrderAmount;
    }
    void UpdateText()
    {
        // -1 is shown as the localized buy and max words; any other value shows as, for example,
        // buy 10X.
        if(Calculator.purchaseOrder == -1)
        {
            txt.text = I2.Loc.LocalizationManager.GetTranslation("w_buy") + " " + I2.Loc.LocalizationManager.GetTranslation("w_max");

        }else
        txt.text = I2.Loc.LocalizationManager.GetTranslation("w_buy")+ " " + Calculator.purchaseOrder.ToString() +"X";
    }
    private void OnDisable()
    {
        btn.onButtonDown -= NextPurchaseOrderAmount;
    }
}
