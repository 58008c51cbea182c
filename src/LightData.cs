/*
 * Holds a fog flag, fog color and fogDesity value, set in the inspector.
 */
using UnityEngine;

public class LightData : MonoBehaviour
{
    public bool fog;
    public Color fogColor;
    public float fogDesity;
}
