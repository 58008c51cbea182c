/// <summary>
/// Five colonist achievements based on the owned count of the item named i_extraterrest_human. Each
/// constructor sets a fixed id and statLevel. requermentMeet compares the count against statLevel
/// with a strict greater-than on every call, so the tiers work independently and a single count can
/// meet several of them.
/// </summary>
public class Ach_Colonist_1 : AchievementFactory {

    public Ach_Colonist_1()
    {
        setAchievementType("ac_colonist_1");
        // The passing counts across the tiers are 25, 50, 100, 150 and 250, each one above its
        // statLevel.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_extraterrest_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Colonist_2 : AchievementFactory
{

    public Ach_Colonist_2()
    {
        setAchievementType("ac_colonist_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_extraterrest_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Colonist_3 : AchievementFactory
{

    public Ach_Colonist_3()
    {
        setAchievementType("ac_colonist_3");
        // For example, 100 owned gives 100 > 99, which is true here, while tier four waits for
        // 150.
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_extraterrest_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Colonist_4 : AchievementFactory
{

    public Ach_Colonist_4()
    {
        setAchievementType("ac_colonist_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_extraterrest_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Colonist_5 : AchievementFactory
{

    public Ach_Colonist_5()
    {
        setAchievementType("ac_colonist_5");
        // Highest tier: 249 owned fails and 250 passes.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_extraterrest_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
