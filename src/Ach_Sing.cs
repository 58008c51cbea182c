/// <summary>
/// Five achievement tiers keyed to the tech_singularity item. The constructors store an achievement
/// type and a threshold in statLevel. Each requermentMeet is met when the item's owned count
/// exceeds that threshold. Everything else is shared, so with whole counts the tiers become true at
/// 25, 50, 100, 150 and 250 owned.
/// </summary>
public class Ach_Sing_1 : AchievementFactory {

    public Ach_Sing_1()
    {
        setAchievementType("ac_sing_1");
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_singularity").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sing_2 : AchievementFactory {

    public Ach_Sing_2()
    {
        setAchievementType("ac_sing_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        // Tier 2 worked through: 49 owned fails because the test is strictly greater than 49,
        // while 50 passes.
        if (ItemInfo.findItem("tech_singularity").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sing_3 : AchievementFactory {

    public Ach_Sing_3()
    {
        setAchievementType("ac_sing_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_singularity").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sing_4 : AchievementFactory {

    public Ach_Sing_4()
    {
        setAchievementType("ac_sing_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_singularity").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sing_5 : AchievementFactory {

    public Ach_Sing_5()
    {
        setAchievementType("ac_sing_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_singularity").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
