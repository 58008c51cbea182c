/// <summary>
/// Five DNA count achievements built the same way: a constructor that hardcodes the id and
/// threshold, and a requermentMeet override that looks up the DNA item by name and compares its
/// owned count. Nothing is cached, so the answer follows the count each time it is asked.
/// </summary>
public class Ach_DNA_1 : AchievementFactory {

    public Ach_DNA_1()
    {
        setAchievementType("ac_dna_1");
        // Owned must exceed 24, so 25 is the smallest passing count.
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_dna").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_DNA_2 : AchievementFactory {

    public Ach_DNA_2()
    {
        setAchievementType("ac_dna_2");
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_dna").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_DNA_3 : AchievementFactory {

    public Ach_DNA_3()
    {
        setAchievementType("ac_dna_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_dna").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_DNA_4 : AchievementFactory {

    public Ach_DNA_4()
    {
        setAchievementType("ac_dna_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        // If the count later falls to 149 or below, this check reports false again.
        if (ItemInfo.findItem("item_dna").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_DNA_5 : AchievementFactory {

    public Ach_DNA_5()
    {
        setAchievementType("ac_dna_5");
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_dna").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
