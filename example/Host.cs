// What the host does for the player: start the game, run frames, click, press keys and show the screen.
// The console (Program.cs) and the tests drive the game through it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Host
{
    public const float FrameTime = 1f / 60f;
    const int ClickFrames = 20;

    /// Loads the scene "Main" with its prefs and save in the data folder, and runs its first frame.
    public static void Start(string dataFolder)
    {
        Application.dataFolder = dataFolder;
        Scenes.Register();
        PlayerLoop.LoadScene("Main");
        Frames(1);
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count && !PlayerLoop.quitRequested; i++)
        {
            PlayerLoop.Frame(FrameTime);
        }
    }

    /// Then, while a script's async work (a mail being sent) is still running, frames go on in real time, up to 30 s.
    public static void Wait(float seconds)
    {
        Frames((int)Math.Round(seconds / FrameTime));
        var clock = Stopwatch.StartNew();
        while (PlayerLoop.pendingAsync > 0 && clock.Elapsed.TotalSeconds < 30 && !PlayerLoop.quitRequested)
        {
            Thread.Sleep(10);
            Frames(1);
        }
    }

    /// A key goes down for one frame; false for a name that is no key.
    public static bool Key(string name)
    {
        if (!Enum.TryParse(name, true, out KeyCode key))
        {
            return false;
        }
        Input.PressKey(key);
        Frames(1);
        return true;
    }

    /// A pointer down, up and click on the newest active object of that name; null when done, else why not.
    public static string Click(string name)
    {
        GameObject target = Scenes.FindActive(name);
        if (target == null)
        {
            return "nothing active named " + name;
        }
        if (target.GetComponentsInParent<CanvasGroup>().Any(group => !group.blocksRaycasts))
        {
            return name + " can't be clicked now";
        }
        Vector2 at = target.transform.position;
        if (!(target.transform is RectTransform))
        {
            // the raycaster hits a world object only through an enabled collider, in the camera's view
            Vector3 view = Camera.main.WorldToViewportPoint(target.transform.position);
            if (!(target.GetComponent<Collider2D>() is Collider2D col && col.enabled) || view.z <= 0 || view.x < 0 || view.x > 1 || view.y < 0 || view.y > 1)
            {
                return name + " can't be clicked now";
            }
            at = Camera.main.WorldToScreenPoint(target.transform.position);
        }
        PlayerLoop.QueueInput(() => EventSystem.PointerDown(target, at));
        Frames(1);
        PlayerLoop.QueueInput(EventSystem.PointerUp);
        // a click takes a moment: button animations play out before the next command
        Frames(ClickFrames - 1);
        return null;
    }

    /// Types into the newest active input field of that name as a keyboard would (empty text clears it); null when done, else why not.
    public static string Type(string name, string text)
    {
        TMP_InputField field = Scenes.FindActive(name)?.GetComponent<TMP_InputField>();
        if (field == null)
        {
            return "no active input field named " + name;
        }
        field.text = text;
        return null;
    }

    /// The active texts on screen, each with its object's path, then the bank.
    public static List<string> Show()
    {
        var lines = new List<string>();
        foreach (GameObject go in GameObject.SceneObjects().Where(g => g.activeInHierarchy && g.GetComponentsInParent<CanvasGroup>().All(group => group.alpha > 0)))
        {
            foreach (Component c in go.GetComponents<Component>())
            {
                string text = c is Text t && t.enabled ? t.text : c is TMP_Text tmp && tmp.enabled ? tmp.text : c is TMP_InputField field ? field.text : null;
                if (!string.IsNullOrWhiteSpace(text))
                {
                    lines.Add(Scenes.PathOf(go) + ": " + text.Replace("\n", " | "));
                }
            }
        }
        if (UnityEngine.Object.FindObjectOfType<Calculator>() != null)
        {
            Cry bank = PerfectSingleton<Calculator>.instance.bank;
            lines.Add("bank: entropy " + Calculator.MakeReadableNumber(bank.a) + ", ideas " + Calculator.MakeReadableNumber(bank.b)
                + ", premium " + Calculator.MakeReadableNumber(bank.c) + ", cubes " + Calculator.MakeReadableNumber(bank.d));
        }
        return lines;
    }
}
