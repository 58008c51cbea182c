/*
 * Fades an Image to 30% alpha when the camera view leaves activeView and restores opaque white
 * when it returns, keeping the object active.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActiveAnimateInView : ActiveInView
{
    Image img;
    Vector3 strScale;

    public void Start()
    {
        strScale = transform.localScale;
        img = GetComponent<Image>();
    }
    public override void ViewChange(CameraView view)
    {
        if (activeView.Contains(view))
        {
            // img is null until Start runs.
            if (gameObject && img)
            {
                img.color = Color.white;
            }
        }
        else
        {
            if (gameObject && img)
            {
                img.color = new Color(1,1,1,.3f);
            }
        }
    }
}
