/*
 * Met when the item_moon item's purchased flag is true; the constructor argument sets the
 * achievement type id.
 */
using UnityEngine;

public class Achievement_moon : Achievement {

    public Achievement_moon(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (ItemInfo.findItem("item_moon").purchased)
        {
            return true;
        }

        return false;
    }
}
