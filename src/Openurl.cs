/*
 * Opens the URL held in the url field when this UI element is clicked.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Openurl : MonoBehaviour, IPointerClickHandler {
    public string url;


    void IPointerClickHandler.OnPointerClick(PointerEventData eventData) {
        Application.OpenURL(url);
    }
}
