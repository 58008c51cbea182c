/*
 * On screens at least 1.9 times wider than tall, shifts the CanvasScaler to weight width over
 * height.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScaleCanvasOnWeb : MonoBehaviour {

    CanvasScaler cs;

    private void Start() {
        if(Camera.main.aspect >= 1.9f) {
            cs = GetComponent<CanvasScaler>();
            cs.matchWidthOrHeight = 0.22f;
        }
    }

}
