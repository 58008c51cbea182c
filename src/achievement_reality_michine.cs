/// <summary>
/// Met once the a_ascension item's purchased flag is set; the achievement type id is handed in by
/// the caller through the constructor.
/// </summary>
public class Achievement_reality_michine : Achievement {

    public Achievement_reality_michine(string setType)
    {
        base.setAchievementType(setType);
    }
    
    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("a_ascension").purchased)
        {
            return true;
        }

        return false;
    }
}
