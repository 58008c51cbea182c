using UnityEngine;

// SKELETON: to be written
public class CinemaController : MonoBehaviour
{
    public void GlitchEffect()
    {
    }

    public void MinorEffect()
    {
    }
}
