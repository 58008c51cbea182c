/// <summary>
/// Met once the item_nucleus item is marked purchased; the achievement type id comes from the
/// constructor argument.
/// </summary>
public class Achievement_tut_save : Achievement {

    public Achievement_tut_save(string setType)
    {

        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_nucleus").purchased)
        {
            return true;

        }

        return false;
    }
}
