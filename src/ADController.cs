/*
 * Holds at most one ready rewarded video and one ready interstitial, which ad SDK callbacks fill
 * after periodic requests, and starts them on demand. Each show method falls back to the other
 * format when its own is missing. The static adCount paces progression interstitials:
 * TryShowProgressionAd counts calls until it reaches AD_RESET_COUNT and then shows one, and
 * showing an interstitial resets the count. When an ad finishes, OnRewardAdComplete or
 * OnRewardAdExit reports the outcome and both formats are requested again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using FyberPlugin;

public class ADController : Singleton<ADController>
{
    /// <summary>
    /// Revive chances: Revive spends one, and CanPlayerHaveAVideo offers a video only while this is
    /// above zero.
    /// </summary>
    public static int videoChances = 0;
    public System.Action OnRewardAdComplete;
    public System.Action OnRewardAdExit;

    const string FyberAppId = "YOUR_FYBER_APP_ID";
    const string FyberSecurityToken = "YOUR_FYBER_SECURITY_TOKEN";

    Ad rewardedVideoAd;
    Ad interstitialAd;
    Ad bannerAd;

    bool reviveActive = false;
    private int AD_RESET_COUNT = 3;

    /// <summary>
    /// Static, so every instance shares one pacing count; it drops below zero when
    /// RequestVideoReward decrements it from 0.
    /// </summary>
    static int adCount;
    bool bDidCompleteReward = false;

    void Start()
    {
        Fyber.With(FyberAppId).WithSecurityToken(FyberSecurityToken).Start();

        // The first request comes after 3 seconds and then one every 40 seconds; the request
        // methods skip any format that already holds an ad.
        InvokeRepeating("RequestAds", 3, 40);
        if (PlayerPrefs.GetInt("FirstOpenGameAdRun", 0) == 0)
        {
            PlayerPrefs.SetInt("FirstOpenGameAdRun", 1);
        }
        else
        {
            // On later launches the count starts at 2, so the first TryShowProgressionAd raises it
            // to 3 and the second shows an interstitial; on the first launch it stays at 0.
            adCount = AD_RESET_COUNT - 1;
        }
    }

    public void RequestAds()
    {
        RequestRewardedVideo();
        RequestInterstitial();
    }

    public void RequestRewardedVideo()
    {
        // The new ad arrives later through OnAdAvailable, not as a return value.
        if (rewardedVideoAd == null)
        {
            Debug.Log("Request Rewarded Video");
            RewardedVideoRequester.Create().Request();
        }
    }

    public void RequestInterstitial()
    {
        if (interstitialAd == null)
        {
            Debug.Log("Request Interstitial");
            InterstitialRequester.Create().Request();
        }
    }

    public void RequestBanner()
    {
        if (bannerAd == null)
        {
            Debug.Log("Request Banner");
            BannerRequester.Create().Request();
        }
    }

    public void ShowRewardVideo()
    {
        if (rewardedVideoAd != null)
        {
            rewardedVideoAd.Start();
            // Cleared right after starting so the same ad is never started twice and the next
            // RequestAds fetches a replacement.
            rewardedVideoAd = null;
        }
        else if (interstitialAd != null)
        {
            interstitialAd.Start();
            interstitialAd = null;
            ResetAdCount();
        }
        else if (OnRewardAdExit != null)
        {
            OnRewardAdExit();
        }
    }

    public void ShowInterstitial()
    {
        if (interstitialAd != null)
        {
            interstitialAd.Start();
            interstitialAd = null;
            ResetAdCount();
        }
        else if (rewardedVideoAd != null)
        {
            rewardedVideoAd.Start();
            rewardedVideoAd = null;
        }
    }
    #region CALLBACK CODE

    void OnEnable()
    {
        // The SDK events are static, so OnDisable removes these handlers to keep them from
        // reaching a disabled controller.
        FyberCallback.NativeError += OnNativeExceptionReceivedFromSDK;
        FyberCallback.AdAvailable += OnAdAvailable;
        FyberCallback.AdNotAvailable += OnAdNotAvailable;
        FyberCallback.RequestFail += OnRequestFail;
        FyberCallback.AdStarted += OnAdStarted;
        FyberCallback.AdFinished += OnAdFinished;
    }

    void OnDisable()
    {
        FyberCallback.NativeError -= OnNativeExceptionReceivedFromSDK;
        FyberCallback.AdAvailable -= OnAdAvailable;
        FyberCallback.AdNotAvailable -= OnAdNotAvailable;
        FyberCallback.RequestFail -= OnRequestFail;
        FyberCallback.AdStarted -= OnAdStarted;
        FyberCallback.AdFinished -= OnAdFinished;
    }

    public void OnNativeExceptionReceivedFromSDK(string message)
    {
        Debug.LogError("FYBER ERROR " + message);
    }

    private void OnAdAvailable(Ad ad)
    {
        if (ad.AdFormat == AdFormat.REWARDED_VIDEO)
        {
            rewardedVideoAd = ad;
        }

        if (ad.AdFormat == AdFormat.INTERSTITIAL)
        {
            interstitialAd = ad;
        }

        Debug.Log(ad);
        Debug.Log(ad.AdFormat);
    }

    private void OnAdNotAvailable(AdFormat adFormat)
    {
        if (adFormat == AdFormat.REWARDED_VIDEO)
        {
            rewardedVideoAd = null;
        }

        if (adFormat == AdFormat.INTERSTITIAL)
        {
            interstitialAd = null;
        }
    }

    private void OnRequestFail(RequestError error)
    {
        Debug.Log("OnRequestError: " + error.Description);
    }

    private void OnAdStarted(Ad ad)
    {
        AudioController.getSingleton().AdStart();
        Debug.Log("AD STARTED -- " + ad.AdFormat.ToString());
        if (ad.AdFormat == AdFormat.REWARDED_VIDEO)
        {
            rewardedVideoAd = null;
        }

        if (ad.AdFormat == AdFormat.INTERSTITIAL)
        {
            interstitialAd = null;
        }
    }

    private void OnAdFinished(AdResult result)
    {
        AudioController.getSingleton().AdFinished();
        Debug.Log("AD Finished -- " + result.Message);
        if (result.AdFormat == AdFormat.REWARDED_VIDEO)
        {
            // Only status OK with the message CLOSE_FINISHED counts as rewarded; any other close
            // of a rewarded video goes to OnRewardAdExit.
            if (result.Status == AdStatus.OK && result.Message == "CLOSE_FINISHED")
            {
                OnRewardAdComplete();
                Debug.Log(" user should be rewarded!");
            }
            else
            {
                Debug.Log("Rewarded video closed with result: " + result.Status + " and message: " + result.Message);
                OnRewardAdExit();
            }
        }

        if (result.AdFormat == AdFormat.INTERSTITIAL)
        {
            Debug.Log("Interstitial closed with result: " + result.Status + " and message: " + result.Message);
            // An interstitial finishing also fires the completion callback, so a reward flow that
            // fell back to an interstitial still pays out.
            if (OnRewardAdComplete != null) OnRewardAdComplete();
        }

        // Refills both slots right away instead of waiting for the 40-second repeat.
        RequestAds();
    }

    #endregion

    public bool CanPlayerHaveAVideo()
    {
        Debug.Log("CAN I PLAY VIDEO?  " + videoChances);
        // Needs a chance left and either format ready, since IsRewardVideoReady also accepts an
        // interstitial.
        if (videoChances > 0)
        {
            if (IsRewardVideoReady())
            {
                Debug.Log("YES");
                return true;
            }
            else
            {
                Debug.Log("NO Video is not avalibile");
                return false;
            }
        }

        Debug.Log("NOPE");
        return false;
    }

    public void TryShowProgressionAd()
    {
        // Example: from 0, three calls raise the count to 3 and return, and the fourth shows an
        // ad. Only an interstitial resets the count, so a rewarded fallback leaves it at 3 and the
        // next call shows again.
        if (adCount < AD_RESET_COUNT)
        {
            adCount++;
            return;
        }

        ShowInterstitial();
    }

    public void reviveOptionOpen()
    {
    }

    public void PerformButtonPressLogic()
    {
        // A started video freezes the game at time scale 0 with music stopped, and Revive is what
        // sets it back to 1; with no rewarded video the player revives at once.
        if (RequestVideoReward() == true)
        {
            Time.timeScale = 0;
            AudioController.getSingleton().StopBG();
        }
        else
        {
            Revive();
        }
    }

    public void Revive()
    {
        videoChances -= 1;
        Time.timeScale = 1;
        AudioController.getSingleton().PlaySFX("Sounds/HeavenlyChoir2", 1, 1, 0);
        AudioController.getSingleton().PlayBG(AudioController.getSingleton().getPreveusBGMusic(), 1, true, 0);

    }

    /// <summary>
    /// Succeeds only with a true rewarded video, not the interstitial fallback, and lowers adCount
    /// by one; a count of 3 drops to 2, so the next TryShowProgressionAd increments instead of
    /// showing.
    /// </summary>
    public bool RequestVideoReward()
    {
        if (rewardedVideoAd != null)
        {
            ShowRewardVideo();
            ReduceAdCount();
            return true;
        }
        return false;
    }

    void ReduceAdCount()
    {
        adCount -= 1;
    }

    void ResetAdCount()
    {
        adCount = 0;
    }

    void ShowReturnPanel()
    {
        bDidCompleteReward = true;
    }

    /// <summary>
    /// Checks if Rewarded Video is ready
    /// </summary>
    /// <returns></returns>
    public bool IsRewardVideoReady()
    {
        // Either format counts as ready because ShowRewardVideo falls back to the interstitial.
        if (rewardedVideoAd != null)
            return true;

        if (interstitialAd != null)
            return true;

        return false;
    }

    public bool IsInterstitialReady()
    {
        if (interstitialAd != null)
            return true;

        if (rewardedVideoAd != null)
            return true;
        return false;

    }

}
