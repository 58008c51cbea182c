/*
 * Destroys the assigned goToDestroy object when this UI element is clicked.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIClosePromoBtn : MonoBehaviour, IPointerClickHandler
{
    public GameObject goToDestroy;

    void Start()
    {
        
    }

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        Destroy(goToDestroy);
    }
}
