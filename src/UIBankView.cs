/*
 * Each frame, shows one Calculator bank balance, picked by currenyType as component a, b or c, as
 * a readable number after a sprite icon tag. For EVO and IDEA it also builds an income-per-second
 * line with the localized currency word and the boost status. The holder hides when a non-premium
 * balance is zero or less and shows whenever the balance is positive; a premium balance of zero
 * leaves it as it was.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class UIBankView : MonoBehaviour
{
    public GameObject holder;
    public enum CurrenyType { EVO, IDEA, PREMIUM }
    public TextMeshProUGUI textBankAmount;
    public TextMeshProUGUI textIncomePerSecond;
    public CurrenyType currenyType;

    private string msgMoney;
    private string msgPerSec;
    /// <summary>
    /// Refreshed every frame from the selected component before the visibility test reads it.
    /// </summary>
    private double bank;
    private string hasBoost;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        switch (currenyType)
        {
            case CurrenyType.EVO:
                bank = PerfectSingleton<Calculator>.instance.bank.a;
                msgMoney = "<size=120%><sprite=0></size>" + Calculator.MakeReadableNumber(bank, false);
                msgPerSec = Calculator.MakeReadableNumber(PerfectSingleton<Calculator>.instance.IncomePerSecond().a, true) + " " + I2.Loc.LocalizationManager.GetTranslation("w_entropy") +" / sec" + TextDef.getBoostStatus();
                break;
            case CurrenyType.IDEA:
                bank = PerfectSingleton<Calculator>.instance.bank.b;
                msgMoney = "<size=120%><sprite=1></size>" + Calculator.MakeReadableNumber(bank, false);
                msgPerSec = Calculator.MakeReadableNumber(PerfectSingleton<Calculator>.instance.IncomePerSecond().b, true) + " " + I2.Loc.LocalizationManager.GetTranslation("w_idea") + " / sec" + TextDef.getBoostStatus();
                break;
            // Premium builds no per-second line, so msgPerSec keeps its earlier value.
            case CurrenyType.PREMIUM:
                bank = PerfectSingleton<Calculator>.instance.bank.c;
                msgMoney = "<size=120%><sprite=4></size>" + Calculator.MakeReadableNumber(bank, false);
                break;
            default:
                break;
        }

        if (bank <= 0)
        {
            if (currenyType != CurrenyType.PREMIUM)
            {
                if (holder)
                {
                    holder.SetActive(false);
                }
            }
        }
        else
        {
            if (holder)
            {
                holder.SetActive(true);
            }
        }


        // Both text targets are optional, and a missing one is skipped.
        if (textBankAmount)
        {
            textBankAmount.text = msgMoney;
        }
        if (textIncomePerSecond)
        {
            textIncomePerSecond.text = msgPerSec;
        }

        
    }

}
