public class Achievement_First_Life : Achievement {

    public Achievement_First_Life(string setType)
    {
        base.setAchievementType(setType);
    }

    // Met once item_prokaryotic_cell is purchased: the prokaryotic cell is the first living organism.
    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_prokaryotic_cell").purchased)
        {
            return true;
        }

        return false;
    }
}
