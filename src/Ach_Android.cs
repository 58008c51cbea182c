/// <summary>
/// Five achievement tiers for the item "t_android". Each constructor passes its own achievement id
/// to setAchievementType and sets statLevel, and requermentMeet compares the item's owned count
/// with that level. The classes differ only in id and number, so the tiers unlock at 25, 50, 100,
/// 150 and 250 owned.
/// </summary>
public class Ach_Android_1 : AchievementFactory {

    public Ach_Android_1()
    {
        setAchievementType("ac_android_1");
        // The check is strictly greater than, so 24 here means the 25th one unlocks the tier:
        // owned 24 fails, owned 25 passes.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("t_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Android_2 : AchievementFactory {

    public Ach_Android_2()
    {
        setAchievementType("ac_android_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("t_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Android_3 : AchievementFactory {

    public Ach_Android_3()
    {
        setAchievementType("ac_android_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("t_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Android_4 : AchievementFactory {

    public Ach_Android_4()
    {
        setAchievementType("ac_android_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("t_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Android_5 : AchievementFactory {

    public Ach_Android_5()
    {
        setAchievementType("ac_android_5");
        // The top tier needs 250 owned, since 250 > 249.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("t_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
