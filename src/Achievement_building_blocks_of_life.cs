public class Achievement_building_blocks_of_life : Achievement {

    public Achievement_building_blocks_of_life(string setType)
    {
        base.setAchievementType(setType);
    }

    // Met once item_amino_acid is purchased: the amino acids are the building blocks of life.
    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_amino_acid").purchased)
        {
            return true;
        }

        return false;
    }
}
