/*
 * Drives a three-state boost cycle on unscaled fixed time. TryBoost moves READY to ACTIVE for
 * boostTime seconds, then a cooldown of coolDownTime seconds runs before the state returns to
 * READY. Each step, the bar, icon and text are redrawn for the current state before the transition
 * check.
 */
using CompleteProject;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BoostTimer : MonoBehaviour
{
    public enum BoostTimerStates
    {
        ACTIVE, COOLDOWN, READY
    }
    public Color colActive;
    public BoostTimerStates state = BoostTimerStates.READY;
    public Image progressBar;
    public TextMeshProUGUI text;
    public GameObject icon;
    public float boostTime;
    public float coolDownTime;
    private float timer;

    void Start()
    {
       
    }

    public void TryBoost()
    {
        if (state == BoostTimerStates.READY)
        {
            state = BoostTimerStates.ACTIVE;
            timer = boostTime;

        }
    }


    void FixedUpdate()
    {
        // Counts down only while the timer is non-negative, so it can settle slightly below zero
        // and stay there.
        if (timer >= 0) timer -= Time.fixedUnscaledDeltaTime;
        switch (state)
        {
            case BoostTimerStates.ACTIVE:
                // The bar drains as the timer falls; with boostTime 10 and 4 seconds left it is
                // 0.4 full.
                progressBar.fillAmount = timer / boostTime;
                progressBar.color = colActive;
                icon.gameObject.SetActive(false);
                text.gameObject.SetActive(true);
                text.text = timer.ToString("N0");
                break;
            case BoostTimerStates.COOLDOWN:
                progressBar.fillAmount = timer / coolDownTime;
                progressBar.color = Color.grey;
                text.text = UIToolTip.FormatTimeSeconds(timer);
                break;
            case BoostTimerStates.READY:
                icon.gameObject.SetActive(true);
                text.gameObject.SetActive(false);
                progressBar.fillAmount = 1;
                progressBar.color = Color.white;
                text.text = "READY";
                break;
        }


        // Transitions run after drawing, so the step that ends ACTIVE still shows the active view.
        if (timer <= 0)
        {
            if (state == BoostTimerStates.ACTIVE)
            {
                state = BoostTimerStates.COOLDOWN;
                timer = coolDownTime;
            }
            else
    if (state == BoostTimerStates.COOLDOWN)
            {
                // READY keeps the timer's last value; TryBoost reloads it with boostTime.
                state = BoostTimerStates.READY;
            }
        }
    }

    /// <summary>
    /// Zeroes the countdown and sets READY, so the next TryBoost starts a full boost.
    /// </summary>
    public void ResetTimerToActive()
    {
        timer = 0;
        state = BoostTimerStates.READY;
    }
}
