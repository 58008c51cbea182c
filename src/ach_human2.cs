/// <summary>
/// Five cyborg achievements driven by the owned count of the i_cyborg item. The constructors set an
/// id and statLevel, and requermentMeet returns true only when the count is strictly greater than
/// statLevel. No result is stored, so a falling count turns a check false again.
/// </summary>
public class Ach_Cyborg_1 : AchievementFactory {

    public Ach_Cyborg_1()
    {
        setAchievementType("ac_cyborg_1");
        // 24 means at least 25 cyborgs are needed.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_cyborg").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Cyborg_2 : AchievementFactory {

    public Ach_Cyborg_2()
    {
        setAchievementType("ac_cyborg_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_cyborg").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Cyborg_3 : AchievementFactory {

    public Ach_Cyborg_3()
    {
        setAchievementType("ac_cyborg_3");
        // With 99 as the level, 99 owned fails and 100 passes.
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_cyborg").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Cyborg_4 : AchievementFactory {

    public Ach_Cyborg_4()
    {
        setAchievementType("ac_cyborg_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_cyborg").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Cyborg_5 : AchievementFactory {

    public Ach_Cyborg_5()
    {
        setAchievementType("ac_cyborg_5");
        // Top tier: 250 or more owned.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_cyborg").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
