/// <summary>
/// Met when the tech_mass_production item's purchased flag is true; the caller passes in the
/// achievement type id.
/// </summary>
public class Achievement_philosophy : Achievement {

    public Achievement_philosophy(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_mass_production").purchased)
        {
            return true;
        }

        return false;
    }
}
