/*
 * Spins this object about its local Z axis at speed degrees per second.
 */
using UnityEngine;

public class RotationMotion : MonoBehaviour {

    public float speed = 100;

    void Update() {

        transform.Rotate(Vector3.forward * Time.deltaTime * speed, Space.Self);
    }
}
