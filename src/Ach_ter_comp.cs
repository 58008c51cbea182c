public class Ach_ter_comp : Achievement {

    public Ach_ter_comp()
    {
        setAchievementType("gs_ter_comp");
    }

    // Met once m_terraform_complete is purchased: the item that completes the terraforming of Mars.
    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("m_terraform_complete").purchased)
        {
            return true;
        }

        return false;
    }
}
