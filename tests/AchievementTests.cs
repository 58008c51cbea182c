/*
 * Checks that calling status() unlocks an achievement from the items owned. The first-life
 * achievement fires its complete event only once and is then recorded as an owned item. The stone
 * level achievement stays locked at 24 tech_survival and unlocks at 25.
 */
using Xunit;

public class AchievementTests
{
    [Fact]
    public void AnAchievementUnlocksOnceAndTellsItsListener()
    {
        Fresh.Game();
        Achievement firstLife = Achievement.findAchievement("achievement_first_life");
        int told = 0;
        firstLife.OnAchievementComplete += () => told++;
        firstLife.status();
        Assert.False(firstLife.isAchievementUnlocked());

        ItemInfo.findItem("item_prokaryotic_cell").owned = 1;
        firstLife.status();
        // Repeating status after the unlock must not fire the event again, so told stays 1.
        firstLife.status();
        Assert.True(firstLife.isAchievementUnlocked());
        Assert.Equal(1, told);
        Assert.Equal(1, ItemInfo.findItem("achievement_first_life").owned);
    }

    [Fact]
    public void LevelAchievementsNeedMoreThanTheirLevelOwned()
    {
        Fresh.Game();
        Achievement stone = Achievement.findAchievement("ac_stone_1");
        ItemInfo.findItem("tech_survival").owned = 24;
        stone.status();
        Assert.False(stone.isAchievementUnlocked());
        ItemInfo.findItem("tech_survival").owned = 25;
        stone.status();
        Assert.True(stone.isAchievementUnlocked());
    }
}
