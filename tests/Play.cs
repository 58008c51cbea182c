using System;
using System.IO;
using System.Linq;
using UnityEngine;

/// Starts the game as the host does, on a data folder of its own, from the state a new process has.
static class Play
{
    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "evo-play-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static Calculator Start(string folder = null)
    {
        AchievementSystem.RemoveOnAchievementComplete();
        Achievement.Clean();
        Calculator.prestige = 0;
        Calculator.statTotal = 0;
        Calculator.purchaseOrder = 1;
        Achievement_tut_store.complete = false;
        Achievement_tut_photo.complete = false;
        ShootingStarController.isClickBoosted = false;
        GameController.showAscentionOnLoad = false;
        UIToolTip.activeTile = null;
        Time.timeScale = 1;
        LeanTween.tweens.Clear();
        PlayerLoop.quitRequested = false;
        Host.Start(folder ?? NewFolder());
        Host.Frames(2);
        return PerfectSingleton<Calculator>.instance;
    }

    /// Ends the run as quitting does: the game saves.
    public static void Quit()
    {
        PlayerLoop.Shutdown();
    }

    /// The entropy earned in the next seconds.
    public static double Earned(Calculator calculator, float seconds)
    {
        double before = calculator.bank.a;
        Host.Wait(seconds);
        return calculator.bank.a - before;
    }

    public static bool Shows(string text)
    {
        return Host.Show().Any(line => line.Contains(text));
    }

    public static bool Active(string name)
    {
        return Scenes.FindActive(name) != null;
    }

    public static void Click(string name)
    {
        string failed = Host.Click(name);
        if (failed != null)
        {
            throw new InvalidOperationException(failed);
        }
    }
}
