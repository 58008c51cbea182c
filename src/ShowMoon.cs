/*
 * Shows this object once achievement_moon is unlocked. At start it checks the state, and if locked
 * it hides itself and waits for the completion event.
 */
using UnityEngine;

public class ShowMoon : MonoBehaviour
{
    void Start()
    {
        var moonAchievement = Achievement.findAchievement("achievement_moon");
        if (moonAchievement.isAchievementUnlocked())
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
            moonAchievement.OnAchievementComplete += OnComplete;
        }
    }

    void OnComplete()
    {
        gameObject.SetActive(true);
    }
}
