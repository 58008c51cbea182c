/// <summary>
/// Met once the tech_speech item's purchased flag is true; the caller supplies the type id.
/// </summary>
public class Ach_speech : Achievement {

    public Ach_speech(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_speech").purchased)
        {
            return true;
        }

        return false;
    }
}
