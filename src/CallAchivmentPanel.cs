/*
 * Exposes a method that opens the achievements view through UIToolTip.
 */
using UnityEngine;
using TMPro;
using UnityEngine.EventSystems;


public class CallAchivmentPanel : MonoBehaviour
{
    public void ShowAchievement()
    {
        UIToolTip.ShowAchievements();
    }
}
