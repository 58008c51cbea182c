/// <summary>
/// Five achievements that track the owned count of the item looked up by the name
/// item_eukayoitc_cell. The tiers differ only in their id and statLevel. requermentMeet looks up
/// the item by that name on every call and checks that its owned count is strictly above statLevel.
/// </summary>
public class Ach_Euk_1  : AchievementFactory{

    public Ach_Euk_1()
    {
        setAchievementType("ac_euk_1");
        // With 24 here, 25 is the first count that passes.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_eukayoitc_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Euk_2  : AchievementFactory{

    public Ach_Euk_2()
    {
        setAchievementType("ac_euk_2");
        // With 70 owned, tiers one and two return true and tiers three to five return false.
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_eukayoitc_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Euk_3 : AchievementFactory {

    public Ach_Euk_3()
    {
        setAchievementType("ac_euk_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_eukayoitc_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Euk_4 : AchievementFactory {

    public Ach_Euk_4()
    {
        setAchievementType("ac_euk_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_eukayoitc_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Euk_5 : AchievementFactory {

    public Ach_Euk_5()
    {
        setAchievementType("ac_euk_5");
        // Highest tier, reached at 250 owned.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_eukayoitc_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
