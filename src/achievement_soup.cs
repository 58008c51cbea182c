/// <summary>
/// Met when the item_primordial_soup item is purchased; the type id comes from the constructor
/// argument.
/// </summary>
public class Achievement_soup : Achievement {

	public Achievement_soup(string setType)
	{
		base.setAchievementType(setType);
	}

	public override bool requermentMeet()
	{
        if (ItemInfo.findItem("item_primordial_soup").purchased)
        {
            return true;
        }
		
		return false;
	}
}
