/*
 * Opens the options through UIToolTip on click and plays the button click sound, passing 0.5.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIOptionsButton : MonoBehaviour, IPointerClickHandler
{
    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        UIToolTip.ShowOptions();
        AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK,.5f);
    }
}
