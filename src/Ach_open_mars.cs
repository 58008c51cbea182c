public class Ach_open_mars : Achievement {

    public Ach_open_mars()
    {
        setAchievementType("gs_open_mars");
    }

    // Met once m_rover is purchased: the first Mars row, needing only Earth techs, which the other Mars items require.
    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_rover").purchased)
        {
            return true;
        }

        return false;
    }
}
