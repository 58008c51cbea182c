using System;
using System.Collections.Generic;
using System.Linq;

//--Main control for achievements-->
public class Achievement
{
    public Action OnAchievementComplete;    // some achievement register a callback pushed from external script
    static Dictionary<string, Achievement> _achievements = new Dictionary<string, Achievement>();    // a dictionary of all available achievements
    public static Dictionary<string,Achievement> achievements
    {
        get
        {
            return _achievements;
        }
    }

    public ItemInfo item;       // achievements item
    public string type = "item_error";      // achievement type, used when initing

    public static void init()
    {
    }

    public static void Clean()
    {
        _achievements.Clear();
        _achievements = new Dictionary<string, Achievement>();
    }

    public static Achievement findAchievement(string type)
    {
        init();

        if(achievements.ContainsKey(type))
        {
            return achievements[type];
        }

        UnityEngine.Debug.LogError("Achievement TYPE NOT FOUND: " + type);
        return achievements["item_error"];
    }

    public void setAchievementType(string setType)
    {
        type = setType;
        if (achievements.ContainsKey(setType))
        {
            UnityEngine.Debug.LogError("Achievement Key already used: " + setType);
        }
        achievements[type] = this;
    }

    //--Check an achievement status-->
    public void status()
    {
        if(item == null)
        {
            item = ItemInfo.findItem(type);
        }

        //--If we dont find an achievement unlocked, and meets the requirementes to complete (specific to each different achievement)-->
        //--We unlocked it and send a calback-->
        if (!isAchievementUnlocked() && requermentMeet())
        {
            item.owned = 1;
            if(OnAchievementComplete != null)
                OnAchievementComplete();
            achievement_complete();
        }

    }

    //--Return if the achievement was unlocked-->
    public virtual bool isAchievementUnlocked()
    {
        if (item == null)
        {
            item = ItemInfo.findItem(type);
        }

        if (item.purchased)
        {
            return true;
        }
        return false;
    }

    //--Return if the requirementes for unlocking this achievement is meet-->
    public virtual bool requermentMeet()
    {
        return false;
    }

    //--Callback called when the achievement is completed for the first time-->
    public virtual void achievement_complete()
    {

    }
}
