/*
 * Round-trips a game through SaveSystem: writes a save, rebuilds the definitions and zeros the
 * counters by hand, loads, and compares every saved value; with no save, loading leaves a new
 * game.
 */
using Xunit;

public class SaveTests
{
    [Fact]
    public void ASavedGameLoadsIntoFreshItems()
    {
        Calculator calculator = Fresh.Game();
        ItemInfo.findItem("item_dna").owned = 12;
        calculator.bank = new Cry(1.5, 2, 3, 4);
        Calculator.prestige = 7;
        Calculator.statTotal = 123456;
        SaveSystem.Instance.SaveGame();

        // Rebuilding the definitions makes fresh item objects, so the owned count read later can
        // only come from the save.
        ItemDefs.init();
        ItemDefs.InitDefs();
        calculator.bank = new Cry();
        Calculator.prestige = 0;
        Calculator.statTotal = 0;
        SaveSystem.Instance.InitSave();

        Assert.True(SaveSystem.Instance.loadedSave);
        Assert.Equal(12, ItemInfo.findItem("item_dna").owned);
        Assert.Equal(new[] { 1.5, 2, 3, 4 }, new[] { calculator.bank.a, calculator.bank.b, calculator.bank.c, calculator.bank.d });
        Assert.Equal(7, Calculator.prestige);
        Assert.Equal(123456, Calculator.statTotal);
    }

    [Fact]
    public void WithNoSaveTheGameStartsNew()
    {
        Fresh.Game();
        // Fresh.Game deleted any save, so InitSave finds none and items keep their defaults.
        SaveSystem.Instance.InitSave();
        Assert.False(SaveSystem.Instance.loadedSave);
        Assert.Equal(0, ItemInfo.findItem("item_dna").owned);
    }
}
