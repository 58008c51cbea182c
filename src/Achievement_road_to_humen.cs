/// <summary>
/// Met once the monkey item is purchased, a flag check rather than a count; the type id comes from
/// the caller.
/// </summary>
public class Achievement_road_to_humen : Achievement{

    public Achievement_road_to_humen(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
       if(ItemInfo.findItem("item_monkey").purchased)
       {
           return true;
       }

       return false;
    }
}
