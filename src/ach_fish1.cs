/// <summary>
/// Five fish achievements. Each constructor sets a fixed id and a statLevel, and each
/// requermentMeet reads the fish item's owned count and returns true only when it is strictly
/// greater than that level. Because every tier checks independently, a single count can satisfy
/// several of them.
/// </summary>
public class Ach_Fish_1 : AchievementFactory {

    public Ach_Fish_1()
    {
        setAchievementType("ac_fish_1");
        // Strict comparison: 24 owned fails and 25 passes.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Fish_2 : AchievementFactory {

    public Ach_Fish_2()
    {
        setAchievementType("ac_fish_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Fish_3 : AchievementFactory {

    public Ach_Fish_3()
    {
        setAchievementType("ac_fish_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Fish_4 : AchievementFactory {

    public Ach_Fish_4()
    {
        setAchievementType("ac_fish_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Fish_5 : AchievementFactory {

    public Ach_Fish_5()
    {
        setAchievementType("ac_fish_5");
        // Needs 250 fish; at 249 this stays false even though tiers one to four are met.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_fish").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
