/// <summary>
/// Met once the item_tetropods item's purchased flag is set; the achievement type id comes from the
/// constructor argument.
/// </summary>
public class Achievement_on_dry_land : Achievement {

    public Achievement_on_dry_land(string setType)
    {
        base.setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_tetropods").purchased)
        {
            return true;
        }

        return false;
    }
}
