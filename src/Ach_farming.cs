/// <summary>
/// Met when the tech_farming item's purchased flag is true; the type id is supplied by the caller.
/// </summary>
public class Ach_farming : Achievement {

    public Ach_farming(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_farming").purchased)
        {
            return true;
        }

        return false;
    }
}
