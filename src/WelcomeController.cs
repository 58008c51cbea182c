using TMPro;
using UnityEngine;

//--The intro of a first run: the welcome message and a button to go on to the universe-->
public class WelcomeController : MonoBehaviour
{
    TextMeshProUGUI txtMessage;
    UIButtonBase btnContinue;

    //--Shows the intro; its message and button are made the first time-->
    public void StartWelcome()
    {
        if (txtMessage == null)
        {
            GameObject message = new GameObject("Message");
            message.transform.SetParent(transform, false);
            txtMessage = message.AddComponent<TextMeshProUGUI>();

            GameObject go = new GameObject("Continue");
            go.transform.SetParent(transform, false);
            btnContinue = go.AddComponent<UIButtonBase>();
            ((RectTransform)go.transform).anchoredPosition = new Vector2(0f, -200f);
            btnContinue.onButtonDown += Continue;

            GameObject label = new GameObject("Label");
            label.transform.SetParent(go.transform, false);
            label.AddComponent<TextMeshProUGUI>().text = TextDef.W_OK;
        }
        txtMessage.text = TextDef.INTRO_MESSAGE;
    }

    //--Leaves the intro for the universe and its music-->
    void Continue()
    {
        AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK);
        gameObject.SetActive(false);
        GameController.instance.ShowUniverse();
        AudioController.getSingleton().StartMainBackgroundMusic();
    }
}
