/// <summary>
/// Met once the tech_mind_upload item is purchased; the achievement type id comes from the
/// constructor argument.
/// </summary>
public class Achievement_mind_upload : Achievement {

	public Achievement_mind_upload(string setType)
	{
		base.setAchievementType(setType);
	}
	
	public override bool requermentMeet()
	{
        if (ItemInfo.findItem("tech_mind_upload").purchased)
        {
            return true;
        }
		
		return false;
	}
}
