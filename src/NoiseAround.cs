/*
 * Wobbles the object around its starting local position in X and Y, sampling Perlin noise at
 * random per-instance offsets so copies drift independently.
 */
using UnityEngine;
using System;

public class NoiseAround : MonoBehaviour
{
    float noise1, noise2, noise3, noise4;
    Vector3 strPos;

    public float dist = 1;

    void Start()
    {
	    strPos = transform.localPosition;
	    noise1 = UnityEngine.Random.Range(-100f, 100f);
	    noise2 = UnityEngine.Random.Range(-100f, 100f);
	    noise3 = UnityEngine.Random.Range(-100f, 100f);
	    noise4 = UnityEngine.Random.Range(-100f, 100f);
    }
    void Update()
    {
	    float t = Time.timeSinceLevelLoad/2;
	    // Rescales noise from about 0..1 to roughly -1..1, then scaled by dist.
	    float x = Mathf.PerlinNoise(t + noise1, t + noise2) * 2 - 1;
	    float y = Mathf.PerlinNoise(t + noise3, t + noise4) * 2 - 1;
	    transform.localPosition = strPos + new Vector3(x, y, 0)*dist;
    }
}
