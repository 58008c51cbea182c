/// <summary>
/// Met when the tech_self_assembly item is marked purchased; the caller supplies the achievement
/// type id through the constructor.
/// </summary>
public class Achievement_self_assembly : Achievement
{

    public Achievement_self_assembly(string setType)
    {
        base.setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_self_assembly").purchased)
        {
            return true;
        }

        return false;
    }
}
