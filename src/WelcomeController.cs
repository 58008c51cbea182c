using UnityEngine;

// SKELETON: to be written
public class WelcomeController : MonoBehaviour
{
    public void StartWelcome()
    {
    }
}
