/// <summary>
/// Five settlement achievement tiers built on AchievementFactory. Each constructor sets the type
/// string and a statLevel threshold. Each requermentMeet looks up the m_settlement item and
/// compares its owned count to the threshold with a strict greater-than. Only the string and the
/// number vary between tiers, so the tiers are met at 25, 50, 100, 150 and 250 whole settlements.
/// </summary>
public class Ach_Settlement_1 : AchievementFactory {

    public Ach_Settlement_1()
    {
        setAchievementType("ac_settlement_1");
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_settlement").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Settlement_2 : AchievementFactory {

    public Ach_Settlement_2()
    {
        setAchievementType("ac_settlement_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_settlement").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Settlement_3 : AchievementFactory {

    public Ach_Settlement_3()
    {
        setAchievementType("ac_settlement_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_settlement").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Settlement_4 : AchievementFactory {

    public Ach_Settlement_4()
    {
        setAchievementType("ac_settlement_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_settlement").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Settlement_5 : AchievementFactory {

    public Ach_Settlement_5()
    {
        setAchievementType("ac_settlement_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        // Top tier worked through: with statLevel 249, 249 owned returns false and 250 returns
        // true.
        if (ItemInfo.findItem("m_settlement").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
