/*
 * Watches a set of boost timers and offers a recharge while any of them is cooling down. The icon
 * brightens when a recharge is possible. Confirming the offer panel either subscribes to the ad
 * result events or tries an item purchase. A successful result returns every timer to READY and
 * unhooks both ad handlers.
 */
using CompleteProject;
using UnityEngine;
using UnityEngine.UI;

public class BoostRecharge : MonoBehaviour
{
    private UIDecisionPanel view;

    public Image icon;
    public CanvasGroup cg;
    
    public BoostTimer[] boostTimers;

    /// <summary>
    /// Returns true if at least one timer is in COOLDOWN; with no timers in the array it returns
    /// false.
    /// </summary>
    public bool DoPlayerNeedRecharge()
    {
        bool needsRecharge = false;
        foreach (BoostTimer bt in boostTimers)
        {
            if (bt.state == BoostTimer.BoostTimerStates.COOLDOWN)
                needsRecharge = true;
        }
        return needsRecharge;
    }

    public void FixedUpdate()
    {
        
        if (DoPlayerNeedRecharge())
        {
            icon.color = Color.yellow;
            cg.alpha = 1;
         
        }
        else
        {
            icon.color = Color.gray;
            cg.alpha = 0.5f;

        }
    }

    /// <summary>
    /// Returns early unless a timer is cooling down, so no panel opens while all timers are ready
    /// or active.
    /// </summary>
    public void WouldYouLikeToRecharge()
    {
        if (!DoPlayerNeedRecharge())
            return;

        string title = "<b><size=200%>"+I2.Loc.LocalizationManager.GetTranslation("w_recharge") + "</size>\n";
        string message = "<size=120%>"+I2.Loc.LocalizationManager.GetTranslation("w_recharge_msg")+"</size>";
        string encourage = ADBoostButton.GetRandomPromoQuote();
        view = UIToolTip.ShowOffer(title + message,
            "sprites/charge",
            I2.Loc.LocalizationManager.GetTranslation("w_skip"), Constants.COLOR_BTN_DISMISS,
             I2.Loc.LocalizationManager.GetTranslation("w_recharge") + "\n<sprite=4> x 2", Constants.COLOR_BTN_PRIMIUM,
              I2.Loc.LocalizationManager.GetTranslation("w_recharge")+ "\n" + I2.Loc.LocalizationManager.GetTranslation("w_for_free"), Constants.COLOR_BTN_AD,
            UIEvoAdButton.ADTYPE.REWARD);

        // The second confirm leads to the ad path and the first to the premium path; the panel is
        // kept in view so RewardSucess can close it.
        view.onConfirmSecond +=BtnPayWatchAd;
        view.onConfirm += BtnPayPremium;
        

    }

    void BtnPayWatchAd()
    {
        Debug.LogError("调用了... BoostRecharge.BtnPayWatchAd");
        // Both handlers remove both subscriptions, so whichever ad result arrives first is handled
        // once and the other event no longer reaches this object.
        Singleton<ADController>.instance.OnRewardAdComplete += RewardSucess;
        Singleton<ADController>.instance.OnRewardAdExit += RewardFail;
        Analytics.getSingleton().LogADShow("RECHARGE");
    }
    void BtnPayPremium()
    {
        // Only a successful purchase resets the timers; otherwise the purchase panel opens and the
        // timers stay in cooldown.
        if (PerfectSingleton<Calculator>.instance.BuyItem(ItemDefs.ITEM_STORE_AD_DOUBLE, 1, false) == true)
        {
            RewardSucess();
            Analytics.getSingleton().LogADShow("RECHARGE_PREMIUM");
        }
        else
        {
            Purchaser.showPanel();
        }
    }
    void RewardSucess()
    {
        // The Unity object check skips closing when the panel was never created or has already
        // been destroyed.
        if (view) view.ClosePanel();

        // ResetTimerToActive puts each timer into READY with a zero timer, so each boost can be
        // started again through TryBoost.
        foreach (BoostTimer bt in boostTimers)
        {
            bt.ResetTimerToActive();
        }

        // remove the ad recieved while playing ad

        Singleton<ADController>.instance.OnRewardAdComplete -= RewardSucess;
        Singleton<ADController>.instance.OnRewardAdExit -= RewardFail;
    }
    void RewardFail()
    {
        // remove the ad recieved while playing ad
        Singleton<ADController>.instance.OnRewardAdComplete -= RewardSucess;
        Singleton<ADController>.instance.OnRewardAdExit -= RewardFail;
    }
}
