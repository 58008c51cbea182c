/*
 * Stores booleans as PlayerPrefs integers, and any stored value other than 1 reads back as false.
 */
using UnityEngine;

//--Booleans kept in PlayerPrefs as 1 or 0-->
public static class PlayerPrefsUtil
{
    public static bool readBoolPref(string key, bool defaultValue)
    {
        return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;
    }

    public static void writeBoolPref(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }
}
