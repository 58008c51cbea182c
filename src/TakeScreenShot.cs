using System;
using UnityEngine;

/// <summary>
/// Pressing space saves the next rendered frame as a PNG in a Screenshots folder beside the data
/// folder, and shows it on m_Display if one is set.
/// </summary>
[RequireComponent(typeof(Camera))]
public class TakeScreenShot : MonoBehaviour
{
    public Renderer m_Display;

    private bool grab;
    public RenderTexture renderTexture;
    private string ssn = "1";

    private void Update()
    {
        if (Input.GetKeyDown("space"))
        {
            grab = true;
        }
    }

    // attach this script to the camera you want to screenshot
    void OnPostRender()
    {
        if (grab == true)
        {

            Debug.Log("Grab");
            // create a new texture and read the current render frame into the texture
            Texture2D tex = new Texture2D(Screen.width, Screen.height, TextureFormat.ARGB32, false);
            // The final false skips recalculating mipmaps.
            tex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0,false);
            tex.Apply();

            // apply the texture that we just created to the display
            if (m_Display != null)
            {
                m_Display.material.mainTexture = tex;
            }

            // reset the flag
            grab = false;

            // encode the texture into a PNG
            byte[] bytes = tex.EncodeToPNG();

            // save to the project folder
            string path = Application.dataPath + "/../Screenshots/screenshot_" + ssn + "_" + UnityEngine.Random.Range(0, 1024).ToString() + ".png";
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            System.IO.File.WriteAllBytes(path, bytes);
            if (m_Display == null)
            {
                Destroy(tex);
            }

            grab = false;
            Debug.Log("saved " + path);
        }
    }
}
