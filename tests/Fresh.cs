using System.IO;
using UnityEngine;

/// A fresh game as GameController.Awake readies one: new definitions, a set-up calculator, an empty bank,
/// and a data folder of the test's own.
static class Fresh
{
    public static Calculator Game()
    {
        Application.dataFolder = Path.Combine(Path.GetTempPath(), "evo-tests-" + System.Environment.ProcessId);
        SaveSystem.DeleteSave();
        ItemDefs.init();
        ItemDefs.InitDefs();
        AchievementSystem.RemoveOnAchievementComplete();
        Achievement.Clean();
        Calculator calculator = PerfectSingleton<Calculator>.instance;
        calculator.Setup();
        calculator.bank = new Cry();
        Calculator.prestige = 0;
        Calculator.statTotal = 0;
        Calculator.purchaseOrder = 1;
        Constants.PRODUCTION_RATE = Constants.BASE_PRODUCTION;
        return calculator;
    }
}
