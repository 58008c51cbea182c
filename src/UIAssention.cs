/*
 * Shows prestige progress. A click opens the ascension view, and about six times a second the bar
 * and label are refreshed from Calculator. The gap between the prestige this run would reach and
 * the current prestige is kept in the public static prestiageEarnThisRound.
 */
using UnityEngine;

using UnityEngine.EventSystems;
using TMPro;
using UnityEngine.UI;

public class UIAssention : MonoBehaviour, IPointerClickHandler
{
    public static int prestiageEarnThisRound = 0;
    public TextMeshProUGUI txtDisplay;
    public Image bar;
    float timer = 0;
    public void OnPointerClick(PointerEventData eventData)
    {
        UIToolTip.ShowAssention();
    }
    void Start()
    {
        UpdateView();
    }

    void FixedUpdate()
    {
        if (timer > 1f / 6f)
        {
            UpdateView();
            timer = 0;
        }
        // Inside FixedUpdate, Time.deltaTime returns the fixed step, so this counts physics time.
        timer += Time.deltaTime;
    }
    int curLvl;
    private void UpdateView()
    {
        float fill = 0;
        curLvl = PerfectSingleton<Calculator>.instance.HowMuchPrestige();
        double prestiageCurrent = PerfectSingleton<Calculator>.instance.costNextPrestige(curLvl - 1);
        double prestiageNextPrestiage = PerfectSingleton<Calculator>.instance.costNextPrestige(curLvl);
        double prestiageEvoToGain = PerfectSingleton<Calculator>.instance.HowMuchTillNext(curLvl);
        double range = prestiageNextPrestiage - prestiageCurrent;
        // progress is the part of the current level's cost range still to gain, so the bar shows
        // one minus it; a range of 100 with 25 left gives 0.75.
        double progress = prestiageEvoToGain / range;
        fill = ((float)progress - 1) * -1;
        // Abs and the int cast make the gap a whole count; a reachable level of 7 against a
        // prestige of 5 shows +2.
        float dif = Mathf.Abs((float)(Calculator.prestige - curLvl));
        prestiageEarnThisRound = (int)dif;
        if (dif > 0)
        {
            txtDisplay.text = "+<sprite=3>" + dif.ToString("N0");
        }
        else
        {
            txtDisplay.text = string.Empty;

        }
        bar.fillAmount = fill;
    }


}
