/*
 * Applies the shared candy-button animation to this object once at start.
 */
using UnityEngine;

public class BrainAnimation : MonoBehaviour
{

    void Start()
    {
        SharedAnimations.CandyButton(gameObject);
    }
}
