/// <summary>
/// Met when the lizard item is purchased, a flag check rather than a count; the type id comes from
/// the caller.
/// </summary>
public class Achievement_marching_land : Achievement {

	public Achievement_marching_land(string setType)
	{
		setAchievementType(setType);
	}

	public override bool requermentMeet()
	{
        if (ItemInfo.findItem("item_lizard").purchased)
        {
            return true;
        }

		return false;
	}
}
