/*
 * Unit tests of Calculator on a fresh game. They cover buying within the bank and its events,
 * which items are for sale, the factory stat, research and speed multipliers on income, and the
 * first-currency stat total. They also check prestige ranks and bonus, and the readable text of
 * numbers.
 */
using System.Collections.Generic;
using Xunit;

public class CalculatorTests
{
    [Fact]
    public void BuyingChargesTheBankAddsTheUnitsAndTellsTheListeners()
    {
        Calculator calculator = Fresh.Game();
        ItemInfo amino = ItemInfo.findItem("item_amino_acid");
        // One below the price of ten units: buying 10 fails, and buying 9 leaves cost.a - 1, so
        // each of the 9 units costs cost.a.
        calculator.bank = new Cry(amino.cost.a * 10 - 1);
        var bought = new List<ItemInfo>();
        int refreshes = 0;
        System.Action<ItemInfo> onBought = i => bought.Add(i);
        System.Action<ItemInfo> onRefresh = i => refreshes++;
        Calculator.OnItemBought += onBought;
        Calculator.OnNeedRefresh += onRefresh;
        try
        {
            Assert.False(calculator.BuyItem(amino, 10));
            Assert.Equal(0, amino.owned);
            Assert.True(calculator.BuyItem(amino, 9));
            Assert.Equal(9, amino.owned);
            Assert.Equal(amino.cost.a - 1, calculator.bank.a, 6);
            Assert.Equal(9, bought.Count);
            // OnItemBought fires once per unit, 9 times; OnNeedRefresh fires once, for the one buy
            // that succeeded.
            Assert.Equal(1, refreshes);
        }
        finally
        {
            // The events are static, so the handlers are removed even when an assertion fails, to
            // keep them out of other tests.
            Calculator.OnItemBought -= onBought;
            Calculator.OnNeedRefresh -= onRefresh;
        }
    }

    [Fact]
    public void ResearchIsForSaleOnceUpgradesAlwaysTechsNever()
    {
        Calculator calculator = Fresh.Game();
        ItemInfo protein = ItemInfo.findItem("item_protein");
        Assert.True(calculator.IsItemForSale(protein));
        protein.owned = 1;
        Assert.False(calculator.IsItemForSale(protein));
        ItemInfo amino = ItemInfo.findItem("item_amino_acid");
        amino.owned = 500;
        Assert.True(calculator.IsItemForSale(amino));
        Assert.False(calculator.IsItemForSale(ItemInfo.findItem("tech_survival")));
    }

    [Fact]
    public void TheFactoryStatFollowsTheItemOnlyOnceItHasStarted()
    {
        Calculator calculator = Fresh.Game();
        ItemInfo amino = ItemInfo.findItem("item_amino_acid");
        ItemInfo stat = ItemInfo.findItem("stat_amino");
        calculator.bank = new Cry(amino.cost.a * 5);
        calculator.BuyItem(amino, 2);
        Assert.Equal(0, stat.owned);
        stat.owned = 1;
        calculator.BuyItem(amino, 3);
        // 5 is amino's owned count (2 + 3), not 1 + 3: once started, the stat copies the item's
        // total.
        Assert.Equal(5, stat.owned);
    }

    [Fact]
    public void ResearchMultipliesItsTargetsIncomeAndGameSpeedRaisesTheRate()
    {
        Calculator calculator = Fresh.Game();
        ItemInfo dna = ItemInfo.findItem("item_dna");
        dna.owned = 2;
        Cry plain = dna.incomeRate;
        Assert.Equal(dna.income.a * 2 * Constants.BASE_PRODUCTION, plain.a, 9);

        ItemInfo.findItem("item_protein").owned = 1;
        Assert.Equal(plain.a * 2, dna.incomeRate.a, 9);

        ItemInfo.findItem("a_speed_1").owned = 1;
        calculator.CalculateBoost();
        Assert.Equal(Constants.BASE_PRODUCTION * 2, Constants.PRODUCTION_RATE, 9);
        // a_speed_1 doubles PRODUCTION_RATE after CalculateBoost, so together with protein the
        // income is 4 times the plain rate.
        Assert.Equal(plain.a * 4, dna.incomeRate.a, 9);
    }

    [Fact]
    public void TheStatTotalCountsOnlyGainsOfTheFirstCurrency()
    {
        Calculator calculator = Fresh.Game();
        calculator.bank += new Cry(10, 5);
        Assert.Equal(15, Calculator.statTotal);
        calculator.bank += new Cry(0, 7);
        // A gain in the second component alone leaves statTotal unchanged, and so does the loss of
        // 4 below.
        Assert.Equal(15, Calculator.statTotal);
        calculator.bank -= new Cry(4);
        Assert.Equal(15, Calculator.statTotal);
        Assert.Equal(6, calculator.bank.a);
    }

    [Fact]
    public void PrestigeRankThresholdsAndBonus()
    {
        Calculator calculator = Fresh.Game();
        Assert.Equal(0, calculator.rank(7.9e12));
        Assert.Equal(1, calculator.rank(8.1e12));
        // Prestige 1 costs 8e12, which lies between the two totals checked above, 7.9e12 and
        // 8.1e12.
        Assert.Equal(8e12, calculator.costNextPrestige(1));
        Calculator.statTotal = 5e12;
        // 5e12 of the 8e12 needed for the next prestige leaves 3e12.
        Assert.Equal(3e12, calculator.HowMuchTillNext());
        Calculator.prestige = 500;
        Assert.Equal(6, calculator.CalPrestigeBonus(), 5);
        Calculator.prestige = 51000;
        Assert.Equal(16, calculator.CalPrestigeBonus(), 5);
    }

    [Fact]
    public void NumbersReadInWordsAndZeroComponentsAreLeftOut()
    {
        Assert.Equal("1.23 <size=80%>million</size>", Calculator.MakeReadableNumber(1234567));
        // The true flag gives the short suffix form, here t with two decimals.
        Assert.Equal("2.50t", Calculator.MakeReadableNumber(2.5e12, true));
        Assert.Equal("999", Calculator.MakeReadableNumber(999));
        // Components that are zero or negative are left out: (0, 12) shows only the second sprite,
        // and -3 alone gives empty text.
        Assert.Equal("<sprite=1>12", Calculator.MakeReadableCry(new Cry(0, 12)));
        Assert.Equal("", Calculator.MakeReadableCry(new Cry(-3)));
    }
}
