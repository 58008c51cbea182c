/*
 * Plays a press animation on a two-part button. A click on the attached Button pushes the top and
 * bottom parts down and shrinks the bottom, then springs them back and fires onButtonDown 0.1
 * seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;




public class UIAnimatedButton : MonoBehaviour
{
    public RectTransform top;
    public RectTransform bot;

    Button btn;
    public System.Action onButtonDown;



    Vector2 strSize;
    RectTransform rectTran;
    public virtual void Start()
    {
        rectTran = gameObject.GetComponent<RectTransform>();
        // Because strSize is zero, the return tween sets the bottom's size back to a zero size
        // delta.
        strSize = Vector2.zero;

        btn = gameObject.GetComponent<Button>();
        if(btn) btn.onClick.AddListener(ButtonDown);
                                                     
    }
    void ButtonDown()
    {
        // A click on a non-interactable button starts no animation, so onButtonDown does not fire.
        if (!btn.interactable) return;

        // The tweens ignore time scale, so the press still plays when Time.timeScale is 0.
        LeanTween.moveY(top, -10, 0.07f).setIgnoreTimeScale(true);
        LeanTween.moveY(bot, -6, 0.07f).setIgnoreTimeScale(true);
        // The spring-back, and with it the callback, starts only when this shrink completes.
        LeanTween.size(bot, new Vector2(0, -10), 0.07f)
            .setOnComplete(ButtonAnimateBack).setIgnoreTimeScale(true);
    }

    public void ButtonAnimateBack()
    {
        LeanTween.delayedCall(0.1f, () => { if (onButtonDown != null) onButtonDown(); }).setIgnoreTimeScale(true);

        LeanTween.moveY(top, 0, 0.15f).setEaseOutQuad().setIgnoreTimeScale(true);
        LeanTween.moveY(bot, 0, 0.15f).setEaseOutQuad().setIgnoreTimeScale(true);
        LeanTween.size(bot, strSize, 0.15f).setEaseOutQuad().setIgnoreTimeScale(true);
    }
}
