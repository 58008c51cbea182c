// The scenes and prefabs the game loads, built in code: Unity's editor assets, which are not available
// here. Each holds just the objects and components the game's scripts use, with their fields set as the
// editor would set them.
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static partial class Scenes
{
    public static void Register()
    {
        PlayerLoop.sceneBuilder = Build;
        Resources.AddPrefab("LineConnection", () =>
        {
            GameObject go = new GameObject("LineConnection");
            go.AddComponent<LineRenderer>();
            go.AddComponent<LineConnection>();
            return go;
        });
        Resources.AddPrefab("ui/UINewLife", () => Ui("UINewLife", null, typeof(UINewLifeController)));
        Resources.AddPrefab("host/StoreRow", () => Ui("StoreRow", null, typeof(UIEvolutionItem)));
        Resources.AddPrefab("host/ResearchRow", () => Ui("ResearchRow", null, typeof(UIEvolutionItem)));
    }

    static void Build(string scene)
    {
        switch (scene)
        {
            case "Main":
                BuildMain();
                break;
            case "Ascension":
                Reboot("The simulation has crashed");
                break;
            case "reboot":
                Reboot("Rebooting the simulation");
                break;
        }
    }

    /// The scenes between two runs: a message on a black screen, and the RebootControler that loads "Main".
    static void Reboot(string message)
    {
        Obj("Main Camera", null, typeof(Camera)).tag = "MainCamera";
        Transform canvas = Ui("Canvas", null, typeof(Canvas)).At(Screen.width / 2f, Screen.height / 2f).transform;
        Label("message", canvas, message);
        Obj("RebootControler", null, typeof(RebootControler));
    }

    // --- building blocks ---

    public static GameObject Obj(string name, Transform parent, params System.Type[] components)
    {
        var go = new GameObject(name);
        if (parent != null)
        {
            go.transform.SetParent(parent, false);
        }
        foreach (System.Type type in components)
        {
            go.AddComponent(type);
        }
        return go;
    }

    public static GameObject Ui(string name, Transform parent, params System.Type[] components)
    {
        GameObject go = Obj(name, parent);
        go.AddComponent<RectTransform>();
        foreach (System.Type type in components)
        {
            go.AddComponent(type);
        }
        return go;
    }

    public static TextMeshProUGUI Label(string name, Transform parent, string text = "")
    {
        var label = Ui(name, parent).AddComponent<TextMeshProUGUI>();
        label.text = text;
        return label;
    }

    public static GameObject At(this GameObject go, float x, float y, float z = 0)
    {
        go.transform.localPosition = new Vector3(x, y, z);
        return go;
    }

    /// A menu button as the game's scenes have them: an image, an "icon" child and the press animation.
    public static T Button<T>(string name, Transform parent, string label = null) where T : UIButtonBase
    {
        GameObject go = Ui(name, parent, typeof(Image));
        Ui("icon", go.transform, typeof(Image));
        if (label != null)
        {
            Label("label", go.transform, label);
        }
        T button = go.AddComponent<T>();
        if (button is UIAnimatedBaseButton animated)
        {
            animated.top = Ui("top", go.transform).GetComponent<RectTransform>();
            animated.bot = Ui("bot", go.transform).GetComponent<RectTransform>();
        }
        return button;
    }

    public static UIAnimatedBaseButton MenuButton(string name, Transform parent, string label = null)
    {
        return Button<UIAnimatedBaseButton>(name, parent, label);
    }

    // --- host commands ---

    /// The newest active object with this name, or whose path ends with this path (Store/Buy): the one on top.
    public static GameObject FindActive(string name)
    {
        var active = GameObject.SceneObjects().Where(g => g.activeInHierarchy).ToList();
        return active.LastOrDefault(g => g.name == name)
            ?? active.LastOrDefault(g => ("/" + PathOf(g)).EndsWith("/" + name));
    }

    public static string PathOf(GameObject go)
    {
        return go.transform.parent == null ? go.name : PathOf(go.transform.parent.gameObject) + "/" + go.name;
    }
}
