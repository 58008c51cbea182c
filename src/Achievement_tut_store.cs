/// <summary>
/// Achievement met once the static complete flag is true; the flag is shared by every instance of
/// this class.
/// </summary>
public class Achievement_tut_store : Achievement{

    public static bool complete = false;

    public Achievement_tut_store(string setType)
    {
        setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if(complete)
        {
            return true;
        }

        return false;
    }
}
