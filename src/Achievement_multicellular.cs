/// <summary>
/// Met as soon as the sponge item is purchased, checked by its purchased flag rather than by count;
/// the type id comes from the caller.
/// </summary>
public class Achievement_multicellular : Achievement {

    public Achievement_multicellular(string setType)
    {
        base.setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_sponge").purchased)
        {
            return true;
        }

        return false;
    }
}
