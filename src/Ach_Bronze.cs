/// <summary>
/// Achievement tiers on the owned count of "tech_culture": a constructor names the achievement with
/// setAchievementType and stores the threshold in statLevel, and requermentMeet compares the item's
/// owned number against it. The five classes share this shape; only the id and the threshold
/// change.
/// </summary>
public class Ach_Bronze_1 : AchievementFactory {

    public Ach_Bronze_1()
    {
        setAchievementType("ac_bronze_1");
        // One below the count wanted, because the test is owned > statLevel: 25 owned is the first
        // count to meet it.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_culture").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Bronze_2 : AchievementFactory {

    public Ach_Bronze_2()
    {
        setAchievementType("ac_bronze_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_culture").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Bronze_3 : AchievementFactory {

    public Ach_Bronze_3()
    {
        setAchievementType("ac_bronze_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_culture").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Bronze_4 : AchievementFactory {

    public Ach_Bronze_4()
    {
        setAchievementType("ac_bronze_4");
        // Tier four: 150 owned passes, 149 does not.
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_culture").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Bronze_5 : AchievementFactory {

    public Ach_Bronze_5()
    {
        setAchievementType("ac_bronze_5");
        // The last and highest tier asks for 250 owned.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_culture").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
