/*
 * Spins this object about its current forward axis at speed degrees per second.
 */
using UnityEngine;

public class RotationImage : MonoBehaviour
{
    // make an image rotate
    public float speed = 100;

	void Update ()
    {
     
		transform.Rotate(transform.forward * Time.deltaTime * speed, Space.World);
    }
}
