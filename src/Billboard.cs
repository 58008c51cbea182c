/*
 * Turns the object to face the main camera on enable and on every physics step, caching the camera
 * transform on first use.
 */
using UnityEngine;

public class Billboard : MonoBehaviour
{
    Transform cacheCam;
    void FixedUpdate()
    {
        BillboardGameObject();
    }

    private void BillboardGameObject()
    {

        if (!cacheCam) cacheCam = Camera.main.transform;

        transform.LookAt(cacheCam.position,Vector3.up);
    }

    private void OnEnable()
    {
        BillboardGameObject();
    }
}
