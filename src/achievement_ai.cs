/// <summary>
/// Met when the tech_ai item's purchased flag is true; the type id comes from the constructor
/// argument.
/// </summary>
public class Achievement_ai : Achievement {

    public Achievement_ai(string setType)
    {
        base.setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_ai").purchased)
        {
            return true;
        }

        return false;
    }
}
