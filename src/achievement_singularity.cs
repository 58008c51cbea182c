/// <summary>
/// Met once the tech_singularity item's purchased flag is true; the achievement type id comes from
/// the caller through the constructor.
/// </summary>
public class Achievement_singularity : Achievement {

    public Achievement_singularity(string setType)
    {
        base.setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_singularity").purchased)
        {
            return true;
        }

        return false;
    }
}
