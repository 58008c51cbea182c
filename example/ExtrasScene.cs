// The scene "Main", continued: TODO
using UnityEngine;

public static partial class Scenes
{
    static void Extras(Transform canvas, Transform hud, GameController gc)
    {
    }
}
