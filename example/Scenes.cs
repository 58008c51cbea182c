// The scenes and prefabs the game loads, built in code: Unity's editor assets, which are not available
// here. Each holds just the objects and components the game's scripts use.
using System.Linq;
using UnityEngine;

static class Scenes
{
    public static void Register()
    {
        PlayerLoop.sceneBuilder = Build;
    }

    static void Build(string scene)
    {
        switch (scene)
        {
            case "Main":
                break;
            case "Ascension":
                break;
            case "reboot":
                break;
        }
    }

    /// The active object with this name, or whose path ends with this path (Store/Buy).
    public static GameObject FindActive(string name)
    {
        var active = GameObject.SceneObjects().Where(g => g.activeInHierarchy).ToList();
        return active.FirstOrDefault(g => g.name == name)
            ?? active.FirstOrDefault(g => ("/" + PathOf(g)).EndsWith("/" + name));
    }

    public static string PathOf(GameObject go)
    {
        return go.transform.parent == null ? go.name : PathOf(go.transform.parent.gameObject) + "/" + go.name;
    }

    public static void ShowBank()
    {
    }
}
