/// <summary>
/// Achievement tiers based on how many "tech_economy" are owned. Each of the five classes names its
/// achievement through setAchievementType and stores a threshold in statLevel. requermentMeet
/// returns true only when the owned count is above it, giving unlocks at 25, 50, 100, 150 and 250.
/// </summary>
public class Ach_Middle_1 : AchievementFactory {

    public Ach_Middle_1()
    {
        setAchievementType("ac_middle_1");
        // The strict greater-than in requermentMeet makes 24 mean 25 owned.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_economy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Middle_2 : AchievementFactory {

    public Ach_Middle_2()
    {
        setAchievementType("ac_middle_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_economy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Middle_3 : AchievementFactory {

    public Ach_Middle_3()
    {
        setAchievementType("ac_middle_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        // Third tier, 99: false at 99 owned, true at 100.
        if (ItemInfo.findItem("tech_economy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Middle_4 : AchievementFactory {

    public Ach_Middle_4()
    {
        setAchievementType("ac_middle_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_economy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Middle_5 : AchievementFactory {

    public Ach_Middle_5()
    {
        setAchievementType("ac_middle_5");
        // Fifth and last tier, with 249 meaning the count must reach 250.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_economy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
