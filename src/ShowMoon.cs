using UnityEngine;

public class ShowMoon : MonoBehaviour
{
    /// <summary>
    /// Visible if the moon achievement is already unlocked; otherwise hidden until its completion
    /// event fires.
    /// </summary>
    void Start()
    {
        var check = Achievement.findAchievement("achievement_moon");
        if (check.isAchievementUnlocked())
        {
            gameObject.SetActive(true);
        }
        else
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
