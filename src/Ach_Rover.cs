/// <summary>
/// Five rover achievement tiers, each an AchievementFactory subclass that differs only in its type
/// string and threshold. The constructor stores both. requermentMeet then looks up the m_rover item
/// and is met once its owned count is strictly above statLevel. With whole counts, the thresholds
/// 24, 49, 99, 149 and 249 are met at 25, 50, 100, 150 and 250 rovers owned.
/// </summary>
public class Ach_Rover_1 : AchievementFactory {

    public Ach_Rover_1()
    {
        setAchievementType("ac_rover_1");
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        // The comparison is strict: with statLevel 24, an owned count of 24 returns false and 25
        // returns true.
        if (ItemInfo.findItem("m_rover").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Rover_2 : AchievementFactory {

    public Ach_Rover_2()
    {
        setAchievementType("ac_rover_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_rover").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Rover_3 : AchievementFactory {

    public Ach_Rover_3()
    {
        setAchievementType("ac_rover_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_rover").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Rover_4 : AchievementFactory {

    public Ach_Rover_4()
    {
        setAchievementType("ac_rover_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_rover").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Rover_5 : AchievementFactory {

    public Ach_Rover_5()
    {
        setAchievementType("ac_rover_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_rover").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
