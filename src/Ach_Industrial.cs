/// <summary>
/// Five achievement tiers on the owned count of "tech_mass_production". Each class sets its own
/// achievement id and statLevel in the constructor, and requermentMeet returns true when the item's
/// owned number is strictly larger than statLevel and false otherwise. The tiers therefore open at
/// 25, 50, 100, 150 and 250 owned.
/// </summary>
public class Ach_Industrial_1 : AchievementFactory {

    public Ach_Industrial_1()
    {
        setAchievementType("ac_industrial_1");
        // Thresholds in this file are 24, 49, 99, 149 and 249, each one below the count that first
        // unlocks its tier.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_mass_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Industrial_2 : AchievementFactory {

    public Ach_Industrial_2()
    {
        setAchievementType("ac_industrial_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_mass_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Industrial_3 : AchievementFactory {

    public Ach_Industrial_3()
    {
        setAchievementType("ac_industrial_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_mass_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Industrial_4 : AchievementFactory {

    public Ach_Industrial_4()
    {
        setAchievementType("ac_industrial_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        // Fourth tier with statLevel 149: 150 owned meets it, 149 does not.
        if (ItemInfo.findItem("tech_mass_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Industrial_5 : AchievementFactory {

    public Ach_Industrial_5()
    {
        setAchievementType("ac_industrial_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        // Last tier, true from 250 owned.
        if (ItemInfo.findItem("tech_mass_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
