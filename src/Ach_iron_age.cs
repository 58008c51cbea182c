/*
 * Met once the tech_warfare item is marked purchased; the caller passes in the achievement type
 * id.
 */
using UnityEngine;

public class Ach_iron_age : Achievement {

    public Ach_iron_age(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("tech_warfare").purchased)
        {
            return true;
        }

        return false;
    }
}
