/// <summary>
/// Met once the jellyfish item is purchased, a single purchase rather than an owned count; the
/// caller supplies the type id.
/// </summary>
public class Achievement_leave_ocean_floor : Achievement {

    public Achievement_leave_ocean_floor(string setType)
    {
        base.setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_jelly_fish").purchased)
        {
            return true;
        }

        return false;
    }
}
