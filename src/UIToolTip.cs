using UnityEngine;

// SKELETON: to be written
public class UIToolTip : MonoBehaviour
{
    public static ItemInfo activeTile;

    public static UIDecisionPanel ShowMessage(string msg, string buttonText, string iconPath)
    {
        return null;
    }

    public static UIDecisionPanel ShowDecision(string msg, string iconPath, string dismissText, string dismissColor, string confirmText, string confirmColor, string secondText = null, string secondColor = null)
    {
        return null;
    }

    public static UIDecisionPanel ShowOffer(string msg, string iconPath, string dismissText, string dismissColor, string confirmText, string confirmColor, string secondText, string secondColor, UIEvoAdButton.ADTYPE adType)
    {
        return null;
    }

    public static void ShowUIPopup(string text, Vector2 position, UIBankView.CurrenyType currency, bool b1 = false, bool b2 = false)
    {
    }

    public static void Deselected()
    {
    }

    public static string FormatTimeSeconds(float seconds)
    {
        return "";
    }

    public static void RequestDanceLine(int n)
    {
    }

    public static void ShowAchievements()
    {
    }

    public static void ShowAssention()
    {
    }

    public static void ShowOptions()
    {
    }
}
