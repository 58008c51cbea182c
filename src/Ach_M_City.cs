/// <summary>
/// Tiered achievements on the owned count of "m_first_city", with ids running from "ac_city_1" to
/// "ac_city_5". Each constructor passes its id to setAchievementType and sets statLevel;
/// requermentMeet returns true once the owned count is higher than statLevel, so the tiers open at
/// 25, 50, 100, 150 and 250.
/// </summary>
public class Ach_M_City_1 : AchievementFactory {

    public Ach_M_City_1()
    {
        setAchievementType("ac_city_1");
        // One less than the count wanted, as the comparison is strict.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_first_city").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_M_City_2 : AchievementFactory {

    public Ach_M_City_2()
    {
        setAchievementType("ac_city_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_first_city").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_M_City_3 : AchievementFactory {

    public Ach_M_City_3()
    {
        setAchievementType("ac_city_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        // Third tier: 100 owned is the first count to pass.
        if (ItemInfo.findItem("m_first_city").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_M_City_4 : AchievementFactory {

    public Ach_M_City_4()
    {
        setAchievementType("ac_city_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_first_city").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_M_City_5 : AchievementFactory {

    public Ach_M_City_5()
    {
        setAchievementType("ac_city_5");
        // Highest threshold in the file, reached at 250 owned since 250 > 249.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_first_city").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
