using UnityEngine;

// SKELETON: to be written
public class TimeManager : MonoBehaviour
{
    public bool hasOfferedDouble;

    public void ResetIdleTimer()
    {
    }
}
