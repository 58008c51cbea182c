/*
 * Builds a modal message panel in code and closes it from any of its buttons or, when allowed,
 * from the backdrop. UIToolTip creates the panel, calls Build once and returns it, so the caller
 * sets the callbacks and dismissOnBackgroundTouch afterwards; they are only read when a press
 * happens. Each handler runs its callback first and then destroys the whole panel. The ad button
 * also starts an ad after its callback.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

//--A message with an icon and up to three buttons: dismiss, confirm and a second confirm (the ad button of an offer)-->
public class UIDecisionPanel : MonoBehaviour
{
    /// <summary>
    /// Each callback may be null. It runs before Destroy, and Destroy only takes effect at the end
    /// of the frame, so the panel is still intact inside the callback.
    /// </summary>
    public System.Action onConfirm;
    public System.Action onConfirmSecond;
    public System.Action OnDismiss;
    public UIButtonBase btnConfirm;
    public bool dismissOnBackgroundTouch;
    public TextMeshProUGUI textMsg;

    Image background;
    GameObject iconFrame;
    /// <summary>
    /// Set only when Build creates the ad button; AdPressed reads it.
    /// </summary>
    UIEvoAdButton.ADTYPE adType;

    static readonly Color COLOR_BACKDROP = new Color(0f, 0f, 0f, 0.75f);
    static readonly Color COLOR_WINDOW = new Color(0.1f, 0.1f, 0.15f, 1f);
    /// <summary>
    /// Buttons are 260 units wide, so this leaves a 20-unit gap between neighbours.
    /// </summary>
    const float BUTTON_SPACING = 280f;

    //--Builds the panel's children; adType set makes the second button the ad button-->
    internal void Build(string msg, string iconPath, string dismissText, string dismissColor, string confirmText, string confirmColor, string secondText, string secondColor, UIEvoAdButton.ADTYPE? setAdType)
    {
        // Created first, so it is drawn under everything else. Its Button gets taps outside the
        // window, because the window's Image takes the raycasts over its own area.
        background = UIToolTip.NewUi("Background", transform, Vector2.zero).AddComponent<Image>();
        background.color = COLOR_BACKDROP;
        background.rectTransform.sizeDelta = new Vector2(Screen.width, Screen.height);
        background.gameObject.AddComponent<Button>().onClick.AddListener(BackgroundTouch);

        Image window = UIToolTip.NewUi("Window", transform, Vector2.zero).AddComponent<Image>();
        window.color = COLOR_WINDOW;
        window.rectTransform.sizeDelta = new Vector2(900f, 700f);

        iconFrame = UIToolTip.NewUi("IconFrame", transform, new Vector2(0f, 230f));
        iconFrame.AddComponent<Image>().rectTransform.sizeDelta = new Vector2(170f, 170f);
        Image icon = UIToolTip.NewUi("Icon", transform, new Vector2(0f, 230f)).AddComponent<Image>();
        icon.rectTransform.sizeDelta = new Vector2(140f, 140f);
        // Without a path, both the frame and the icon are hidden. The frame is created first, so
        // it sits behind the icon at the same spot.
        if (iconPath != null)
        {
            icon.sprite = Resources.Load<Sprite>(iconPath);
        }
        else
        {
            iconFrame.SetActive(false);
            icon.gameObject.SetActive(false);
        }

        textMsg = UIToolTip.NewText("Message", transform, msg, new Vector2(0f, 20f));
        textMsg.rectTransform.sizeDelta = new Vector2(800f, 300f);

        // There is always one dismiss button, plus one for each text given, and the row is
        // centred. Three buttons get x = -280, 0 and 280; two get -140 and 140; one gets 0.
        int count = 1 + (confirmText != null ? 1 : 0) + (secondText != null ? 1 : 0);
        float x = -BUTTON_SPACING * (count - 1) / 2f;

        UIButtonBase dismiss = UIToolTip.NewButton<UIButtonBase>("Dismiss", transform, dismissText, dismissColor, new Vector2(x, -260f));
        dismiss.onButtonDown += DismissPressed;
        x += BUTTON_SPACING;

        if (confirmText != null)
        {
            btnConfirm = UIToolTip.NewButton<UIButtonBase>("Confirm", transform, confirmText, confirmColor, new Vector2(x, -260f));
            btnConfirm.onButtonDown += ConfirmPressed;
            x += BUTTON_SPACING;
        }

        if (secondText != null)
        {
            // With an ad type, the second button is a UIEvoButton with a UIEvoAdButton of that
            // type. It is wired to AdPressed instead of SecondPressed.
            if (setAdType.HasValue)
            {
                adType = setAdType.Value;
                UIEvoButton adButton = UIToolTip.NewButton<UIEvoButton>("ConfirmSecond", transform, secondText, secondColor, new Vector2(x, -260f));
                adButton.gameObject.AddComponent<UIEvoAdButton>().AdType = adType;
                adButton.onButtonDown += AdPressed;
            }
            else
            {
                UIButtonBase second = UIToolTip.NewButton<UIButtonBase>("ConfirmSecond", transform, secondText, secondColor, new Vector2(x, -260f));
                second.onButtonDown += SecondPressed;
            }
        }
    }

    //--The plain look: no dark backdrop and no frame around the icon-->
    public void SetCleanStyle()
    {
        // Build must run first, because background and iconFrame are only assigned there.
        background.color = new Color(0f, 0f, 0f, 0f);
        iconFrame.SetActive(false);
    }

    public void ClosePanel()
    {
        Destroy(gameObject);
    }

    void BackgroundTouch()
    {
        if (dismissOnBackgroundTouch)
        {
            DismissPressed();
        }
    }

    void DismissPressed()
    {
        if (OnDismiss != null)
        {
            OnDismiss();
        }
        ClosePanel();
    }

    void ConfirmPressed()
    {
        if (onConfirm != null)
        {
            onConfirm();
        }
        ClosePanel();
    }

    void SecondPressed()
    {
        if (onConfirmSecond != null)
        {
            onConfirmSecond();
        }
        ClosePanel();
    }

    //--The ad button: the offer's handlers first, then the ad itself; it reports back through ADController-->
    void AdPressed()
    {
        if (onConfirmSecond != null)
        {
            onConfirmSecond();
        }
        // Only REWARD plays a rewarded video; any other type shows an interstitial.
        if (adType == UIEvoAdButton.ADTYPE.REWARD)
        {
            Singleton<ADController>.instance.ShowRewardVideo();
        }
        else
        {
            Singleton<ADController>.instance.ShowInterstitial();
        }
        ClosePanel();
    }
}
