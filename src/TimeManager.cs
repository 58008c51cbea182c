using System;
using System.Globalization;
using I2.Loc;
using UnityEngine;

//--The idle timer: a saved game started after time away gets that time's passive income, at the rate the Background Idle Capacity upgrades give-->
public class TimeManager : MonoBehaviour
{
    const string PrefKey_IdleTimer = "idleTimer";

    //--The offer to double the idle credit with a reward ad was made; it is made at most once-->
    public bool hasOfferedDouble;

    bool checkedIdle;
    float sinceWrite;
    Cry idleCredit;

    //--The idle timer starts over now: the time before counts as played, not away-->
    public void ResetIdleTimer()
    {
        PlayerPrefs.SetString(PrefKey_IdleTimer, DateTime.UtcNow.Ticks.ToString(CultureInfo.InvariantCulture));
        sinceWrite = 0;
    }

    //--Runs after every Start, so GameController can reset the timer first-->
    void Update()
    {
        if (!checkedIdle)
        {
            checkedIdle = true;
            CreditIdleTime();
        }
        sinceWrite += Time.unscaledDeltaTime;
        if (sinceWrite >= 1f)
        {
            ResetIdleTimer();
        }
    }

    void OnApplicationQuit()
    {
        ResetIdleTimer();
    }

    //--The share of the passive income earned while away-->
    static double IdleRate()
    {
        double rate = 0;
        foreach (var item in ItemInfo.items)
        {
            if (item.Value.purchased && item.Value.effects != null)
            {
                foreach (Effect effect in item.Value.effects)
                {
                    if (effect is EffectProduction && effect.id == ItemDefs.EFFECT_IDLE)
                    {
                        rate += ((EffectProduction)effect).production;
                    }
                }
            }
        }
        return rate;
    }

    void CreditIdleTime()
    {
        long ticks;
        if (!SaveSystem.Instance.loadedSave || !long.TryParse(PlayerPrefs.GetString(PrefKey_IdleTimer, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out ticks))
        {
            return;
        }
        double secondsAway = (DateTime.UtcNow.Ticks - ticks) / (double)TimeSpan.TicksPerSecond;
        double rate = IdleRate();
        if (secondsAway < 1 || rate <= 0)
        {
            return;
        }
        Calculator calculator = PerfectSingleton<Calculator>.instance;
        calculator.CalculateBoost();
        idleCredit = calculator.IncomeOverTime(secondsAway * rate);
        if (idleCredit.a <= 0 && idleCredit.b <= 0)
        {
            return;
        }
        calculator.bank += idleCredit;

        string msg = "<size=150%><b>" + LocalizationManager.GetTranslation("w_idle_title") + "</b></size>\n" + LocalizationManager.GetTranslation("w_idle_msg") + " " + UIToolTip.FormatTimeSeconds((float)secondsAway) + "\n\n<size=130%>" + Calculator.MakeReadableCry(idleCredit) + "</size>\n\n";
        if (hasOfferedDouble)
        {
            UIToolTip.ShowMessage(msg, LocalizationManager.GetTranslation("w_ok"), "sprites/save-icon-silhouette");
            return;
        }
        hasOfferedDouble = true;
        UIDecisionPanel view = UIToolTip.ShowOffer(msg, "sprites/save-icon-silhouette",
            LocalizationManager.GetTranslation("w_ok"), Constants.COLOR_BTN_DISMISS,
            null, null,
            LocalizationManager.GetTranslation("w_idle_double"), Constants.COLOR_BTN_AD,
            UIEvoAdButton.ADTYPE.REWARD);
        view.onConfirmSecond += WatchAdForDouble;
    }

    void WatchAdForDouble()
    {
        Singleton<ADController>.instance.OnRewardAdComplete += DoubleIdleCredit;
        Singleton<ADController>.instance.OnRewardAdExit += StopWaitingForAd;
    }

    void DoubleIdleCredit()
    {
        StopWaitingForAd();
        PerfectSingleton<Calculator>.instance.bank += idleCredit;
    }

    void StopWaitingForAd()
    {
        Singleton<ADController>.instance.OnRewardAdComplete -= DoubleIdleCredit;
        Singleton<ADController>.instance.OnRewardAdExit -= StopWaitingForAd;
    }
}
