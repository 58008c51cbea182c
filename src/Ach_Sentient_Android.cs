/// <summary>
/// Five tiers of the sentient android achievement, one class per tier. Each constructor records an
/// achievement type and a statLevel threshold. Each requermentMeet fetches the i_sentient_android
/// item and returns true only while its owned count is strictly above that threshold. The classes
/// are identical apart from those two values, so the tiers ask for more than 24, 49, 99, 149 and
/// 249 owned.
/// </summary>
public class Ach_Sentient_Android_1 : AchievementFactory {

    public Ach_Sentient_Android_1()
    {
        setAchievementType("ac_sentient_android_1");
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_sentient_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sentient_Android_2 : AchievementFactory {

    public Ach_Sentient_Android_2()
    {
        setAchievementType("ac_sentient_android_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_sentient_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sentient_Android_3 : AchievementFactory {

    public Ach_Sentient_Android_3()
    {
        setAchievementType("ac_sentient_android_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_sentient_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sentient_Android_4 : AchievementFactory {

    public Ach_Sentient_Android_4()
    {
        setAchievementType("ac_sentient_android_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        // Tier 4 worked through: 149 owned is not above 149 and fails, 150 succeeds. A later tier
        // needs a higher count, so meeting it implies the earlier tiers are also met.
        if (ItemInfo.findItem("i_sentient_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Sentient_Android_5 : AchievementFactory {

    public Ach_Sentient_Android_5()
    {
        setAchievementType("ac_sentient_android_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("i_sentient_android").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
