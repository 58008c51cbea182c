/*
 * Runs a boost timer kept in PlayerPrefs: "EggDate" holds when the current boost started and
 * "minBoost" its length in minutes. dayCheck treats the boost as expired once the minutes since
 * EggDate reach minBoost. viewStatus turns that into either a dim, pulsing look showing 00:00:00
 * or a green look showing the time left. CloseMiniGame grants boost minutes, starting a fresh
 * period when the boost has expired or extending the running one.
 */
using System;
using System.Globalization;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UIWatchVideo : MonoBehaviour
{
    [SerializeField] private Image bg, bgTop, icon;
    public TextMeshProUGUI txtTime;
    public GameObject go;
    public bool timeOut;
    public string timeid;
    public static UIWatchVideo instence = null;

    public Material matReg;
    public Material matWater;
    public Color green;
    public Color greenLight;

    private float minTillNextGift;
    /// <summary>
    /// Minutes granted when CloseMiniGame gets no positive boostTime, which is four hours.
    /// </summary>
    private const float minValueForEachBuy = 240;
    private float timer;
    private float boostMinutes;
    private TimeSpan difference;

    private Color blackish = new Color(0, 0, 0, 0.5f);
    private Color orange = new Color(1, 0.5f, 0, 1f);

    // Start is called before the first frame update
    void Start()
    {
        instence = this;

        minTillNextGift = PlayerPrefs.GetFloat("minBoost", 0);
        viewStatus();

        bgTop.color = Color.black;
        RectTransform rt = bgTop.gameObject.GetComponent<RectTransform>();
        // The top image pulses between black and orange every 0.7 seconds; SetActiveBoost hides it
        // while a boost runs.
        LeanTween.color(rt, orange, 0.7f).setLoopPingPong();
    }

    public void CloseMiniGame(float boostTime = 0)
    {
        float minutesToAdd;
        if(boostTime > 0)
        {
            minutesToAdd = boostTime;
        }
        else
        {
            minutesToAdd = minValueForEachBuy;
        }

        // When expired, the clock restarts now so the new minutes count from this moment;
        // otherwise they extend the running boost, so 30 minutes left plus 240 gives 270.
        if (dayCheck())
        {
            // Check if timer has ran out since last tap
            resetRewardTimer();
            minTillNextGift = minutesToAdd;
            PlayerPrefs.SetFloat("minBoost", minTillNextGift);
        }
        else
        {
            // Add to time already this player waited
            minTillNextGift += minutesToAdd;
            PlayerPrefs.SetFloat("minBoost", minTillNextGift);
        }

        viewStatus();
    }

    void FixedUpdate()
    {
        // Unscaled time keeps the display ticking while ADController holds the time scale at 0.
        timer += Time.fixedUnscaledDeltaTime;
        if (timer > 1)
        {
            viewStatus();
            timer = 0;
        }
    }

    void SetActiveBoost()
    {
        bg.color = green;
        bgTop.gameObject.SetActive(false);
        icon.color = greenLight;
    }

    void SetDeActiveBoost()
    {
        bg.color = blackish;
        bgTop.gameObject.SetActive(true);
        icon.color = Color.white;
        txtTime.text = "00:00:00";
    }

    void viewStatus()
    {
        // Is Timer OK to play video
        if (dayCheck())
        {
            if(Singleton<ADController>.instance.IsRewardVideoReady())
            {
                SetDeActiveBoost();
            }
            else
            {
                SetDeActiveBoost();
            }
            
            timeOut = true;
        }
        else
        {
            // NO Video, Show Boost Time
            timeOut = false;

            SetActiveBoost();

            // Show Boost
            float prefBoost = PlayerPrefs.GetFloat("minBoost", 0);
            float total = prefBoost - timeSenceLastDate();
            // total is the minutes left; 125.5 gives hours 02, minutes 05 and seconds 30, shown as
            // 02:05:30.
            String minutes = Mathf.Floor(total % 60).ToString("00");
            String seconds = Mathf.Floor((total * 60) % 60).ToString("00");
            String hours = ((int)(total / 60)).ToString("00");
            
            txtTime.text = hours + ":" + minutes + ":" + seconds;
        }
    }


    float timeSenceLastDate()
    {
        // Get last interaction data
        string prefDate = PlayerPrefs.GetString("EggDate");
        // Parsed with the invariant culture it was written with, so the round trip does not depend
        // on the device locale; dayCheck sets this key before viewStatus calls here.
        DateTime oldDate = Convert.ToDateTime(prefDate, CultureInfo.InvariantCulture);

        // show difference
        return (float)DateTime.Now.Subtract(oldDate).TotalMinutes;
    }

    private bool dayCheck()
    {
        String prefDate = PlayerPrefs.GetString("EggDate", "NO_VALUE");
        boostMinutes = PlayerPrefs.GetFloat("minBoost", 0);
        if (prefDate == "NO_VALUE")
        {
            // With no saved date the clock starts now, and when minBoost is 0 the elapsed 0
            // minutes already meet it, so a first launch reads as expired.
            PlayerPrefs.SetString("EggDate", Convert.ToString(System.DateTime.Now, CultureInfo.InvariantCulture));
            prefDate = PlayerPrefs.GetString("EggDate");
        }

        DateTime oldDate = Convert.ToDateTime(prefDate, CultureInfo.InvariantCulture);

        DateTime currentDate = System.DateTime.Now;
        difference = currentDate.Subtract(oldDate);

        if (difference.TotalMinutes >= boostMinutes)
        {
            return true;
        }

        return false;

    }

    public void SaveHowMuchBoostedLeft()
    {
        // Uses boostMinutes and difference cached by the latest dayCheck, so it reflects the last
        // refresh rather than this moment; a negative remainder is stored as 0.
        float newTime = boostMinutes - (float)difference.TotalMinutes;
        if (newTime > 0)
        {
        }
        else
        {
            newTime = 0;
        }
        PlayerPrefs.SetFloat("boostTimeLeft", newTime);
    }

    /// <summary>
    /// Restart the hour timer after collection of an egg
    /// </summary>
    private void resetRewardTimer()
    {
        Debug.Log("REset Timer");
        DateTime currentDate = System.DateTime.Now;
        String prefDate = Convert.ToString(currentDate, CultureInfo.InvariantCulture);

        PlayerPrefs.SetString("EggDate", prefDate);
    }
}
