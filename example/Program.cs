// The console host: plays Unity's part. It builds the scenes and prefabs in code (Scenes.cs), runs the
// player loop at 60 frames a second and hands the player's commands from stdin to the game (Host.cs).
using System;
using System.Globalization;
using UnityEngine;

static class Program
{
    /// <summary>
    /// The program reads commands one line at a time until stdin ends or `quit` is given, then
    /// shuts the loop down and returns 0.
    /// </summary>
    static int Main(string[] args)
    {
        // The invariant culture makes numbers the game formats for `show` read the same on any
        // machine's locale.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        string data = "playerdata";
        // The loop stops one short of the end, so args[i + 1] always exists. A trailing --data
        // with no value is ignored, and if --data is given twice the later one wins.
        for (int i = 0; i < args.Length - 1; i++)
        {
            if (args[i] == "--data")
            {
                data = args[i + 1];
            }
        }
        Host.Start(data);

        string line;
        // quitRequested is checked before each read, so after `quit` no more input is consumed.
        while (!PlayerLoop.quitRequested && (line = Console.ReadLine()) != null)
        {
            // The line splits at its first space into the command and the rest. Blank lines and
            // lines starting with # are skipped and not echoed.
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
                    string failed = Host.Click(arg);
                    if (failed != null)
                    {
                        Console.WriteLine(failed);
                    }
                    break;
                case "key":
                    if (!Host.Key(arg))
                    {
                        Console.WriteLine("unknown key: " + arg);
                    }
                    break;
                case "type":
                    // The text after the field name may hold spaces; `type NAME` with no text
                    // gives "" and so clears the field.
                    string[] field = arg.Split(new[] { ' ' }, 2);
                    string notTyped = Host.Type(field[0], field.Length > 1 ? field[1] : "");
                    if (notTyped != null)
                    {
                        Console.WriteLine(notTyped);
                    }
                    break;
                case "wait":
                    // Input that is not a number makes float.Parse throw a FormatException, which
                    // ends the program.
                    Host.Wait(float.Parse(arg, CultureInfo.InvariantCulture));
                    break;
                case "show":
                    Host.Show().ForEach(Console.WriteLine);
                    break;
                case "quit":
                    PlayerLoop.quitRequested = true;
                    break;
                default:
                    Console.WriteLine("unknown command: " + parts[0] + " (click NAME, key K, type NAME TEXT, wait S, show, quit)");
                    break;
            }
        }
        // Shutdown runs whether the loop ended on `quit` or at the end of input.
        PlayerLoop.Shutdown();
        return 0;
    }
}
