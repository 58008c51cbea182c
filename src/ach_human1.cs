/// <summary>
/// Five achievements for the item named item_humen, one class per tier. Each constructor fixes the
/// achievement id and a statLevel threshold. requermentMeet compares the owned count of that item
/// against the threshold with a strict greater-than, rereading the count on every call.
/// </summary>
public class Ach_Human_1 : AchievementFactory {

    public Ach_Human_1()
    {
        setAchievementType("ac_human_1");
        // Thresholds across the tiers are 24, 49, 99, 149 and 249, so the passing counts start at
        // 25, 50, 100, 150 and 250.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_humen").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Human_2 : AchievementFactory {

    public Ach_Human_2()
    {
        setAchievementType("ac_human_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_humen").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Human_3 : AchievementFactory {

    public Ach_Human_3()
    {
        setAchievementType("ac_human_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_humen").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Human_4 : AchievementFactory {

    public Ach_Human_4()
    {
        setAchievementType("ac_human_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_humen").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Human_5 : AchievementFactory {

    public Ach_Human_5()
    {
        setAchievementType("ac_human_5");
        // For example, 260 owned passes here and in every lower tier.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_humen").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
