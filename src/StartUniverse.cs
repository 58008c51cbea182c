/*
 * Opens a localized yes/no decision panel when clicked, and reboots the universe through
 * GameController only if the player confirms. The panel is kept so the confirm handler can close
 * it and unsubscribe. OnDisable detaches the handler if the object is disabled while the panel is
 * still open.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.EventSystems;
public class StartUniverse : MonoBehaviour, IPointerClickHandler
{

    private UIDecisionPanel view;

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        string titleText = "<size=150%>" + LocalizationManager.GetTranslation("w_reboot_game") + "</size>\n";
        string msgText   = LocalizationManager.GetTranslation("w_reboot_game_msg") + "\n\n";

        view = UIToolTip.ShowDecision(titleText + msgText,
                                    "sprites/ach/ach_reboot",
                                    LocalizationManager.GetTranslation("w_no"),
                                    Constants.COLOR_BTN_DISMISS,
                                    LocalizationManager.GetTranslation("w_yes"),
                                    Constants.COLOR_BTN_GOOD,
                                    null,
                                    null
                                    );
        view.SetCleanStyle();
        
        view.onConfirm += ConfirmReboot;

    }

    private void ConfirmReboot()
    {
        view.ClosePanel();

        GameController.instance.RebootUniverse();

        // Detaching here stops later confirms from this view from calling the reboot a second
        // time.
        view.onConfirm -= ConfirmReboot;
    }

    public void OnDisable()
    {
        if (view)
        {
            view.onConfirm -= ConfirmReboot;
        }
    }
}
