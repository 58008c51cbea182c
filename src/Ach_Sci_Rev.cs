/// <summary>
/// Five achievement tiers driven by the tech_scientific_rev item. Each class passes its own type
/// string and threshold in the constructor. Its requermentMeet reads that item's owned count and
/// succeeds only when the count is strictly greater than statLevel. The tiers differ in nothing
/// else, so the thresholds 24, 49, 99, 149 and 249 mean that 25, 50, 100, 150 and 250 whole units
/// are needed.
/// </summary>
public class Ach_Sci_Rev_1 : AchievementFactory {

    public Ach_Sci_Rev_1()
    {
        setAchievementType("ac_sci_rev_1");
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_scientific_rev").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sci_Rev_2 : AchievementFactory {

    public Ach_Sci_Rev_2()
    {
        setAchievementType("ac_sci_rev_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_scientific_rev").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sci_Rev_3 : AchievementFactory {

    public Ach_Sci_Rev_3()
    {
        setAchievementType("ac_sci_rev_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        // Tier 3 worked through: an owned count of 99 equals statLevel and fails, while 100
        // passes.
        if (ItemInfo.findItem("tech_scientific_rev").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sci_Rev_4 : AchievementFactory {

    public Ach_Sci_Rev_4()
    {
        setAchievementType("ac_sci_rev_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_scientific_rev").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sci_Rev_5 : AchievementFactory {

    public Ach_Sci_Rev_5()
    {
        setAchievementType("ac_sci_rev_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_scientific_rev").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
