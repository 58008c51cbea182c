/*
 * Displays the boost countdown and tap count while ShootingStarController reports time left, and
 * hides them at zero. If the text was still shown and taps were counted, a popup first shows the
 * final count before TapCount resets. FixedUpdate sets visibility; Update, only while visible,
 * rewrites the text and pulses the scale.
 */
using UnityEngine;
using TMPro;

public class UIBoostDisplay : MonoBehaviour
{

    public TextMeshProUGUI txt;
    private float timeleft;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        timeleft = Singleton<ShootingStarController>.instance.timeleft;
        if (timeleft <= 0)
        {
            //this happens when it hits 0 at the end...

            if (txt.enabled && GameController.TapCount != 0)
            {
                Vector3 pos = gameObject.GetComponent<RectTransform>().position;
                
                UIToolTip.ShowUIPopup("<size=200%><color=yellow>X"+GameController.TapCount.ToString() + "</size></color>", pos, UIBankView.CurrenyType.EVO, true,true);

            }
            txt.enabled = false;
            GameController.TapCount = 0;
        } else
        {
            txt.enabled = true;
        }

    }

    private void Update()
    {
        if (txt.enabled)
        {
            timeleft = Singleton<ShootingStarController>.instance.timeleft;
            txt.text = I2.Loc.LocalizationManager.GetTranslation("w_tap_fast") + "\n30x " + I2.Loc.LocalizationManager.GetTranslation("w_tap") + "  -   " + timeleft.ToString("N2") + "\n<size=150%><color=yellow>X " + GameController.TapCount.ToString() + "</color></size>";
            // With time divided by 3 and a PingPong length of 0.2, the scale swings between 1 and
            // 1.2 in a cycle of about 1.2 seconds.
            float scaleBy = Mathf.PingPong(Time.time / 3, 0.2f);

            transform.localScale = new Vector3(1f + scaleBy, 1f + scaleBy, 1f + scaleBy);
        }

    }
}
