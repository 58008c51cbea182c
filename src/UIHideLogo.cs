/*
 * Hides the logo once achievement_first_money is unlocked: immediately at start if it already is,
 * otherwise when the completion event fires.
 */
using UnityEngine;

public class UIHideLogo : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        var check = Achievement.findAchievement("achievement_first_money");
        if (!check.isAchievementUnlocked())
        {
            check.OnAchievementComplete += OnComplete;
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    void OnComplete()
    {
        gameObject.SetActive(false);
    }
}
