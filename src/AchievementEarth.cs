/*
 * Met when the item_earth item's purchased flag is set; the achievement type id comes from the
 * constructor argument.
 */
using UnityEngine;

public class AchievementEarth : Achievement {

    public AchievementEarth(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_earth").purchased)
        {
            return true;
        }

        return false;
    }
}
