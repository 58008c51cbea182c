/*
 * Polls ADController every physics step for the chosen ad type. When it is ready, the UIEvoButton
 * is enabled at full opacity; otherwise it is disabled and dimmed to 0.2 alpha. REWARD readiness
 * also counts a held interstitial.
 */
using UnityEngine;
using UnityEngine.UI;




public class UIEvoAdButton : MonoBehaviour
{
    UIEvoButton btn;
    CanvasGroup cg;
    public enum ADTYPE { REWARD, INTERSTITIAL }
    public ADTYPE AdType;

    // Start is called before the first frame update
    void Start()
    {
        btn = GetComponent<UIEvoButton>();
        cg = gameObject.GetComponent<CanvasGroup>();
        // Adding a CanvasGroup when one is absent lets the alpha dimming work on any button.
        if (cg == null)
        {
            cg = gameObject.AddComponent<CanvasGroup>();
        }
    }

    void FixedUpdate()
    {
        bool isReady = false;

        if (AdType == ADTYPE.REWARD)
        {
            isReady = Singleton<ADController>.instance.IsRewardVideoReady();
        }
        else
        {
            isReady = Singleton<ADController>.instance.IsInterstitialReady();
        }
        
        if (isReady)
        {
            btn.enabled = true;
            if (cg)
            {
                cg.alpha = 1;
            }
        }
        else
        {
            btn.enabled = false;
            if (cg)
            {
                cg.alpha = 0.2f;
            }
        }
    }
}
