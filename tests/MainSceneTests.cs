/*
 * Runs the whole game through Play and Host by clicking named objects, pressing keys, waiting game
 * time and reading shown text. Tests that pass one folder to two Start calls check what a restart
 * keeps, since Quit saves into that folder.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MainSceneTests
{
    [Fact]
    public void AFirstRunShowsTheIntroAndALaterRunTheUniverse()
    {
        // The same folder serves both runs, so the second run reads what the first saved on Quit.
        string folder = Play.NewFolder();
        Play.Start(folder);
        Assert.True(Play.Shows("Welcome, apprentice."));
        Play.Click("Continue");
        Assert.False(Play.Active("Welcome"));
        Assert.Equal(CameraView.EARTH, CameraHandler.cameraView);
        Play.Click("TapEvolution");
        Play.Quit();

        Play.Start(folder);
        Assert.False(Play.Active("Welcome"));
        Assert.Equal(CameraView.EARTH, CameraHandler.cameraView);
        // The single tap made before quitting was saved and loaded back.
        Assert.Equal(1, PerfectSingleton<Calculator>.instance.bank.a);
    }

    [Fact]
    public void TapsEarnTheirCurrencyButALongPressEarnsNothing()
    {
        Calculator calculator = Play.Start();
        Play.Click("TapEvolution");
        Play.Click("TapIdea");
        Assert.Equal(1, calculator.bank.a);
        Assert.Equal(1, calculator.bank.b);
        Assert.True(Play.Active("Popup"));

        GameObject tap = Scenes.FindActive("TapEvolution");
        // The press goes straight to the event system, is held half a second, then released, with
        // one frame for the release to be handled; the bank staying at 1 shows a long press is not
        // counted as a tap.
        PlayerLoop.QueueInput(() => UnityEngine.EventSystems.EventSystem.PointerDown(tap, Vector2.zero));
        Host.Wait(0.5f);
        PlayerLoop.QueueInput(UnityEngine.EventSystems.EventSystem.PointerUp);
        Host.Frames(1);
        Assert.Equal(1, calculator.bank.a);
    }

    [Fact]
    public void OwnedGeneratorsEarnEverySecondAndTheBankViewsShowIt()
    {
        Calculator calculator = Play.Start();
        calculator.bank = new Cry(1500);
        // Starting from 1500, a hundred amino acids leave the bank low enough that 2.1 s at the
        // shown 5 per second lands it between 9.5 and 11.
        calculator.BuyItem(ItemInfo.findItem("item_amino_acid"), 100);
        Host.Wait(2.1f);
        Assert.InRange(calculator.bank.a, 9.5, 11);
        Assert.True(Play.Shows("perSecond: 5"));
    }

    [Fact]
    public void TheStoreBuysInTheChosenOrderAndUnlocksWhatNeedsTheItem()
    {
        Calculator calculator = Play.Start();
        calculator.bank = new Cry(1021);
        calculator.BuyItem(ItemInfo.findItem("item_earth"));
        calculator.BuyItem(ItemInfo.findItem("item_primordial_soup"));
        Host.Key("Q");
        // One press of the order button sets purchaseOrder to 10, so the next item click buys ten
        // at once and the bank falls from 1021 to between 850 and 851.
        Play.Click("BtnPurchaseOrder/Order");
        Assert.Equal(10, Calculator.purchaseOrder);
        Play.Click("item_amino_acid");
        Assert.Equal(10, ItemInfo.findItem("item_amino_acid").owned);
        Assert.InRange(calculator.bank.a, 850, 851);
        Assert.False(ItemInfo.findItem("item_protein").locked);

        Play.Click("BtnPurchaseOrder/Order");
        // After a second press of the order button, the same click leaves the count at ten.
        Play.Click("item_amino_acid");
        Assert.Equal(10, ItemInfo.findItem("item_amino_acid").owned);

        Host.Key("T");
        // Eleven seconds in the tree view let the protein tile be clicked.
        Host.Wait(11);
        Play.Click("item_protein");
        Assert.Equal(1, ItemInfo.findItem("item_protein").owned);
    }

    [Fact]
    public void AchievementsUnlockOnceAndRevealWhatWaitsOnThem()
    {
        Calculator calculator = Play.Start();
        Play.Click("Continue");
        Assert.True(Play.Active("Logo"));
        Assert.False(Play.Active("CulturePanel"));
        Assert.False(Play.Active("Moon"));
        // Nine taps followed by a wait of 1.5 s show the first achievement as 1 of 206, hide the
        // logo and move the menu to y = -280.
        for (int i = 0; i < 9; i++)
        {
            Play.Click("TapEvolution");
        }
        Host.Wait(1.5f);
        Assert.True(Play.Shows("Collect entropy"));
        Assert.True(Play.Shows("1 / 206"));
        Assert.False(Play.Active("Logo"));
        Assert.Equal(-280, Scenes.FindActive("Menu").transform.localPosition.y, 1);

        ItemInfo.findItem("item_prokaryotic_cell").owned = 1;
        ItemInfo.findItem("item_moon").owned = 1;
        // Owning these two items opens the culture panel and the moon within 2.5 s, and marks the
        // first-money achievement as purchased.
        Host.Wait(2.5f);
        Assert.True(Play.Active("CulturePanel"));
        Assert.True(Play.Active("Moon"));
        Assert.True(ItemInfo.findItem("achievement_first_money").purchased);

        Play.Click("BtnAchievements");
        Assert.True(Play.Shows("[x]"));
    }

    [Fact]
    public void ProgressSurvivesARestartAndTimeAwayIsCredited()
    {
        string folder = Play.NewFolder();
        Calculator calculator = Play.Start(folder);
        ItemInfo.findItem("item_amino_acid").owned = 100;
        ItemInfo.findItem("a_idle_1").owned = 1;
        Play.Quit();
        // Written after Quit, so it replaces the saved timer and the next start counts one hour
        // away.
        PlayerPrefs.SetString("idleTimer", System.DateTime.UtcNow.AddHours(-1).Ticks.ToString());

        calculator = Play.Start(folder);
        Assert.Equal(100, ItemInfo.findItem("item_amino_acid").owned);
        // The hour away is credited as 1700 to 1900 entropy.
        Assert.InRange(calculator.bank.a, 1700, 1900);
        Assert.True(Play.Shows("Welcome back"));
    }
}
