using UnityEngine;

//--Shows and hides the HUD and the photo taker panel-->
public class CanvasController : Singleton<CanvasController>
{
    const float PHOTO_FADE = 0.3f;  // seconds the photo taker takes to show or hide

    public CanvasGroup hud;         // the in-game controls
    public CanvasGroup photoTaker;  // the photo taker panel, hidden until opened

    float hudAlphaBeforeShot;
    float photoAlphaBeforeShot;

    //--Hides the HUD at once; a hidden HUD takes no input until it fades in again-->
    public void HideHud()
    {
        LeanTween.cancel(hud.gameObject);
        hud.alpha = 0f;
        hud.blocksRaycasts = false;
    }

    public void fadeInHud(float seconds)
    {
        LeanTween.cancel(hud.gameObject);
        hud.blocksRaycasts = true;
        LeanTween.alphaCanvas(hud, 1f, seconds).setIgnoreTimeScale(true);
    }

    public void fadeOutHud(float seconds)
    {
        LeanTween.cancel(hud.gameObject);
        hud.blocksRaycasts = false;
        LeanTween.alphaCanvas(hud, 0f, seconds).setIgnoreTimeScale(true);
    }

    //--Hides the HUD and the photo taker for the screenshot; only their alpha, so the share button's work goes on-->
    public void PreShot()
    {
        hudAlphaBeforeShot = hud.alpha;
        photoAlphaBeforeShot = photoTaker.alpha;
        hud.alpha = 0f;
        photoTaker.alpha = 0f;
    }

    //--Brings them back as they were before the shot-->
    public void PostShot()
    {
        hud.alpha = hudAlphaBeforeShot;
        photoTaker.alpha = photoAlphaBeforeShot;
    }

    public void fadeInPhotoTaker()
    {
        LeanTween.cancel(photoTaker.gameObject);
        photoTaker.alpha = 0f;
        photoTaker.gameObject.SetActive(true);
        LeanTween.alphaCanvas(photoTaker, 1f, PHOTO_FADE).setIgnoreTimeScale(true);
    }

    public void fadeOutPhotoTaker()
    {
        LeanTween.cancel(photoTaker.gameObject);
        LeanTween.alphaCanvas(photoTaker, 0f, PHOTO_FADE).setIgnoreTimeScale(true).setOnComplete(() =>
        {
            photoTaker.gameObject.SetActive(false);
        });
    }
}
