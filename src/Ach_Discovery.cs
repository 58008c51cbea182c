/// <summary>
/// Five achievements for owning "tech_empire" in growing numbers: 25, 50, 100, 150 and 250. Each
/// constructor hands its achievement id to setAchievementType and sets statLevel; requermentMeet
/// then looks the item up by its id and returns whether its owned count is strictly above
/// statLevel.
/// </summary>
public class Ach_Discovery_1 : AchievementFactory {

    public Ach_Discovery_1()
    {
        setAchievementType("ac_discovery_1");
        // Stored as the count minus one, matching the strict comparison in requermentMeet.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_empire").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Discovery_2 : AchievementFactory {

    public Ach_Discovery_2()
    {
        setAchievementType("ac_discovery_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        // With statLevel 49: owned 49 returns false, owned 50 returns true.
        if (ItemInfo.findItem("tech_empire").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Discovery_3 : AchievementFactory {

    public Ach_Discovery_3()
    {
        setAchievementType("ac_discovery_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_empire").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Discovery_4 : AchievementFactory {

    public Ach_Discovery_4()
    {
        setAchievementType("ac_discovery_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_empire").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Discovery_5 : AchievementFactory {

    public Ach_Discovery_5()
    {
        setAchievementType("ac_discovery_5");
        // Same rule at the top: 249 means the tier opens once 250 are owned.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_empire").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
