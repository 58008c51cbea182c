/// <summary>
/// Five sponge achievements, one class per tier. Each constructor gives a fixed id and a statLevel
/// threshold, and each requermentMeet looks up the sponge item and returns true only while its
/// owned count is strictly greater than that threshold. Every call rereads the count, so no earlier
/// result carries over.
/// </summary>
public class Ach_Sponge_1  : AchievementFactory{

    public Ach_Sponge_1()
    {
        setAchievementType("ac_sponge_1");
        // Because the check is strict, 25 sponges are the minimum for this tier.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_sponge").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sponge_2  : AchievementFactory{

    public Ach_Sponge_2()
    {
        setAchievementType("ac_sponge_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_sponge").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sponge_3  : AchievementFactory{

    public Ach_Sponge_3()
    {
        setAchievementType("ac_sponge_3");
        // With 99 stored, 100 sponges are required; 80 meets tiers one and two only.
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_sponge").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sponge_4  : AchievementFactory{

    public Ach_Sponge_4()
    {
        setAchievementType("ac_sponge_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_sponge").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sponge_5  : AchievementFactory{

    public Ach_Sponge_5()
    {
        setAchievementType("ac_sponge_5");
        // Top tier, needing 250 sponges.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_sponge").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
