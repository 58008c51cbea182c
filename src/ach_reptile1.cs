/// <summary>
/// Five reptile achievements keyed to the owned count of the lizard item. The constructors set a
/// fixed id and the inherited statLevel. requermentMeet compares the count against statLevel with a
/// strict greater-than, so each tier opens one above its stored level, and one count can satisfy
/// several tiers together.
/// </summary>
public class Ach_Reptile_1 : AchievementFactory {

    public Ach_Reptile_1()
    {
        setAchievementType("ac_reptile_1");
        // 24 here: 24 owned returns false and 25 returns true.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_lizard").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Reptile_2 : AchievementFactory
{

    public Ach_Reptile_2()
    {
        setAchievementType("ac_reptile_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_lizard").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Reptile_3 : AchievementFactory
{

    public Ach_Reptile_3()
    {
        setAchievementType("ac_reptile_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_lizard").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Reptile_4 : AchievementFactory
{

    public Ach_Reptile_4()
    {
        setAchievementType("ac_reptile_4");
        // Needs 150 owned; at 149 this tier stays false.
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_lizard").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Reptile_5 : AchievementFactory
{

    public Ach_Reptile_5()
    {
        setAchievementType("ac_reptile_5");
        // Highest tier, met from 250 lizards.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_lizard").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
