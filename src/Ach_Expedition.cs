/// <summary>
/// Tiered achievements for how many "m_human_expedition" are owned. The constructors differ only in
/// the achievement id passed to setAchievementType and in statLevel; requermentMeet finds the item
/// by id and returns true only when its owned count is above statLevel, giving thresholds of 25,
/// 50, 100, 150 and 250.
/// </summary>
public class Ach_Expedition_1 : AchievementFactory {

    public Ach_Expedition_1()
    {
        setAchievementType("ac_expedition_1");
        // 24 rather than 25, since the check is owned > statLevel: owned 24 is not enough, owned
        // 25 is.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_human_expedition").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Expedition_2 : AchievementFactory {

    public Ach_Expedition_2()
    {
        setAchievementType("ac_expedition_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        // Second tier: true from 50 owned.
        if (ItemInfo.findItem("m_human_expedition").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Expedition_3 : AchievementFactory {

    public Ach_Expedition_3()
    {
        setAchievementType("ac_expedition_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_human_expedition").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Expedition_4 : AchievementFactory {

    public Ach_Expedition_4()
    {
        setAchievementType("ac_expedition_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_human_expedition").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Expedition_5 : AchievementFactory {

    public Ach_Expedition_5()
    {
        setAchievementType("ac_expedition_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        // The largest count asked for in this file: 250 owned satisfies 250 > 249.
        if (ItemInfo.findItem("m_human_expedition").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
