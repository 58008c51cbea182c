/*
 * Runs a fixed-step timer on unscaled time and, while the linked boost timer is active, shows a
 * popup with the current evolution tap value about three times a second.
 */
using CompleteProject;
using System.Runtime.ExceptionServices;
using UnityEngine;
using UnityEngine.UI;

public class AutoTapper : MonoBehaviour
{

    public enum ClickerType
    {
        Evolution,
        Idea,
        None,
    }
    private float unitsMoved;
    private float tapDownTime;
    private bool isDown;
    public ClickerType type;
    public BoostTimer boostTimer;


    /// <summary>
    /// Starts at -6, so the timer must climb past 1/3 before the first check: about 6.33 seconds
    /// after start.
    /// </summary>
    float timer = -6;
    float tapInterval = 1f/3f;


    void Start()
    {
       
    }
    private void FixedUpdate()
    {
        timer += Time.fixedUnscaledDeltaTime;
        if(timer > tapInterval)
        {
            if (boostTimer && boostTimer.state == BoostTimer.BoostTimerStates.ACTIVE)
                AutoTap();
            // The reset happens whether or not a tap fired, so intervals keep passing while the
            // boost is inactive.
            timer = 0;
        }
    }
    private void AutoTap()
    {
        Cry tapValue = new Cry();
        tapValue.a = GameController.CalTapEvolutionValue();

        Vector2 worldPoint = gameObject.transform.position;
        UIToolTip.ShowUIPopup(Calculator.MakeReadableCry(tapValue), worldPoint, UIBankView.CurrenyType.EVO);
    }

}
