/*
 * Every physics step, refreshes two labels: the localized level word followed by the readable
 * prestige value, and the bank amount formatted by Calculator.
 */
using UnityEngine;

using TMPro;

public class AscensionUI : MonoBehaviour
{
    public TextMeshProUGUI txtPrestiageLvl;
    public TextMeshProUGUI txtBank;

    // Start is called before the first frame update
    void Start()
    {
    }

    void FixedUpdate()
    {
        txtPrestiageLvl.text = I2.Loc.LocalizationManager.GetTranslation("w_level") + " " + Calculator.MakeReadableNumber(Calculator.prestige);
        txtBank.text = "元位: <sprite=3>" + Calculator.MakeReadableNumber(PerfectSingleton<Calculator>.instance.bank.d);
    }
}
