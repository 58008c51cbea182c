/// <summary>
/// Five achievements for the owned count of "tech_warfare", opening at 25, 50, 100, 150 and 250.
/// Each constructor sets an achievement id through setAchievementType and a statLevel, and
/// requermentMeet returns true only when the count goes past statLevel.
/// </summary>
public class Ach_Iron_1 : AchievementFactory {

    public Ach_Iron_1()
    {
        setAchievementType("ac_iron_1");
        // statLevel is the largest count that still fails: 24 fails, 25 passes.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_warfare").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Iron_2 : AchievementFactory {

    public Ach_Iron_2()
    {
        setAchievementType("ac_iron_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        // Second tier: the count is fetched on each call, so the answer follows the current owned
        // number, passing from 50.
        if (ItemInfo.findItem("tech_warfare").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Iron_3 : AchievementFactory {

    public Ach_Iron_3()
    {
        setAchievementType("ac_iron_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_warfare").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Iron_4 : AchievementFactory {

    public Ach_Iron_4()
    {
        setAchievementType("ac_iron_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_warfare").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Iron_5 : AchievementFactory {

    public Ach_Iron_5()
    {
        setAchievementType("ac_iron_5");
        // Top tier, with 249 meaning 250 owned are needed.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_warfare").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
