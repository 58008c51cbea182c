/// <summary>
/// Five achievement tiers for "tech_information_technoligy". The constructor of each class gives
/// setAchievementType its achievement id and puts a threshold in statLevel, and requermentMeet
/// checks whether the item's owned count exceeds that threshold. Only the id and the threshold
/// change between the classes.
/// </summary>
public class Ach_Info_1 : AchievementFactory {

    public Ach_Info_1()
    {
        setAchievementType("ac_info_1");
        // With the strict test, 24 means the tier is met at 25 owned or more.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_information_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Info_2 : AchievementFactory {

    public Ach_Info_2()
    {
        setAchievementType("ac_info_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_information_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Info_3 : AchievementFactory {

    public Ach_Info_3()
    {
        setAchievementType("ac_info_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        // Third tier: owned 99 returns false, owned 100 returns true.
        if (ItemInfo.findItem("tech_information_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Info_4 : AchievementFactory {

    public Ach_Info_4()
    {
        setAchievementType("ac_info_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_information_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Info_5 : AchievementFactory {

    public Ach_Info_5()
    {
        setAchievementType("ac_info_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        // The final and largest check passes from 250 owned, as 250 > 249.
        if (ItemInfo.findItem("tech_information_technoligy").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
