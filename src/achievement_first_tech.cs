/// <summary>
/// Met when the tech_stone_tool item's purchased flag is set; the type id comes from the
/// constructor argument.
/// </summary>
public class Achievement_first_tech : Achievement {

    public Achievement_first_tech(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_stone_tool").purchased)
        {
            return true;
        }

        return false;
    }
}
