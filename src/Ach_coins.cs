/// <summary>
/// Met once the t_coinage item is marked purchased; the achievement type id comes from the
/// constructor argument.
/// </summary>
public class Ach_coins : Achievement {

    public Ach_coins(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("t_coinage").purchased)
        {
            return true;
        }

        return false;
    }
}
