/*
 * Exercises the boosts through the running game: the life boost's free first use, gem purchase and
 * expiry, and the auto-tap's active, cooldown and recharge states. It also covers the shooting
 * star's tap multiplier, the reward and progression ads, and the gem store's declined and
 * completed purchases. Each test watches Play.Earned, the bank and saved PlayerPrefs, and some
 * check that PlayerLoop.exceptions does not rise while a flow runs.
 */
using System;
using System.Globalization;
using System.IO;
using CompleteProject;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class BoostTests
{
    [Fact]
    public void TheLifeBoostIsFreeFirstThenCostsAnAdOrGemsAndEndsWithItsTime()
    {
        // the boost's date is saved under one region's format and read after the player changes it
        CultureInfo culture = CultureInfo.CurrentCulture;
        // The game starts under de-DE and carries on under en-US, so the saved boost date must be
        // read back without raising an exception.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        Calculator calculator = Play.Start();
        CultureInfo.CurrentCulture = new CultureInfo("en-US");
        int exceptions = PlayerLoop.exceptions;
        calculator.bank = new Cry(1500);
        calculator.BuyItem(ItemInfo.findItem("item_amino_acid"), 100);
        Host.Wait(4);
        // With 100 amino acids the game earns about 10 in 2 seconds; the boost should double this
        // to about 20.
        Assert.InRange(Play.Earned(calculator, 2), 9.5, 10.5);

        Play.Click("BtnLifeBoost");
        Assert.True(Play.Shows("A free life boost!"));
        Play.Click("Dismiss");
        Host.Wait(2);
        Assert.True(Play.Active("BoostGlow"));
        Assert.True(Play.Shows("00:29:"));
        Assert.InRange(Play.Earned(calculator, 2), 19.5, 20.5);
        Assert.Equal(exceptions, PlayerLoop.exceptions);

        // a closed panel's text is left alone
        var message = Scenes.FindActive("ConfirmSecond").GetComponentInParent<UIDecisionPanel>().textMsg;
        Play.Click("ConfirmSecond");
        message.text = "";
        Host.Wait(1.5f);
        Assert.Equal("", message.text);
        Host.Wait(2.5f);
        // After the free boost minBoost reads 270; the gem purchase below raises it to 510, 240
        // more.
        Assert.Equal(270, PlayerPrefs.GetFloat("minBoost", 0));
        Play.Click("Confirm");
        Assert.True(Play.Active("CanvasBuyGems(Clone)"));
        Play.Click("CloseGemStore");
        calculator.bank += new Cry(0, 0, 2, 0);
        Play.Click("BtnLifeBoost");
        Play.Click("Confirm");
        Assert.Equal(510, PlayerPrefs.GetFloat("minBoost", 0));
        Assert.Equal(0, calculator.bank.c);

        // Moving EggDate back 510 minutes, in the invariant format, puts the boost at its end, so
        // it must switch off and income must fall back to about 10.
        PlayerPrefs.SetString("EggDate", Convert.ToString(DateTime.Now.AddMinutes(-510), CultureInfo.InvariantCulture));
        Host.Wait(2);
        Assert.False(ADBoostButton.isBoosted);
        Assert.False(Play.Active("BoostGlow"));
        Assert.InRange(Play.Earned(calculator, 2), 9.5, 10.5);
        CultureInfo.CurrentCulture = culture;
    }

    [Fact]
    public void TheAutoTapTapsWhileActiveThenCoolsDownUnlessRecharged()
    {
        Calculator calculator = Play.Start();
        var timer = Scenes.FindActive("BtnAutoTap").GetComponent<BoostTimer>();
        Host.Wait(7);
        Play.Click("BtnAutoTap");
        Assert.Equal(BoostTimer.BoostTimerStates.ACTIVE, timer.state);
        // While tapping, the game earns about 2.8 to 3 per second over 10 seconds.
        Assert.InRange(Play.Earned(calculator, 10), 28, 30);
        Host.Wait(20);
        Assert.Equal(BoostTimer.BoostTimerStates.COOLDOWN, timer.state);
        Assert.Equal(0, Play.Earned(calculator, 2));

        Play.Click("BtnRecharge");
        Play.Click("ConfirmSecond");
        Host.Wait(4);
        Assert.Equal(BoostTimer.BoostTimerStates.READY, timer.state);

        Play.Click("BtnAutoTap");
        Host.Wait(31);
        calculator.bank += new Cry(0, 0, 2, 0);
        Play.Click("BtnRecharge");
        // Confirm pays with the 2 gems just added: the timer is READY at once and c is back to 0.
        Play.Click("Confirm");
        Assert.Equal(BoostTimer.BoostTimerStates.READY, timer.state);
        Assert.Equal(0, calculator.bank.c);

        Play.Click("BtnAutoTap");
        // After this recharge, active time plus cooldown ends between 149 and 151 seconds:
        // COOLDOWN at 149, READY by 151.
        Host.Wait(149);
        Assert.Equal(BoostTimer.BoostTimerStates.COOLDOWN, timer.state);
        Host.Wait(2);
        Assert.Equal(BoostTimer.BoostTimerStates.READY, timer.state);
    }

    [Fact]
    public void ACaughtShootingStarMakesTapsWorthThirtyForItsTime()
    {
        Calculator calculator = Play.Start();
        // Polls every half second, for at most 62 × 0.5 = 31 seconds, until a shooting star shows.
        for (int i = 0; i < 62 && !Play.Active("ShootingStar"); i++)
        {
            Host.Wait(0.5f);
        }
        Play.Click("ShootingStar");
        Play.Click("TapEvolution");
        Play.Click("TapEvolution");
        Assert.Equal(60, calculator.bank.a);
        Assert.True(Play.Shows("30x tap"));
        Assert.True(Play.Shows("X 2"));

        Host.Wait(29.3f);
        Assert.True(Play.Shows("X2<"));
        Play.Click("TapEvolution");
        // Once the star's time is over, a tap adds only 1.
        Assert.Equal(61, calculator.bank.a);
    }

    [Fact]
    public void AdsAreRequestedPlayedAndReportedAndProgressionAdsComeEveryFourthCall()
    {
        // Resets the static adCount by reflection, so the count of progression calls starts from
        // zero in this test.
        typeof(ADController).GetField("adCount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 0);
        Play.Start();
        int exceptions = PlayerLoop.exceptions;
        ADController ads = Singleton<ADController>.instance;
        Assert.False(ads.IsRewardVideoReady());
        Host.Wait(3.5f);
        Assert.True(ads.IsRewardVideoReady());

        int completed = 0;
        ads.OnRewardAdComplete += () => completed++;
        ads.ShowRewardVideo();
        Host.Wait(2);
        Assert.Equal(0, completed);
        Host.Wait(1.5f);
        // The reward arrives between 2 and 3.5 seconds after the video starts.
        Assert.Equal(1, completed);

        for (int call = 1; call <= 3; call++)
        {
            ads.TryShowProgressionAd();
            Host.Wait(3.5f);
        }
        Assert.Equal(1, completed);
        ads.TryShowProgressionAd();
        Host.Wait(3.5f);
        // Only the fourth progression call plays an ad that completes, which brings completed to
        // 2.
        Assert.Equal(2, completed);

        ads.OnRewardAdComplete = null;
        ads.ShowInterstitial();
        Host.Wait(3.5f);
        Assert.Equal(exceptions, PlayerLoop.exceptions);
    }

    [Fact]
    public void TheGemStoreListsThePacksBillingDeclinesAndAPaidPackAddsGems()
    {
        Calculator calculator = Play.Start();
        Play.Click("BtnGemStore");
        Assert.True(Play.Shows("800 gems"));

        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try
        {
            Play.Click("Gems50");
        }
        finally
        {
            Console.SetOut(console);
        }
        // Billing declines the pack, logs PaymentDeclined for consumable100 and leaves c at 0.
        Assert.Contains("OnPurchaseFailed: FAIL. Product: 'consumable100', PurchaseFailureReason: PaymentDeclined", log.ToString());
        Assert.Equal(0, calculator.bank.c);

        // the paid side, which billing never gives here: the store hands the game a bought pack
        Purchaser.instance.ProcessPurchase(new PurchaseEventArgs(Purchaser.m_StoreController.products.WithID(Purchaser.kProductIDConsumable300)));
        Assert.Equal(150, calculator.bank.c);
        // The purchase is saved at once: the bank line of save.txt holds 150 in c.
        Assert.Contains("bank\t0\t0\t150\t0", File.ReadAllText(Path.Combine(Application.persistentDataPath, "save.txt")));
        Play.Click("CloseGemStore");
        Assert.False(Play.Active("CanvasBuyGems(Clone)"));
    }
}
