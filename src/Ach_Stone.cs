/// <summary>
/// Five achievement tiers whose check reads the tech_survival item. The class names do not name
/// that item. Each constructor sets the type string and a statLevel threshold. requermentMeet
/// returns true once that item's owned count is strictly greater than the threshold, so the tiers
/// need 25, 50, 100, 150 and 250 whole units.
/// </summary>
public class Ach_Stone_1 : AchievementFactory {

    public Ach_Stone_1()
    {
        setAchievementType("ac_stone_1");
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        // Tier 1 worked through: 24 owned equals statLevel and fails, while 25 passes.
        if (ItemInfo.findItem("tech_survival").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Stone_2 : AchievementFactory {

    public Ach_Stone_2()
    {
        setAchievementType("ac_stone_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_survival").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Stone_3 : AchievementFactory {

    public Ach_Stone_3()
    {
        setAchievementType("ac_stone_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_survival").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Stone_4 : AchievementFactory {

    public Ach_Stone_4()
    {
        setAchievementType("ac_stone_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_survival").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Stone_5 : AchievementFactory {

    public Ach_Stone_5()
    {
        setAchievementType("ac_stone_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_survival").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
