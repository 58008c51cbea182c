/*
 * Drives the ascension screens through the running game. Ascended starts a game, clicks Continue,
 * marks the singularity achievement owned, and sets prestige to 1 and the bank's d to 5. The tests
 * then click the prestige bar, the reboot buttons, the Reality Engine upgrades and the singularity
 * purchase. They wait on the host clock for the animated transitions, then check the items, bank,
 * prestige and camera view that follow.
 */
using UnityEngine;
using Xunit;

public class AscensionSceneTests
{
    static Calculator Ascended()
    {
        Calculator calculator = Play.Start();
        Play.Click("Continue");
        ItemInfo.findItem("achievement_singularity").owned = 1;
        Calculator.prestige = 1;
        // Puts 5 in d, the component that the upgrades spend and that a reboot raises.
        calculator.bank = new Cry(0, 0, 0, 5);
        return calculator;
    }

    [Fact]
    public void ThePrestigeBarShowsTheCubesOfThisRunAndOpensTheAscensionView()
    {
        Ascended();
        // A run total of 2.8e13 is what the +1 cube on the bar text is checked against.
        Calculator.statTotal = 2.8e13;
        Host.Wait(0.5f);
        Assert.True(Play.Shows("Prestige/cubes: +<sprite=3>1"));
        Play.Click("Prestige");
        Assert.True(Play.Active("AscensionView"));
        Assert.Equal(CameraView.ASCENSION, CameraHandler.cameraView);
        Assert.True(Play.Shows("Level 1"));
    }

    [Fact]
    public void RebootingTheSimulationCollectsTheCubesAndComesBackToTheAscensionView()
    {
        Calculator calculator = Ascended();
        Calculator.statTotal = 2.8e13;
        ItemInfo.findItem("achievement_reality_machine").owned = 1;
        ItemInfo.findItem("item_dna").owned = 5;
        Play.Click("Prestige");
        Play.Click("BtnRebootSimulation");
        // Dismiss declines the reboot, so item_dna must still be 5.
        Play.Click("Dismiss");
        Assert.Equal(5, ItemInfo.findItem("item_dna").owned);

        Play.Click("BtnRebootSimulation");
        Play.Click("Confirm");
        Host.Wait(1);
        Assert.True(Play.Shows("Rebooting the simulation"));
        Host.Wait(2);
        Assert.True(Play.Active("AscensionView"));
        Assert.Equal(0, ItemInfo.findItem("item_dna").owned);
        // The cube collected adds one to d, from 5 to 6, and prestige rises from 1 to 2.
        Assert.Equal(6, PerfectSingleton<Calculator>.instance.bank.d);
        Assert.Equal(2, Calculator.prestige);
    }

    [Fact]
    public void RealityEngineUpgradesSpeedUpTheGameAndStrengthenTaps()
    {
        Calculator calculator = Ascended();
        ItemInfo.findItem("a_ascension").owned = 1;
        ItemInfo.findItem("achievement_reality_machine").owned = 1;
        ItemInfo.findItem("item_amino_acid").owned = 1000;
        Play.Click("Prestige");
        Host.Wait(0.6f);
        double rate = calculator.IncomeOverTime(1).a;
        Play.Click("a_speed_1");
        // a_speed_1 should double the income rate; the check allows 1.9 to 2.1 times the earlier
        // rate.
        Assert.InRange(Play.Earned(calculator, 1), rate * 1.9, rate * 2.1);
        Play.Click("a_click_pow_1");
        // Together the two upgrades took 3 of the 5 units in d.
        Assert.Equal(2, calculator.bank.d);
        Assert.Equal(Constants.BASE_PRODUCTION * 2, Constants.PRODUCTION_RATE, 6);
        // Expected tap value: 1000 amino acids × 0.1 × 1.01 × 0.01 = 1.01, plus 1, giving 2.01.
        Assert.Equal(1 + 1000 * 0.1 * 1.01 * 0.01, GameController.CalTapEvolutionValue(), 4);
    }

    [Fact]
    public void TheSingularityEndsTheRunOnYesAndIsTakenBackOnNo()
    {
        Calculator calculator = Play.Start();
        ItemInfo singularity = ItemInfo.findItem("tech_singularity");
        calculator.bank = singularity.cost;
        Calculator.statTotal = 1e6;
        calculator.BuyItem(singularity);
        Host.Wait(0.5f);
        Play.Click("Dismiss");
        // Dismiss takes the purchase back: none is owned and the cost is in the bank again.
        Assert.Equal(0, singularity.owned);
        Assert.True(singularity.cost <= calculator.bank);

        calculator.BuyItem(singularity);
        Host.Wait(0.5f);
        Play.Click("Confirm");
        Assert.Equal(2, calculator.bank.d);
        Host.Wait(4);
        Assert.True(Play.Active("RebootControler"));
        Host.Wait(2.5f);
        Assert.Equal(2, PerfectSingleton<Calculator>.instance.bank.d);
        Assert.Equal(1, ItemInfo.findItem("achievement_singularity").owned);
    }

    [Fact]
    public void RebootingTheUniverseLeavesTheAscensionViewOnlyOnYes()
    {
        Ascended();
        Play.Click("Prestige");
        Play.Click("BtnRebootUniverse");
        Play.Click("Dismiss");
        Assert.True(Play.Active("AscensionView"));
        Play.Click("BtnRebootUniverse");
        Play.Click("Confirm");
        Assert.False(Play.Active("AscensionView"));
        Assert.Equal(CameraView.EARTH, CameraHandler.cameraView);
    }

    [Fact]
    public void TheRealityMachinesPanelsFollowOneAnotherAndBringBackTheHud()
    {
        Ascended();
        Play.Click("Prestige");
        Singleton<CanvasController>.instance.HideHud();
        Play.Click("a_ascension");
        Host.Wait(3.5f);
        Assert.True(Play.Shows("The simulation has crashed."));
        Play.Click("Dismiss");
        Assert.True(Play.Shows("Reality Engine"));
        Play.Click("Dismiss");
        Assert.True(Play.Shows("Spend your cubes"));
        Play.Click("Dismiss");
        Host.Wait(4);
        Assert.True(Play.Active("HUD"));
        Assert.Equal(1, Scenes.FindActive("HUD").GetComponent<CanvasGroup>().alpha, 2);
    }
}
