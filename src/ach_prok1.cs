/// <summary>
/// Five prokaryotic cell achievements. Each constructor fixes an id and a statLevel threshold, and
/// requermentMeet reads the owned count of item_prokaryotic_cell and returns true only when it is
/// strictly above statLevel. The count is read anew on every call, so results track the current
/// number rather than any past peak.
/// </summary>
public class Ach_Prok_1 : AchievementFactory {

    public Ach_Prok_1()
    {
        setAchievementType("ac_prok_1");
        // Thresholds run 24, 49, 99, 149, 249, so 25, 50, 100, 150 and 250 are the passing counts.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_prokaryotic_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Prok_2 : AchievementFactory {

    public Ach_Prok_2()
    {
        setAchievementType("ac_prok_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_prokaryotic_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Prok_3 : AchievementFactory {

    public Ach_Prok_3()
    {
        setAchievementType("ac_prok_3");
        // For example, 99 owned fails this tier while passing tiers one and two.
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_prokaryotic_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Prok_4 : AchievementFactory {

    public Ach_Prok_4()
    {
        setAchievementType("ac_prok_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_prokaryotic_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Prok_5 : AchievementFactory {

    public Ach_Prok_5()
    {
        setAchievementType("ac_prok_5");
        // Top tier; 250 or more owned.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_prokaryotic_cell").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
