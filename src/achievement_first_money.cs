/// <summary>
/// Met once the Calculator singleton's bank.a value is strictly greater than 8; the achievement
/// type id comes from the caller.
/// </summary>
public class Achievement_first_money : Achievement {

    public Achievement_first_money(string setType)
    {
        base.setAchievementType(setType);
    }

    public override bool requermentMeet()
    {
        if (PerfectSingleton<Calculator>.instance.bank.a > 8d)
        {
            return true;
        }

        return false;
    }
}
