using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIButtonBase : Button, IPointerClickHandler
{
    /// <summary>
    /// This is a public delegate, so subscribe with += and -= to keep the other handlers.
    /// </summary>
    public System.Action onButtonDown;

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        if (!interactable)
        {
            return;
        }
        OnPointerClick(eventData);
        Press();
    }

    /// <summary>
    /// A press fires onButtonDown once. A button that animates its press fires it when the animation ends instead.
    /// </summary>
    protected virtual void Press()
    {
        if (onButtonDown != null)
        {
            onButtonDown();
        }
    }
}
