using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonBase : MonoBehaviour, IPointerClickHandler
{
    /// <summary>
    /// This is a public delegate, so subscribe with += and -= to keep the other handlers.
    /// </summary>
    public System.Action onButtonDown;

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
    }
}
