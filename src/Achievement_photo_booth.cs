/// <summary>
/// Met when the tech_photography item is marked purchased; the caller passes in the achievement
/// type id.
/// </summary>
public class Achievement_photo_booth : Achievement{

    public Achievement_photo_booth(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if(ItemInfo.findItem("tech_photography").purchased)
        {
            return true;
        }

        return false;
    }
}
