/// <summary>
/// Met as soon as the item_humen item is purchased, checked by flag rather than count; the caller
/// supplies the type id.
/// </summary>
public class Achievement_first_human : Achievement {

    public Achievement_first_human(string setType)
    {
        base.setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_humen").purchased)
        {
            return true;
        }

        return false;
    }
}
