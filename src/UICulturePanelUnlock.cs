/*
 * Hides the panel at start until achievement_first_life is unlocked, then reactivates it from the
 * completion event. If the achievement is already unlocked, the panel is left as it is.
 */
using UnityEngine;

public class UICulturePanelUnlock : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        var check = Achievement.findAchievement("achievement_first_life");
        if (!check.isAchievementUnlocked())
        {
            gameObject.SetActive(false);
            check.OnAchievementComplete += OnComplete;
        }
    }

    void OnComplete()
    {
        gameObject.SetActive(true);
    }
}
