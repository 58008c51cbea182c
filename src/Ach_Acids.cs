/// <summary>
/// Five amino acid milestone achievements, graded by how many of the amino acid item the player
/// owns. Each constructor fixes the id and statLevel. requermentMeet returns true only while the
/// owned count is strictly above that level, and it reads the count fresh on each call.
/// </summary>
public class Ach_Acid_1 : AchievementFactory {

    public Ach_Acid_1()
    {
        setAchievementType("ac_acid_1");
        statLevel = 24;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_amino_acid").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Acid_2 : AchievementFactory {

    public Ach_Acid_2()
    {
        setAchievementType("ac_acid_2");
        // Because of the strict check, tier two needs 50 owned; a count of 49 still returns false.
        statLevel = 49;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_amino_acid").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Acid_3 : AchievementFactory {

    public Ach_Acid_3()
    {
        setAchievementType("ac_acid_3");
        statLevel = 99;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_amino_acid").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Acid_4 : AchievementFactory {

    public Ach_Acid_4()
    {
        setAchievementType("ac_acid_4");
        statLevel = 149;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_amino_acid").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}

public class Ach_Acid_5 : AchievementFactory {

    public Ach_Acid_5()
    {
        setAchievementType("ac_acid_5");
        // Highest tier, met from 250 owned; a count of 300 also meets all four lower tiers.
        statLevel = 249;
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_amino_acid").owned > statLevel)
        {
            return true;
        }

        return false;
    }
}
