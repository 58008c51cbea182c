/*
 * On press, marks the photo tutorial achievement complete, fades in the photo taker, then runs the
 * base press behavior.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIBtnPhotoShareOpen : BaseSimpleButton
{
    public override void Start()
    {
        base.Start();
    }

    public override void ButtonPress()
    {
        Achievement_tut_photo.complete = true;

        Singleton<CanvasController>.instance.fadeInPhotoTaker();


        base.ButtonPress();

    }
}
