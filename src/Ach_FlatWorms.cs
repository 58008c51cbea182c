/// <summary>
/// Five flatworm achievements, each tied to a count of the flatworm item. The constructor names the
/// achievement through setAchievementType and stores a threshold in the inherited statLevel field.
/// requermentMeet then tests whether the owned count is strictly greater than that field.
/// </summary>
public class Ach_Flatworm_1 : AchievementFactory {

    public Ach_Flatworm_1()
    {
        setAchievementType("ac_flat_1");
        // Thresholds rise 24, 49, 99, 149, 249 across the tiers, so the required counts are 25,
        // 50, 100, 150 and 250.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_flat_worm").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Flatworm_2 : AchievementFactory
{

    public Ach_Flatworm_2()
    {
        setAchievementType("ac_flat_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_flat_worm").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Flatworm_3 : AchievementFactory
{

    public Ach_Flatworm_3()
    {
        setAchievementType("ac_flat_3");
        // For example, 100 owned gives 100 > 99, which is true here, while tier four stays false
        // until 150.
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_flat_worm").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Flatworm_4 : AchievementFactory
{

    public Ach_Flatworm_4()
    {
        setAchievementType("ac_flat_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_flat_worm").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Flatworm_5 : AchievementFactory
{

    public Ach_Flatworm_5()
    {
        setAchievementType("ac_flat_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_flat_worm").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
