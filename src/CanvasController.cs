using UnityEngine;

// SKELETON: to be written
public class CanvasController : Singleton<CanvasController>
{
    public void HideHud()
    {
    }

    public void fadeInHud(float seconds)
    {
    }

    public void fadeOutHud(float seconds)
    {
    }

    public void PreShot()
    {
    }

    public void PostShot()
    {
    }

    public void fadeInPhotoTaker()
    {
    }

    public void fadeOutPhotoTaker()
    {
    }
}
