/// <summary>
/// Met when the tech_steam_engine item is marked purchased; the achievement type id comes from the
/// caller.
/// </summary>
public class Ach_steam_engine : Achievement {

    public Ach_steam_engine(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_steam_engine").purchased)
        {
            return true;
        }

        return false;
    }
}
