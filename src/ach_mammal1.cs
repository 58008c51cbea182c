/// <summary>
/// Five mammal achievements. Each class sets its id and threshold once in the constructor, and its
/// requermentMeet compares the mammal item's current owned count against that threshold with a
/// strict greater-than. The tiers never consult each other, so reaching a high count meets every
/// lower tier at the same moment.
/// </summary>
public class Ach_Mammal_1 : AchievementFactory {

    public Ach_Mammal_1()
    {
        setAchievementType("ac_mammal_1");
        // The strict comparison makes 25 the first passing count here.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_mammal").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Mammal_2 : AchievementFactory {

    public Ach_Mammal_2()
    {
        setAchievementType("ac_mammal_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_mammal").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Mammal_3 : AchievementFactory {

    public Ach_Mammal_3()
    {
        setAchievementType("ac_mammal_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_mammal").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Mammal_4 : AchievementFactory {

    public Ach_Mammal_4()
    {
        setAchievementType("ac_mammal_4");
        // 149 owned is still false here; 150 is needed.
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_mammal").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Mammal_5 : AchievementFactory {

    public Ach_Mammal_5()
    {
        setAchievementType("ac_mammal_5");
        // Highest tier, met from 250 owned.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_mammal").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
