/*
 * Logs game events through one instance that is created on first request and reused after. Each
 * public method builds an event name, sometimes with a value appended, and hands it to LogEvent.
 * LogEvent writes it as a single Debug.Log line prefixed with [analytics].
 */
using UnityEngine;

//--Game events for analytics; each is logged as one line-->
public class Analytics
{
    static Analytics singleton;

    public static Analytics getSingleton()
    {
        if (singleton == null)
        {
            singleton = new Analytics();
        }
        return singleton;
    }

    /// <summary>
    /// Every event passes through here, so changing the output in this one method changes it for
    /// all events.
    /// </summary>
    void LogEvent(string name)
    {
        Debug.Log("[analytics] " + name);
    }

    public void LogNewGame()
    {
        LogEvent("new_game");
    }

    public void LogGameRestartPrestigeLevel()
    {
        // The current Calculator.prestige value is appended after a space, e.g. prestige 3 logs
        // restart_prestige_level 3.
        LogEvent("restart_prestige_level " + Calculator.prestige);
    }

    public void LogResetGame()
    {
        LogEvent("reset_game");
    }

    public void LogUpgrade(string itemType)
    {
        LogEvent("upgrade " + itemType);
    }

    public void LogADShow(string where)
    {
        LogEvent("ad_show " + where);
    }
}
