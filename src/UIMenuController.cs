/*
 * Keeps the menu lowered at local Y -380 until achievement_first_money unlocks. It then plays a
 * stone slide sound and tweens the menu up to -280 over one second.
 */
using UnityEngine;

public class UIMenuController : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
        var check = Achievement.findAchievement("achievement_first_money");
        if (!check.isAchievementUnlocked())
        {
            // A zero-duration tween places the menu at -380 at once.
            LeanTween.moveLocalY(gameObject, -380, 0);
            check.OnAchievementComplete += OnComplete;
        }
    }

    void OnComplete()
    {
        AudioController.getSingleton().PlaySFX(SoundClipId.SFX_STONE_SLIDE_LONG);
        LeanTween.moveLocalY(gameObject, -280, 1f);
    }

}
