/*
 * Shows a boost offer panel when the button is clicked, and keeps a production bonus in step with
 * the video timer on every physics step. The click picks one of three panels: a one-time free
 * preview (remembered in player prefs), a live status panel while `watchVideo.timeOut` is false,
 * or a pay-or-watch-ad offer once it has timed out. The free preview, a premium purchase and a
 * completed ad all close the current panel through `watchVideo.CloseMiniGame`, then reopen the
 * status panel 0.7 s later. `FixedUpdate` writes `Constants.BOOST_PRODUCTION` and the static
 * `isBoosted` flag, and schedules `Calculator.CallOnUpdate` one second after each change in boost
 * state.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using I2.Loc;
using SimpleJSON;

// this is so people will buy the premium removeads button!
public class ADBoostButton : MonoBehaviour, IPointerClickHandler
{
    /// <summary>
    /// used to boost earnings when player has ad boost active
    /// </summary>
    public static bool isBoosted;

    /// <summary>
    /// The panel this button opened last. Every handler subscribes to or closes this reference, so
    /// opening a new panel replaces it.
    /// </summary>
    UIDecisionPanel view;
    public UIWatchVideo watchVideo;
    public TextMeshProUGUI txtBoost;

    /// <summary>
    /// Player-prefs key. Once it has been written true, the free-preview branch is not taken again.
    /// </summary>
    private string kFreeBoost = "kfreeboost";

    private void Start()
    {
    }

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        // With a default of false, a player with no stored value gets the free preview.
        bool freeBoostUsed = PlayerPrefsUtil.readBoolPref(kFreeBoost, false);
        if (!freeBoostUsed)
        {
            string txtMsg1 = "<size=160%><b>" + LocalizationManager.GetTranslation("w_boost_msg1") + "</size></b>\n";
            string txtMsg2 = "<size=110%>" + LocalizationManager.GetTranslation("w_boost_msg2") + "\n<color=green><size=120%> <b>" + LocalizationManager.GetTranslation("w_boost_msg3") + "</b></color></size></align>\n\n";

            // Only the first button label and colour are given; the other two pairs are null, so
            // this panel offers no pay or ad choice.
            view = UIToolTip.ShowOffer(txtMsg1 + txtMsg2, "sprites/boost_25366-200_green",
                LocalizationManager.GetTranslation("w_boost"), Constants.COLOR_BTN_GOOD,
                null, null,
                null, null,
                 UIEvoAdButton.ADTYPE.REWARD);

            // close boost panel after free preview
            view.OnDismiss += FirstFreeRewardSucess;

            // The flag is written as soon as the panel opens, before any dismissal, so just
            // opening the preview uses it up.
            PlayerPrefsUtil.writeBoolPref(kFreeBoost, true);
        }
        else if (!watchVideo.timeOut)
        {
            // The timer is still running, so the remaining time is shown instead of an offer.
            ShowActiveBoost();
        }
        else
        {
            string txtMsg1 = "<b><size=160%>" + LocalizationManager.GetTranslation("w_boost_title1") + "</b></size>\n";
            string txtMsg2 = "<size=110%>" + LocalizationManager.GetTranslation("w_boost_msg2") + "\n<color=green><size=120%> <b>" + LocalizationManager.GetTranslation("w_boost_msg4") + "</b></color></size></b></align>\n\n";

            view = UIToolTip.ShowOffer((txtMsg1 + txtMsg2), "sprites/boost_25366-200_green",
                LocalizationManager.GetTranslation("w_close"), Constants.COLOR_BTN_DISMISS,
                LocalizationManager.GetTranslation("w_boost_for") + " <sprite=4> x 2", Constants.COLOR_BTN_PRIMIUM,
                LocalizationManager.GetTranslation("w_boost") + " " + LocalizationManager.GetTranslation("w_for_free"), Constants.COLOR_BTN_AD,
                UIEvoAdButton.ADTYPE.REWARD);
            // The first confirm button is wired to the premium purchase and the second to the ad.
            view.onConfirm += BtnPayPremium;
            view.onConfirmSecond += BtnWatchAd;
        }
    }

    private void ShowActiveBoost()
    {
        view = UIToolTip.ShowOffer(BoostText(), "sprites/boost_25366-200_green",
             LocalizationManager.GetTranslation("w_close"), Constants.COLOR_BTN_DISMISS,
             LocalizationManager.GetTranslation("w_boost_more") + " <sprite=4> x 2", Constants.COLOR_BTN_PRIMIUM,
             LocalizationManager.GetTranslation("w_watch_more"), Constants.COLOR_BTN_AD,
             UIEvoAdButton.ADTYPE.REWARD);

        view.onConfirm += BtnPayPremium;
        view.onConfirmSecond += BtnWatchAd;

        UIDecisionPanel dp = view.GetComponent<UIDecisionPanel>();
        if (dp)
        {
            // Repeats every second with no end (`setRepeat(-1)`) and ignores time scale, so the
            // countdown text keeps refreshing even while `Time.timeScale` is 0.
            LeanTween.delayedCall(dp.gameObject, 1.0f, () =>
            {
                UpdateBoostText(dp.textMsg);

            }).setRepeat(-1).setIgnoreTimeScale(true);
        }
    }
    private void UpdateBoostText(TextMeshProUGUI txtMesh)
    {
       txtMesh.text = BoostText();
    }

    private string BoostText()
    {
        string text1 = LocalizationManager.GetTranslation("w_enjoy_boost") + "\n";
        // Copies whatever `watchVideo.txtTime` currently shows, so this text is only as current as
        // that label.
        string text2 = "<size=130%><color=yellow>" + watchVideo.txtTime.text + " " + LocalizationManager.GetTranslation("w_remaining") + "</color></size>\n\n";
        string text3 = "<size=120%><color=green>" + LocalizationManager.GetTranslation("w_watchad1") + " </color>" + LocalizationManager.GetTranslation("w_watchad2");

        return text1 + text2 + text3;
    }

    public struct Quote
    {
        public string quote;
        public string name;

        public Quote(string setQuote, string setName)
        {
            quote = setQuote;
            name = setName;
        }
    }

    public static string GetRandomPromoQuote()
    {

        int rand;

        Quote[] quotes = {
            new Quote("Every AD you watch goes a long way to help maintine this game, and build new features",
            "Tinfoil Owl"),
            new Quote("If you watch enough videos you might get an achievement...MIGHT",
            "Game Designer"),
            new Quote("MEOW, Our food is funded by your ad views. When you don't watch ads, we have to eat cheap genaric cat food. Please watch more vidoes",
            "Devlopers Cats"),
            new Quote("In Late Capitalism you watch Ads to pay for games.",
            "Famous Economist"),
            new Quote("It was either have you watch ads, or we mine Bitcoin in the background while you play",
            "Programmer"),
            new Quote("Please watch these Ads, so our child can move out from our house",
            "Developers Parents"),
            new Quote("Ad profits go direct to the game devlopers and are invested in to new fetures",
            "Game Designer"),
            new Quote("Watching a video is like giving us a tip in the tip jar.",
            "The Game Designer"),
            new Quote("Our game engine subscrition is not free, please watch a video and help support!",
            "Tinfoil Owl"),
            new Quote("In some cultures Advertisements are considered a form of art",
            "Unpaid Public Relations Intern"),
            new Quote("Let me tell you about the genius of Reward Ads",
            "CEO of Tinfoil Owl")
        };

        // The integer `Random.Range` excludes its upper bound, so with 11 quotes the index runs
        // from 0 to 10.
        rand = Random.Range(0, quotes.Length);
        return "<i>" + quotes[rand].quote + "</i>\n" + "- " + quotes[rand].name;
    }

    /// <summary>
    /// !! WATCH MOVE BUTTTON LOGIC 
    /// </summary>
    private void BtnWatchAd()
    {
        // Removes itself first, so a second press on the same panel does nothing. Either ad
        // outcome then removes both ad handlers.
        view.onConfirmSecond -= BtnWatchAd;

        Singleton<ADController>.instance.OnRewardAdComplete += RewardSucess;
        Singleton<ADController>.instance.OnRewardAdExit += RewardFail;

        Analytics.getSingleton().LogADShow("BOOST_AD");
    }

    private void BtnPayPremium()
    {
        // On a successful purchase the same success path as a watched ad is used. Otherwise the
        // store panel opens.
        if (PerfectSingleton<Calculator>.instance.BuyItem(ItemDefs.ITEM_STORE_AD_DOUBLE, 1, false) == true)
        {
            RewardSucess();
            Analytics.getSingleton().LogADShow("BOOST_PREMIUM");
        }
        else
        {
            // boost reward not given so show store
            CompleteProject.Purchaser.showPanel();
        }

    }

    // free first preview
    private void FirstFreeRewardSucess()
    {
        view.OnDismiss -= FirstFreeRewardSucess;
        // The free preview passes 30 to `CloseMiniGame`, while paid and ad rewards pass 0.
        watchVideo.CloseMiniGame(30.0f);
        view.ClosePanel();

        LeanTween.delayedCall(0.7f, () =>
        {
            ShowActiveBoost();
        });

    }

    private void RewardSucess()
    {
        watchVideo.CloseMiniGame(0.0f);
        view.ClosePanel();

        // On the premium path these handlers were never added; removing an absent delegate from a
        // C# event does nothing.
        Singleton<ADController>.instance.OnRewardAdComplete -= RewardSucess;
        Singleton<ADController>.instance.OnRewardAdExit -= RewardFail;

        LeanTween.delayedCall(0.7f, () =>
        {
            ShowActiveBoost();
        });

    }

    private void RewardFail()
    {
        Singleton<ADController>.instance.OnRewardAdComplete -= RewardSucess;
        Singleton<ADController>.instance.OnRewardAdExit -= RewardFail;
    }

    public void OnDisable()
    {
        if(view)
        {
            // Only the ad handler is detached; `onConfirm` and `OnDismiss` subscriptions stay on
            // the panel.
            view.onConfirmSecond -= BtnWatchAd;
        }
    }

    public void FixedUpdate()
    {
        txtBoost.text = "Life Boost";
        // Reset on every step, so the value is always either 0 or 0.5 and never builds up across
        // steps.
        Constants.BOOST_PRODUCTION = 0;
        if (!watchVideo.timeOut)
        {
            // adds 0.5 to the base production of 0.5, doubling it
            // Calculator.CalculateBoost picks this up and applies it
            Constants.BOOST_PRODUCTION += 0.5f;

            if (!isBoosted)
            {
                isBoosted = true;
                // Example: the timer starts, so `timeOut` goes false while `isBoosted` is false.
                // `isBoosted` becomes true, and one `CallOnUpdate` runs 1 s later; later steps
                // schedule nothing until the timer runs out.
                LeanTween.delayedCall(1.0f, DelayCalUpdate);
            }
        }
        else
        {
            if (isBoosted)// activly boosted
            {
                isBoosted = false;
                LeanTween.delayedCall(1.0f, DelayCalUpdate);
            }
        }
    }
    private void DelayCalUpdate()
    {
        Calculator.CallOnUpdate();
    }
}
