/*
 * A MonoBehaviour that receives UI pointer clicks through the explicit IPointerClickHandler method
 * and forwards each click to the virtual ButtonPress, whose base version plays the click sound.
 */
using UnityEngine;
using UnityEngine.EventSystems;

//--A button whose click calls ButtonPress-->
public class BaseSimpleButton : MonoBehaviour, IPointerClickHandler
{
    public virtual void Start()
    {
    }

    /// <summary>
    /// An override that does not call base.ButtonPress loses the click sound.
    /// </summary>
    public virtual void ButtonPress()
    {
        AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK);
    }

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        ButtonPress();
    }
}
