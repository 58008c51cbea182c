/// <summary>
/// Met only when the static complete flag is true; being static, one flag starting false is shared
/// by every instance.
/// </summary>
public class Achievement_tut_photo : Achievement{

    public static bool complete = false;

    public Achievement_tut_photo(string setType)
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
