/// <summary>
/// Five achievement tiers read from the owned count of "tech_emergent_technoligy". Each constructor
/// sets its achievement id with setAchievementType and its statLevel, and requermentMeet returns
/// true once the count passes that level, so the tiers open at 25, 50, 100, 150 and 250 owned.
/// </summary>
public class Ach_Emergent_1 : AchievementFactory {

    public Ach_Emergent_1()
    {
        setAchievementType("ac_emergent_1");
        // statLevel is one under the wanted count because requermentMeet uses a strict
        // greater-than.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_emergent_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Emergent_2 : AchievementFactory {

    public Ach_Emergent_2()
    {
        setAchievementType("ac_emergent_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_emergent_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Emergent_3 : AchievementFactory {

    public Ach_Emergent_3()
    {
        setAchievementType("ac_emergent_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        // Third tier: 99 here, so 100 owned is the first count that returns true.
        if (ItemInfo.findItem("tech_emergent_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Emergent_4 : AchievementFactory {

    public Ach_Emergent_4()
    {
        setAchievementType("ac_emergent_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_emergent_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Emergent_5 : AchievementFactory {

    public Ach_Emergent_5()
    {
        setAchievementType("ac_emergent_5");
        // The highest threshold, met from 250 owned up.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_emergent_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
