// Stand-in for the Fyber ads SDK (a third-party ad service, not rebuilt here): a request makes an ad
// of its format available at once; starting an ad reports it started, then, 3 s of unscaled time later
// in the player loop, finished as watched to the end. Banners show nothing.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FyberPlugin
{
    public enum AdFormat
    {
        INTERSTITIAL,
        REWARDED_VIDEO
    }

    public enum AdStatus
    {
        OK
    }

    public class Fyber
    {
        Fyber()
        {
        }

        public static Fyber With(string appId)
        {
            return new Fyber();
        }

        public Fyber WithSecurityToken(string securityToken)
        {
            return this;
        }

        public void Start()
        {
        }
    }

    public static class FyberCallback
    {
        // The stand-in's requests never fail, so these three are never raised.
#pragma warning disable CS0067
        public static event Action<string> NativeError;
        public static event Action<AdFormat> AdNotAvailable;
        public static event Action<RequestError> RequestFail;
#pragma warning restore CS0067
        public static event Action<Ad> AdAvailable;
        public static event Action<Ad> AdStarted;
        public static event Action<AdResult> AdFinished;

        internal static void Available(Ad ad)
        {
            AdAvailable?.Invoke(ad);
        }

        internal static void Started(Ad ad)
        {
            AdStarted?.Invoke(ad);
        }

        internal static void Finished(AdResult result)
        {
            AdFinished?.Invoke(result);
        }
    }

    public class Ad
    {
        bool played;

        internal Ad(AdFormat format)
        {
            AdFormat = format;
        }

        public AdFormat AdFormat { get; }

        /// Plays the ad: started now, finished (watched to the end) 3 s of unscaled time later. An ad plays once.
        public void Start()
        {
            if (played)
            {
                return;
            }
            played = true;
            FyberCallback.Started(this);
            AdPlayer.Play(new AdResult(AdFormat, AdStatus.OK, "CLOSE_FINISHED"), 3f);
        }
    }

    public class AdResult
    {
        internal AdResult(AdFormat format, AdStatus status, string message)
        {
            AdFormat = format;
            Status = status;
            Message = message;
        }

        public AdFormat AdFormat { get; }
        public AdStatus Status { get; }
        public string Message { get; }
    }

    public class RequestError
    {
        internal RequestError(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    public class RewardedVideoRequester
    {
        RewardedVideoRequester()
        {
        }

        public static RewardedVideoRequester Create()
        {
            return new RewardedVideoRequester();
        }

        public void Request()
        {
            FyberCallback.Available(new Ad(AdFormat.REWARDED_VIDEO));
        }
    }

    public class InterstitialRequester
    {
        InterstitialRequester()
        {
        }

        public static InterstitialRequester Create()
        {
            return new InterstitialRequester();
        }

        public void Request()
        {
            FyberCallback.Available(new Ad(AdFormat.INTERSTITIAL));
        }
    }

    public class BannerRequester
    {
        BannerRequester()
        {
        }

        public static BannerRequester Create()
        {
            return new BannerRequester();
        }

        public void Request()
        {
        }
    }

    /// The ads being watched: a hidden object, kept across scenes, ends each one when its unscaled time is up.
    internal class AdPlayer : MonoBehaviour
    {
        static readonly List<(AdResult result, float endsAt)> playing = new List<(AdResult, float)>();
        static AdPlayer runner;

        internal static void Play(AdResult result, float seconds)
        {
            playing.Add((result, Time.unscaledTime + seconds));
            if (runner == null)
            {
                var go = new GameObject("[Fyber ads]");
                DontDestroyOnLoad(go);
                runner = go.AddComponent<AdPlayer>();
            }
        }

        void Update()
        {
            foreach (var ad in playing.ToArray())
            {
                if (Time.unscaledTime >= ad.endsAt - 0.0001f)
                {
                    playing.Remove(ad);
                    PlayerLoop.Guard(() => FyberCallback.Finished(ad.result));
                }
            }
        }
    }
}
