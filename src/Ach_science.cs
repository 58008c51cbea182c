/// <summary>
/// Met when the tech_scientific_rev item is purchased; the type id comes from the constructor
/// argument.
/// </summary>
public class Ach_science : Achievement {

    public Ach_science(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_scientific_rev").purchased)
        {
            return true;
        }

        return false;
    }
}
