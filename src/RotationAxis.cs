/*
 * Spins the object about its local axis at speed degrees per second.
 */
using UnityEngine;
 
public class RotationAxis : MonoBehaviour
{
    public float speed = 100;
    public Vector3 axis = Vector3.up;
 
    private void Update()
    {
        transform.Rotate(axis, Time.deltaTime * speed, Space.Self);
    }
}
