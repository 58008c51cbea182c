using UnityEngine;

/// <summary>
/// Spins at speed degrees per second about axis in local space. While boosted it spins 8× faster,
/// e.g. 100 becomes 800.
/// </summary>
public class RotationAxisBoost : MonoBehaviour {

    public float speed = 100;
    public Vector3 axis = Vector3.up;

    // Update is called once per frame
    void Update() {

        float theSpeed = speed;

        // if boosted, spin wheel 8 times faster
        if(ADBoostButton.isBoosted) {
            theSpeed = theSpeed * 8;
        }

        transform.Rotate(axis, Time.deltaTime * theSpeed, Space.Self);
    }
}
