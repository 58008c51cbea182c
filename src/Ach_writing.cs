/// <summary>
/// Met once the tech_writing item is purchased; the type id is passed in by the caller.
/// </summary>
public class Ach_writing: Achievement {

    public Ach_writing(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_writing").purchased)
        {
            return true;
        }

        return false;
    }
}
