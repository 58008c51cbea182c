/*
 * Shows firstStep until the tooltip's active tile is item_earth, then swaps to nextStep. It checks
 * every physics step and never switches back.
 */
using UnityEngine;

public class TutorialBuyItem : MonoBehaviour
{
    public GameObject firstStep;
    public GameObject nextStep;

    void Start()
    {
        nextStep.SetActive(false);
        firstStep.SetActive(true);
    }

    void FixedUpdate()
    {
        if (UIToolTip.activeTile != null)
        { 
            if (UIToolTip.activeTile.type == "item_earth") { 
                nextStep.SetActive(true);
                firstStep.SetActive(false);
            }
        }

    }
}
