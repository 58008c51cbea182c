/// <summary>
/// Met when the item_brain_50 item's purchased flag is set; the achievement type id comes from the
/// caller.
/// </summary>
public class Achievement_thinking : Achievement {

    public Achievement_thinking(string setType)
    {
        base.setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_brain_50").purchased)
        {
            return true;
        }

        return false;
    }
}
