/// <summary>
/// Met once the m_rover item is marked purchased; the caller supplies the achievement type id.
/// </summary>
public class Achievement_hello_mars : Achievement {

	public Achievement_hello_mars(string setType)
	{
		setAchievementType(setType);
	}
	
	public override bool requermentMeet()
	{
        if (ItemInfo.findItem("m_rover").purchased)
        {
            return true;
        }
		
		return false;
	}
}
