/*
 * Spins the object in world space while its collider is dragged. While the pointer is held, mouse
 * or first-touch deltas set the speed and feed a smoothed average. On release that average becomes
 * the speed and eases toward zero. Horizontal mode drops vertical input, so only yaw applies.
 */
using UnityEngine;

public class SpinSphere : MonoBehaviour
{
    private float rotationSpeed = 2.0f;
    private double lerpSpeed = 1.0f;
    private bool dragging = false;
    private bool mousedown = false;
    public bool horizontal = false;

    private void Awake()
    {
        // Replaces the field's 2.0 default, so the effective multiplier is 1.
        rotationSpeed = 1.0f;
    }

    private void OnMouseDown()
    {
        dragging = true;
        mousedown = true;
    }

    private void OnMouseUp()
    {
        mousedown = false;
    }
    private Vector3 speed = new Vector3();
    private Vector3 avgSpeed = new Vector3();
    private Vector3 targetSpeedX = new Vector3();

    void Update()
    {
        if (mousedown && dragging)
        {
            if (horizontal)
            {
                speed = new Vector3(-Input.GetAxis("Mouse X"), 0.0f, 0.0f);
            }
            else
            {
                speed = new Vector3(-Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"), 0.0f);
            }
            // Touch input replaces mouse input when present, with its pixel deltas divided by 10.
            if (Input.touchCount > 0)
            {
                if (horizontal)
                {
                    speed = new Vector3(-Input.touches[0].deltaPosition.x / 10f, 0.0f, 0.0f);
                }
                else
                {
                    speed = new Vector3(-Input.touches[0].deltaPosition.x / 10f, Input.touches[0].deltaPosition.y / 10f, 0.0f);
                }
                
            }
            // avgSpeed moves 5×deltaTime of the way toward speed each frame, so at 60 fps it
            // closes about 8% of the gap per frame.
            avgSpeed = Vector3.Lerp(avgSpeed, speed, Time.deltaTime * 5f);
        }
        else
        {
            // dragging stays true after release only until this first frame, which hands the
            // averaged speed over as a fling.
            if (dragging == true)
            {
                speed = avgSpeed;
                dragging = false;
            }
            speed = Vector3.Lerp(speed, Vector3.zero, (float)(Time.deltaTime * lerpSpeed));
     
        }


        transform.Rotate(Vector3.up, speed.x * rotationSpeed, Space.World);
        transform.Rotate(Vector3.right * speed.y * rotationSpeed, Space.World);

    }

    private void OnEnable()
    {
        speed = Vector3.zero;
    }
}
