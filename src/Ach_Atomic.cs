/// <summary>
/// Five tiers of one achievement line, all measured on how many "tech_mass_media" are owned. Each
/// constructor sets its achievement id through setAchievementType and a statLevel, and
/// requermentMeet returns true only while the owned count is above that level.
/// </summary>
public class Ach_Atomic_1 : AchievementFactory {

    public Ach_Atomic_1()
    {
        setAchievementType("ac_atomic_1");
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        // The count is read afresh on every call, so the answer follows the current owned number;
        // with statLevel 24, an owned count of 25 or more returns true.
        if (ItemInfo.findItem("tech_mass_media").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Atomic_2 : AchievementFactory {

    public Ach_Atomic_2()
    {
        setAchievementType("ac_atomic_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_mass_media").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Atomic_3 : AchievementFactory {

    public Ach_Atomic_3()
    {
        setAchievementType("ac_atomic_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_mass_media").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Atomic_4 : AchievementFactory {

    public Ach_Atomic_4()
    {
        setAchievementType("ac_atomic_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_mass_media").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Atomic_5 : AchievementFactory {

    public Ach_Atomic_5()
    {
        setAchievementType("ac_atomic_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        // 249 makes 250 owned the smallest count that meets this last tier.
        if (ItemInfo.findItem("tech_mass_media").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
