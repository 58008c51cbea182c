// The scene "Main", continued: TODO
using UnityEngine;

public static partial class Scenes
{
    static void Views(Transform canvas, Transform hud, GameController gc)
    {
    }
}
