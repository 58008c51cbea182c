/// <summary>
/// Five ape achievements graded by how many of the monkey item are owned; each class pairs a fixed
/// id with a statLevel threshold. requermentMeet is the only decision point and compares the
/// current owned count against that threshold with a strict greater-than.
/// </summary>
public class Ach_Ape_1 : AchievementFactory {

    public Ach_Ape_1()
    {
        setAchievementType("ac_ape_1");
        // A count of exactly 24 fails; 25 is needed.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_monkey").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Ape_2 : AchievementFactory {

    public Ach_Ape_2()
    {
        setAchievementType("ac_ape_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_monkey").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Ape_3 : AchievementFactory {

    public Ach_Ape_3()
    {
        setAchievementType("ac_ape_3");
        // Tier three is met from 100 owned; 60 owned meets tiers one and two but not this one.
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_monkey").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Ape_4 : AchievementFactory {

    public Ach_Ape_4()
    {
        setAchievementType("ac_ape_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_monkey").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Ape_5 : AchievementFactory {

    public Ach_Ape_5()
    {
        setAchievementType("ac_ape_5");
        // Top tier, passing only from 250 owned upward.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_monkey").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
