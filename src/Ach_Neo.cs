/// <summary>
/// Five achievement tiers on the owned count of "tech_production". Each constructor gives an
/// achievement id to setAchievementType and sets statLevel, and requermentMeet reports whether the
/// count is strictly above statLevel, so the tiers open at 25, 50, 100, 150 and 250 owned.
/// </summary>
public class Ach_Neo_1 : AchievementFactory {

    public Ach_Neo_1()
    {
        setAchievementType("ac_neo_1");
        // 24 is the highest count that still returns false here; 25 owned returns true.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Neo_2 : AchievementFactory {

    public Ach_Neo_2()
    {
        setAchievementType("ac_neo_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        // Second tier: owned 50 passes, owned 49 does not.
        if (ItemInfo.findItem("tech_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Neo_3 : AchievementFactory {

    public Ach_Neo_3()
    {
        setAchievementType("ac_neo_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Neo_4 : AchievementFactory {

    public Ach_Neo_4()
    {
        setAchievementType("ac_neo_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Neo_5 : AchievementFactory {

    public Ach_Neo_5()
    {
        setAchievementType("ac_neo_5");
        // The top tier needs 250, one more than statLevel.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_production").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
