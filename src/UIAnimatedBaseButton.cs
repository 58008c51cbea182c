/*
 * Animates a button press with LeanTween. A click sinks top and bot and shrinks bot over 0.07 s.
 * ButtonAnimateBack then returns them over 0.15 s and fires onButtonDown after 0.1 s. All tweens
 * ignore time scale, so they still run at a time scale of zero.
 */
using UnityEngine;

public class UIAnimatedBaseButton : UIButtonBase
{
    public RectTransform top;
    public RectTransform bot;
    private RectTransform rectTran;
    private Vector2 strSize;

    protected override void Start()
    {
        onClick.AddListener(ButtonDown);

        base.Start();

    }

    void Update()
    {
    }

    // onButtonDown fires from ButtonAnimateBack, after the press animation.
    protected override void Press()
    {
    }

    private void ButtonDown()
    {
        // A click on a non-interactable button gets no animation and no event.
        if (!interactable) return; 

        LeanTween.moveY(top, -10f, 0.07f).setIgnoreTimeScale(true);

        LeanTween.moveY(bot, -6f, 0.07f).setIgnoreTimeScale(true);
        LeanTween.size(bot, new Vector2(0.0f, -10f), 0.07f).setOnComplete(ButtonAnimateBack).setIgnoreTimeScale(true);
    }

    public void ButtonAnimateBack()
    {
        LeanTween.delayedCall(0.1f, () => { if (onButtonDown != null) { onButtonDown(); } }).setIgnoreTimeScale(true);

        LeanTween.moveY(top, 0f, 0.15f).setEaseOutQuad().setIgnoreTimeScale(true);
        LeanTween.moveY(bot, 0f, 0.15f).setEaseOutQuad().setIgnoreTimeScale(true);
        LeanTween.size(bot, strSize, 0.15f).setEaseOutQuad().setIgnoreTimeScale(true);
    }

}
