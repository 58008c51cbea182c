/*
 * Writes the game to a tab-separated text file under the persistent data path and reads it back
 * into the items and the Calculator already in memory. InitSave loads the file if one exists, then
 * saves every ten seconds, and quitting saves once more. Items must be registered before InitSave
 * runs, because Load only updates items it finds in the registry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

//--Saves the game to a file in the data folder: every item's owned count, the bank, the prestige and the stat total-->
public class SaveSystem : Singleton<SaveSystem>
{
    const float SAVE_EVERY_SECONDS = 10f;

    public static SaveSystem Instance
    {
        get
        {
            return instance;
        }
    }

    //--The save held a game when this run started-->
    public bool loadedSave;

    TimeManager _timeManager;
    public TimeManager timeManager
    {
        get
        {
            if (_timeManager == null)
            {
                _timeManager = FindObjectOfType<TimeManager>();
            }
            return _timeManager;
        }
    }

    static string SavePath
    {
        get
        {
            return Path.Combine(Application.persistentDataPath, "save.txt");
        }
    }

    public static void DeleteSave()
    {
        File.Delete(SavePath);
    }

    //--Loads the saved game into the fresh items and the bank, then keeps it saved while playing-->
    public void InitSave()
    {
        // TimeManager checks this flag and credits idle time only for a run that started from a
        // save.
        loadedSave = File.Exists(SavePath);
        if (loadedSave)
        {
            Load();
        }
        // Cancelling first keeps a second InitSave call from starting a second repeating save.
        CancelInvoke("SaveGame");
        InvokeRepeating("SaveGame", SAVE_EVERY_SECONDS, SAVE_EVERY_SECONDS);
    }

    void Load()
    {
        Calculator calculator = PerfectSingleton<Calculator>.instance;
        foreach (string line in File.ReadAllLines(SavePath))
        {
            // Each line is a tag followed by tab-separated values, and tags other than the four
            // below are ignored.
            string[] parts = line.Split('\t');
            switch (parts[0])
            {
                case "bank":
                    calculator.bank = new Cry(Number(parts[1]), Number(parts[2]), Number(parts[3]), Number(parts[4]));
                    break;
                case "prestige":
                    Calculator.prestige = Number(parts[1]);
                    break;
                case "statTotal":
                    Calculator.statTotal = Number(parts[1]);
                    break;
                case "item":
                    // Saved items that are no longer registered are skipped, and registered items
                    // missing from the file keep their constructed owned count.
                    if (ItemInfo.items.ContainsKey(parts[1]))
                    {
                        ItemInfo.items[parts[1]].owned = Number(parts[2]);
                    }
                    break;
            }
        }
    }

    static double Number(string text)
    {
        // The invariant culture matches Text, so a save written under one locale parses under
        // another.
        return double.Parse(text, CultureInfo.InvariantCulture);
    }

    static string Text(double number)
    {
        // The round-trip format R writes enough digits for the double to parse back to the same
        // value.
        return number.ToString("R", CultureInfo.InvariantCulture);
    }

    public void SaveGame()
    {
        Cry bank = PerfectSingleton<Calculator>.instance.bank;
        var lines = new List<string>();
        // The four Cry fields are written in the order a, b, c, d, matching the indices Load
        // reads.
        lines.Add("bank\t" + Text(bank.a) + "\t" + Text(bank.b) + "\t" + Text(bank.c) + "\t" + Text(bank.d));
        lines.Add("prestige\t" + Text(Calculator.prestige));
        lines.Add("statTotal\t" + Text(Calculator.statTotal));
        foreach (var item in ItemInfo.items)
        {
            lines.Add("item\t" + item.Key + "\t" + Text(item.Value.owned));
        }
        File.WriteAllLines(SavePath, lines);
    }

    void OnApplicationQuit()
    {
        SaveGame();
    }
}
