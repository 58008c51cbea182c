/// <summary>
/// Met once the tech_warfare item is marked purchased; the achievement type id is passed in by the
/// caller.
/// </summary>
public class Achievement_empire : Achievement {

    public Achievement_empire(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_warfare").purchased)
        {
            return true;
        }

        return false;
    }
}
