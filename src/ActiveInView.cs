/*
 * Shows or hides its GameObject whenever CameraHandler broadcasts a view change, keeping it active
 * only for views listed in activeView; the subscription lasts from Awake to OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActiveInView : MonoBehaviour
{
    public List<CameraView> activeView;


    private void Awake()
    {
        CameraHandler.OnViewChange += ViewChange;
    }

    public virtual void ViewChange(CameraView view)
    {
        if (activeView.Contains(view))
        {
            if (gameObject)
            {
                gameObject.SetActive(true);
            }
        }
        else
        {
            if (gameObject)
            {
                gameObject.SetActive(false);
            }
        }
    }
    
    void OnDestroy()
    {
        CameraHandler.OnViewChange -= ViewChange;
    }

}
