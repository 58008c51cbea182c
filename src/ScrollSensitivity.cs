/*
 * Sets the scroll sensitivity of the ScrollRectEx on this object for the operating system it runs
 * on.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollSensitivity : MonoBehaviour
{
    private void Start()
    {
        ScrollRectEx srx = GetComponent<ScrollRectEx>();
       
            // Only Windows (25) and Mac (1) are handled; any other system keeps the inspector
            // value.
            switch (Constants.CheckOperatingSystem())
            {
                case (OPERATING_SYSTEM.WINDOWS):
                    // windows
                srx.scrollSensitivity = 25f;
                break;

                case (OPERATING_SYSTEM.MAC):
                    // mac
                    srx.scrollSensitivity = 1f;
                break;
            }
    }
}
