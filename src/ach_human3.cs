/// <summary>
/// Five achievements for the i_super_human item, one per tier. Each constructor hands a fixed id to
/// setAchievementType and sets the inherited statLevel. requermentMeet looks up the item and checks
/// that its owned count strictly exceeds that level, so each tier's first passing count is one
/// above its statLevel.
/// </summary>
public class Ach_Super_1 : AchievementFactory {

    public Ach_Super_1()
    {
        setAchievementType("ac_superhuman_1");
        // Lowest tier: 25 owned is the first passing count.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_super_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Super_2 : AchievementFactory
{

    public Ach_Super_2()
    {
        setAchievementType("ac_superhuman_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_super_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Super_3 : AchievementFactory
{

    public Ach_Super_3()
    {
        setAchievementType("ac_superhuman_3");
        // With 120 owned, tiers one to three pass and tiers four and five do not.
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_super_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Super_4 : AchievementFactory
{

    public Ach_Super_4()
    {
        setAchievementType("ac_superhuman_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_super_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Super_5 : AchievementFactory
{

    public Ach_Super_5()
    {
        setAchievementType("ac_superhuman_5");
        // Needs 250 owned; the strict check rejects exactly 249.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_super_human").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
