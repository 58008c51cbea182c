/*
 * Checks what AssendReset.BigReset keeps and what it clears, after the test reloads the item
 * definitions and the save. Run items and most achievements go back to zero. The a_ upgrades,
 * stat_ items, the first-life achievement, prestige and statTotal survive, and stat_ascend counts
 * the reset. The bank keeps c and gains one in d.
 */
using Xunit;

public class AscensionTests
{
    [Fact]
    public void ARebootKeepsAscensionStatsAndAchievementsButStartsTheRestOver()
    {
        Calculator calculator = Fresh.Game();
        ItemInfo.findItem("item_dna").owned = 40;
        ItemInfo.findItem("a_speed_1").owned = 1;
        ItemInfo.findItem("stat_dna").owned = 40;
        ItemInfo.findItem("achievement_first_life").owned = 1;
        ItemInfo.findItem("achievement_earth").owned = 1;
        Calculator.statTotal = 8.1e12;
        calculator.bank = new Cry(100, 50, 3, 2);
        Calculator.statTotal = 8.1e12;

        AssendReset.BigReset();
        ItemDefs.init();
        ItemDefs.InitDefs();
        SaveSystem.Instance.InitSave();

        Assert.Equal(0, ItemInfo.findItem("item_dna").owned);
        Assert.Equal(1, ItemInfo.findItem("a_speed_1").owned);
        Assert.Equal(40, ItemInfo.findItem("stat_dna").owned);
        Assert.Equal(1, ItemInfo.findItem("stat_ascend").owned);
        Assert.Equal(1, ItemInfo.findItem("achievement_first_life").owned);
        Assert.Equal(0, ItemInfo.findItem("achievement_earth").owned);
        Assert.Equal(new[] { 0d, 0, 3, 3 }, new[] { calculator.bank.a, calculator.bank.b, calculator.bank.c, calculator.bank.d });
        Assert.Equal(1, Calculator.prestige);
        Assert.Equal(8.1e12, Calculator.statTotal);
        // Sets the time scale and the updating flag back for the tests that follow.
        UnityEngine.Time.timeScale = 1;
        GameController.updating = true;
    }
}
