// The scene "Main", continued: TODO
using UnityEngine;

public static partial class Scenes
{
    static void Boosts(Transform canvas, Transform hud, GameController gc)
    {
    }
}
