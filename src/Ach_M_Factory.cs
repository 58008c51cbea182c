/// <summary>
/// Five achievements for owning "m_martian_factory", with ids "ac_factory_1" to "ac_factory_5". A
/// constructor sets the id with setAchievementType and the threshold in statLevel. requermentMeet
/// looks up the item by id and answers whether its owned count is strictly above the threshold,
/// which puts the tiers at 25, 50, 100, 150 and 250 owned.
/// </summary>
public class Ach_M_Factory_1 : AchievementFactory {

    public Ach_M_Factory_1()
    {
        setAchievementType("ac_factory_1");
        // 24 so that owned 25 is the first passing count.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_martian_factory").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_M_Factory_2 : AchievementFactory {

    public Ach_M_Factory_2()
    {
        setAchievementType("ac_factory_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_martian_factory").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_M_Factory_3 : AchievementFactory {

    public Ach_M_Factory_3()
    {
        setAchievementType("ac_factory_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_martian_factory").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_M_Factory_4 : AchievementFactory {

    public Ach_M_Factory_4()
    {
        setAchievementType("ac_factory_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        // Fourth tier: an owned count of 149 fails here, 150 passes.
        if (ItemInfo.findItem("m_martian_factory").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_M_Factory_5 : AchievementFactory {

    public Ach_M_Factory_5()
    {
        setAchievementType("ac_factory_5");
        // The last tier, met at 250 owned and any count above.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_martian_factory").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
