using UnityEngine;

// SKELETON: to be written
public class ShootingStarController : Singleton<ShootingStarController>
{
    public static bool isClickBoosted;
    public float timeleft;
}
