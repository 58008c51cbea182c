/// <summary>
/// Met as soon as the amino acid item is purchased, checked by flag rather than count; the caller
/// supplies the type id.
/// </summary>
public class Achievement_tut_life : Achievement {

    public Achievement_tut_life(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
       if(ItemInfo.findItem("item_amino_acid").purchased)
       {
           return true;
       }

       return false;
    }
}
