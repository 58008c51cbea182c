/*
 * Captures the whole screen as a PNG in the temporary cache and hands it to the native share sheet
 * when pressed, and fades out the photo taker when the close button fires. The capture sits
 * between CanvasController's PreShot and PostShot calls.
 */
using System.Collections;
using UnityEngine;

public class ShareBtn : BaseSimpleButton
{
    public UIButtonBase btnClose;

    public override void Start()
    {
        base.Start();
    }

    public override void ButtonPress()
    {
        AudioController.getSingleton().PlaySFX(SoundClipId.SFX_SHUTTER);

        StartCoroutine(TakeSSAndShare());
    }

    IEnumerator TakeSSAndShare()
    {
        Debug.Log("Share a PICK");

        Singleton<CanvasController>.instance.PreShot();

        // ReadPixels needs the finished frame, and waiting for the end of the frame also lets
        // PreShot's changes appear in the capture.
        yield return new WaitForEndOfFrame();

        Texture2D ss = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
        ss.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        ss.Apply();

        // The same file name is used for every share, so each capture overwrites the last.
        string filePath = System.IO.Path.Combine(Application.temporaryCachePath, "s2c_img.png");
        System.IO.File.WriteAllBytes(filePath, ss.EncodeToPNG());

        // To avoid memory leaks
        Destroy(ss);

        new NativeShare()
            .AddFile(filePath)
            .SetSubject(string.Empty).SetText("#CellToSingularity http://share.example")
            .Share();

        Singleton<CanvasController>.instance.PostShot();
    }

    private void ClosePhotoTaker()
    {
        Singleton<CanvasController>.instance.fadeOutPhotoTaker();
    }

    private void OnEnable()
    {
        // Subscribed only while enabled, so a disabled button ignores btnClose.
        btnClose.onButtonDown += ClosePhotoTaker;
    }

    private void OnDisable()
    {
        btnClose.onButtonDown -= ClosePhotoTaker;
    }

}
