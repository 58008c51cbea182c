/*
 * Polls ADBoostButton.isBoosted every physics step and keeps both objects active exactly while it
 * is true.
 */
using UnityEngine;

public class ShowHideOnBoost : MonoBehaviour
{
    public GameObject go;
    public GameObject planetEffect;
    private void FixedUpdate()
    {
        if (ADBoostButton.isBoosted) { 
            go.SetActive(true);
            planetEffect.SetActive(true);
        }
        else
        {
            go.SetActive(false);
            planetEffect.SetActive(false);
        }
    }
}
