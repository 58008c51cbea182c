/// <summary>
/// Met once the tech_mass_production item is marked purchased; the caller supplies the achievement
/// type id.
/// </summary>
public class Ach_mass_prod : Achievement {


    public Ach_mass_prod(string setType) {
        setAchievementType(setType);
    }

    public override bool requermentMeet() {
        if (ItemInfo.findItem("tech_mass_production").purchased) {
            return true;
        }

        return false;
    }
}
