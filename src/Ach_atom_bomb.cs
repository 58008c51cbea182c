/// <summary>
/// Met once the tech_atomic_bomb item's purchased flag is set; the caller supplies the achievement
/// type id.
/// </summary>
public class Ach_atom_bomb: Achievement {

    public Ach_atom_bomb(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_atomic_bomb").purchased)
        {
            return true;
        }

        return false;
    }
}
