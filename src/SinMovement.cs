/*
 * Bobs the object along axis around its starting local position, swinging ±axis with a 2π-second
 * period.
 */
using UnityEngine;

public class SinMovement : MonoBehaviour
{
    public Vector3 axis = Vector3.up;
    private Vector3 strPos;
    void Start()
    {
        strPos = transform.localPosition;

    }

    // Update is called once per frame
    void Update()
    {
        transform.localPosition = strPos + axis * Mathf.Sin(Time.time);
    }
}
