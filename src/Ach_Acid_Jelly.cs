/// <summary>
/// Defines five jellyfish milestone achievements. Each is an AchievementFactory subclass whose
/// constructor fixes an id and a threshold, and whose requermentMeet compares the jellyfish item's
/// owned count against that threshold. The tiers are independent: each check reads the current
/// count, so one large count can satisfy several tiers at once.
/// </summary>
public class Ach_Jelly_1 : AchievementFactory {

    public Ach_Jelly_1()
    {
        setAchievementType("ac_jelly_1");
        // The comparison is strict, so a statLevel of 24 means at least 25 must be owned: 25
        // passes and 24 fails.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        // The count is looked up again on every call, so the result follows the current owned
        // number rather than any earlier answer.
        if (ItemInfo.findItem("item_jelly_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Jelly_2 : AchievementFactory
{

    public Ach_Jelly_2()
    {
        setAchievementType("ac_jelly_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_jelly_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Jelly_3 : AchievementFactory
{

    public Ach_Jelly_3()
    {
        setAchievementType("ac_jelly_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_jelly_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Jelly_4 : AchievementFactory
{

    public Ach_Jelly_4()
    {
        setAchievementType("ac_jelly_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_jelly_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Jelly_5 : AchievementFactory
{

    public Ach_Jelly_5()
    {
        setAchievementType("ac_jelly_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_jelly_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
