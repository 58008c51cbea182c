/// <summary>
/// Met once the tech_survival item is marked purchased; the caller passes in the achievement type
/// id.
/// </summary>
public class Achievement_survival : Achievement {

    public Achievement_survival(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_survival").purchased)
        {
            return true;
        }

        return false;
    }
}
