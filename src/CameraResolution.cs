using UnityEngine;
using UnityEngine.UI;

public class CameraResolution : MonoBehaviour
{
    int ScreenSizeX;
    int ScreenSizeY;

    void RescaleCamera()
    {
        if (Screen.width == ScreenSizeX && Screen.height == ScreenSizeY) return;

        // set the desired aspect ratio (the values in this example are
        // hard-coded for 16:9, but you could make them into public
        // variables instead so you can set them at design time)
        float fTargetAspect = 16.0f / 9.0f;

        // determine the game window's current aspect ratio
        float fWindowAspect = (float)Screen.width / (float)Screen.height;

        // current viewport height should be scaled by this amount
        float fScaleHeight = fWindowAspect / fTargetAspect;

        // obtain camera component so we can modify its viewport
        Camera camera = GetComponent<Camera>();

        // if scaled height is less than current height, add letterbox
        if (fScaleHeight < 1.0f)
        {
            Rect rect = camera.rect;

            rect.width = 1.0f;
            rect.height = fScaleHeight;
            rect.x = 0;
            rect.y = (1.0f - fScaleHeight) / 2.0f;

            camera.rect = rect;
        }
        else // add pillarbox
        {
            float fScaleWidth = 1.0f / fScaleHeight;

            Rect rect = camera.rect;

            rect.width = fScaleWidth;
            rect.height = 1.0f;
            rect.x = (1.0f - fScaleWidth) / 2.0f;
            rect.y = 0;

            camera.rect = rect;
        }
        ScreenSizeX = Screen.width;
        ScreenSizeY = Screen.height;

    }
    void OnPreCull()
    {
        if (Application.isEditor) return;

        Rect wp = Camera.main.rect;
        Rect nr = new Rect(0, 0, 1, 1);

        Camera.main.rect = nr;
        GL.Clear(true, true, Color.black);

        Camera.main.rect = wp;

    }


    // Start is called before the first frame update
    void Start()
    {
        RescaleCamera();

    }

    // Update is called once per frame
    void Update()
    {
        RescaleCamera();
    }
}
