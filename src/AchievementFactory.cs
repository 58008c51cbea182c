/// <summary>
/// Base for tiered achievements; adds the statLevel threshold that each subclass compares an owned
/// count against.
/// </summary>
public class AchievementFactory : Achievement {

    public int statLevel;
}
