using UnityEngine;

//--The simulation's glitches: a short one when the singularity draws near, and the crash of the singularity that starts the ascension-->
public class CinemaController : MonoBehaviour
{
    const float MINOR_TIME = 0.4f;  // seconds of a minor glitch
    const float CRASH_TIME = 3f;    // seconds of the crash before the ascension

    public GameObject glitch;       // the glitch overlay, hidden until a glitch

    int hideId;

    //--The crash: a long glitch, then the ascension (unscaled time: the ascension stops the clock)-->
    public void GlitchEffect()
    {
        Debug.Log("Cinema: the simulation crashes");
        ShowGlitch(CRASH_TIME);
        LeanTween.delayedCall(CRASH_TIME, AssendReset.AscensionSaveCommand).setIgnoreTimeScale(true);
    }

    public void MinorEffect()
    {
        Debug.Log("Cinema: the simulation glitches");
        ShowGlitch(MINOR_TIME);
    }

    void ShowGlitch(float seconds)
    {
        LeanTween.cancel(hideId);
        glitch.SetActive(true);
        hideId = LeanTween.delayedCall(seconds, HideGlitch).setIgnoreTimeScale(true).id;
    }

    void HideGlitch()
    {
        glitch.SetActive(false);
    }

    void OnDestroy()
    {
        LeanTween.cancel(hideId);
    }
}
