// The console host: plays Unity's part. It builds the scenes and prefabs in code (Scenes.cs), runs the
// player loop at 60 frames a second and hands the player's commands from stdin to the game.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

static class Program
{
    const float FrameTime = 1f / 60f;
    const int ClickFrames = 20;

    static int Main(string[] args)
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        string data = "playerdata";
        for (int i = 0; i < args.Length - 1; i++)
        {
            if (args[i] == "--data")
            {
                data = args[i + 1];
            }
        }
        Application.dataFolder = data;
        Scenes.Register();
        PlayerLoop.LoadScene("Main");
        Frames(1);

        string line;
        while (!PlayerLoop.quitRequested && (line = Console.ReadLine()) != null)
        {
            string[] parts = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts[0].StartsWith("#"))
            {
                continue;
            }
            string arg = parts.Length > 1 ? parts[1].Trim() : "";
            Console.WriteLine("> " + line.Trim());
            switch (parts[0])
            {
                case "click":
                    Click(arg);
                    break;
                case "key":
                    Key(arg);
                    break;
                case "wait":
                    Frames((int)Math.Round(float.Parse(arg, CultureInfo.InvariantCulture) / FrameTime));
                    break;
                case "show":
                    Show();
                    break;
                case "quit":
                    PlayerLoop.quitRequested = true;
                    break;
                default:
                    Console.WriteLine("unknown command: " + parts[0] + " (click NAME, key K, wait S, show, quit)");
                    break;
            }
        }
        PlayerLoop.Shutdown();
        return 0;
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count && !PlayerLoop.quitRequested; i++)
        {
            PlayerLoop.Frame(FrameTime);
        }
    }

    static void Key(string name)
    {
        if (!Enum.TryParse(name, true, out KeyCode key))
        {
            Console.WriteLine("unknown key: " + name);
            return;
        }
        Input.PressKey(key);
        Frames(1);
    }

    static void Click(string name)
    {
        GameObject target = Scenes.FindActive(name);
        if (target == null)
        {
            Console.WriteLine("nothing active named " + name);
            return;
        }
        if (!(target.transform is RectTransform) && !(target.GetComponent<Collider2D>() is Collider2D col && col.enabled))
        {
            Console.WriteLine(name + " can't be clicked now");
            return;
        }
        Vector2 at = ScreenPosition(target);
        PlayerLoop.QueueInput(() => EventSystem.PointerDown(target, at));
        Frames(1);
        PlayerLoop.QueueInput(EventSystem.PointerUp);
        // a click takes a moment: button animations play out before the next command
        Frames(ClickFrames - 1);
    }

    static Vector2 ScreenPosition(GameObject target)
    {
        if (target.transform is RectTransform || Camera.main == null)
        {
            return target.transform.position;
        }
        return Camera.main.WorldToScreenPoint(target.transform.position);
    }

    /// Prints the active texts on screen, each with its object's path, then the bank.
    static void Show()
    {
        foreach (GameObject go in GameObject.SceneObjects().Where(g => g.activeInHierarchy))
        {
            foreach (Component c in go.GetComponents<Component>())
            {
                string text = c is Text t && t.enabled ? t.text : c is TMP_Text tmp && tmp.enabled ? tmp.text : null;
                if (!string.IsNullOrWhiteSpace(text))
                {
                    Console.WriteLine(Scenes.PathOf(go) + ": " + text.Replace("\n", " | "));
                }
            }
        }
        Scenes.ShowBank();
    }
}
