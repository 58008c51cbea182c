/*
 * Tracks the player's currency bank and its income. Each fixed step it recomputes a global speed
 * multiplier, adds the cached per-second income scaled by the step, and keeps a roughly one-second
 * tally of what was earned. Purchases go through BuyItem, which checks affordability, charges the
 * bank, raises ownership and fires the static events. Anything that sets the static
 * hasSystemChanged flag makes the next step rebuild the income cache from ItemInfo.items. It also
 * derives prestige rank and bonus from statTotal, which the bank setter grows on gains, and
 * formats Cry values as text.
 */
using System;
using TMPro;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class Calculator : PerfectSingleton<Calculator> {
	/// <summary>
	/// Fired once per unit bought in BuyItem, after the bank and ownership are updated.
	/// </summary>
	public static Action<ItemInfo> OnItemBought;
	/// <summary>
	/// Fired once per successful BuyItem call, after all of its OnItemBought calls.
	/// </summary>
	public static Action<ItemInfo> OnNeedRefresh;

	/// <summary>
	/// Starts at 1; every assignment through purchaseOrder fires OnUpdate.
	/// </summary>
	static int _purchaseOrder = 1;

	public static Action OnUpdate;

	Cry _bank = new Cry();
	/// <summary>
	/// Cached total income per second from IncomeOverTime(1); CalculateAddedIncome rebuilds it only
	/// when hasSystemChanged is set.
	/// </summary>
	Cry _incomePreSecond = new Cry();

    static double _prestige = 0;
	static double _prestigeCurGame = 0;
	/// <summary>
	/// Grows only through the bank setter, and feeds rank, HowMuchPrestige and HowMuchTillNext.
	/// </summary>
	static double _statTotal = 0;
	public AchievementSystem achievementSystem;



    /// <summary>
    /// Seconds accumulated in the current earnings window; reset to 0 once it passes 1.
    /// </summary>
    float timeDelta = 0.0f;
    /// <summary>
    /// Snapshot of the last closed window's earnings, read by IncomePerSecond.
    /// </summary>
    public static Cry curEarnValuePerSec = new Cry();
	/// <summary>
	/// Running sum of income added during the open window.
	/// </summary>
	static Cry EarnValuePerSec = new Cry();

	/// <summary>
	/// Keeps the base singleton check, which destroys this component if it is not the registered
	/// instance.
	/// </summary>
	public override void Start(){
		base.Start();
	}

	/// <summary>
	/// Must run before FixedUpdate reaches achievementSystem.Status, because that field is only
	/// created here. After LeanTween's half-second delay, the income cache is marked stale so the
	/// next step rebuilds it.
	/// </summary>
	public void Setup() {
		achievementSystem = new AchievementSystem();
		achievementSystem.setup();
		LeanTween.delayedCall(.5f, () => {
			SetRateCache();
		});
	}

    // => Game Initializer
    void SetRateCache() {
        hasSystemChanged = true;
       
    }

    /// <summary>
    /// Order matters: CalculateBoost first refreshes Constants.PRODUCTION_RATE, then the step's
    /// income goes into the bank through its setter, so statTotal grows along with it.
    /// </summary>
    void FixedUpdate() {
       
		CalculateBoost();

        // Update the amount of energy _bank has
        Cry tempAdd = CalculateAddedIncome(Time.deltaTime);
		bank += tempAdd;

		timeDelta += Time.fixedDeltaTime;
		EarnValuePerSec += tempAdd;
		// With a 0.02 s step the window closes after about 50 steps. The sum is published, the
		// accumulator's four components are zeroed and the timer restarts from 0, dropping any
		// overshoot.
		if(timeDelta > 1.0f){
			curEarnValuePerSec = EarnValuePerSec;
			EarnValuePerSec.a = 0;
			EarnValuePerSec.b = 0;
			EarnValuePerSec.c = 0;
			EarnValuePerSec.d = 0;
			timeDelta = 0;
		}
        
		achievementSystem.Status();
    }

    public void RefreshCalculatorSystemReadOnly() {
        // Computes the full per-second income but discards it, leaving the cache untouched.
        IncomeOverTime(1);
    }

    bool RateCacheNeedUpdate() {
        if (hasSystemChanged == true) {
            return true;
        }
        return false;
    }

    
    /// <summary>
    /// The flag starts true, so the first call always builds the cache; later calls only scale the
    /// cached rate by time until some change sets the flag again.
    /// </summary>
    public Cry CalculateAddedIncome(double time) {
        if (RateCacheNeedUpdate()) {
            _incomePreSecond = IncomeOverTime(1);
            hasSystemChanged = false;
        }
        return _incomePreSecond * time;
    }

    /// <summary>
    /// Sums each item's incomeRate scaled by time; an empty item table gives a new, empty Cry.
    /// </summary>
    public Cry IncomeOverTime(double time) {
        Cry incomeRate = new Cry();
        foreach (KeyValuePair<string , ItemInfo> item in ItemInfo.items) {
            incomeRate += item.Value.incomeRate * time;
        }
        return incomeRate;
    }

    /// <summary>
    /// Adds the last window's measured earnings to the tap rate from GameController, so the figure
    /// lags by up to one window.
    /// </summary>
    public Cry IncomePerSecond() {
        Cry value = curEarnValuePerSec;
		value += GameController.curTapValuePerSec;
        return value;
    }

    // Check if the player can afford
    public bool CanPlayerAffordItem(ItemInfo item, int buy = 1) {
		// Counts above 1 are priced with costOrder(buy); counts of 1, 0 or below compare the
		// single cost against the bank.
		if(buy > 1) {
		    if (item.costOrder(buy) <= _bank) {
		        return true;
		    }
		}
		else {
		    if (item.cost <= _bank) {
		        return true;
		    }
		}

        return false;
    }

    public bool IsItemForSale(ItemInfo item) {
    	// UPGRADE items are always for sale and RESEARCH only until one is owned; every other
    	// category, UPGRADE_TECH included, is not.
    	if(item.category == CategoryType.UPGRADE) {
    		return true;
    	} else if(item.category == CategoryType.RESEARCH) {
    		if(item.owned < 1) {
    			return true;
    		} else {
    			return false;
    		}
    	} else {
    		return false;
    	}
    }

	/// <summary>
	/// Maps an item's type string to its paired stat item by exact key match, so the keys must stay
	/// spelled as written. An unmatched type returns null, and findItem's result is returned
	/// unchecked.
	/// </summary>
	public static ItemInfo GetFactoryStat(ItemInfo item) {

		switch (item.type) {
		case "item_amino_acid":
			return ItemInfo.findItem("stat_amino");
		case "item_dna":
			return ItemInfo.findItem("stat_dna");
		case "item_prokaryotic_cell":
			return ItemInfo.findItem("stat_prokaryotic");
		case "item_eukayoitc_cell":
			return ItemInfo.findItem("stat_eukaryotic");
		
		case "item_sponge":
			return ItemInfo.findItem("stat_sponge");
		case "item_jelly_fish":
			return ItemInfo.findItem("stat_jellyfish");
		case "item_flat_worm":
			return ItemInfo.findItem("stat_flatworm");
		case "item_fish":
			return ItemInfo.findItem("stat_fish");


		case "item_lizard":
			return ItemInfo.findItem("stat_reptile");
		case "item_mammal":
			return ItemInfo.findItem("stat_mammal");
		case "item_monkey":
			return ItemInfo.findItem("stat_ape");
		case "item_humen":
			return ItemInfo.findItem("stat_human");
		
		case "i_cyborg":
			return ItemInfo.findItem("stat_cyborg");
		case "i_extraterrest_human":
			return ItemInfo.findItem("stat_colonist");
		case "i_super_human":
			return ItemInfo.findItem("stat_superhuman");

		case "tech_survival":
			return ItemInfo.findItem("stat_stone");
		case "tech_production":
			return ItemInfo.findItem("stat_neo");
		case "tech_culture":
			return ItemInfo.findItem("stat_bronze");
		case "tech_warfare":
			return ItemInfo.findItem("stat_iron");
		
		case "tech_economy":
			return ItemInfo.findItem("stat_middle");
		case "tech_empire":
			return ItemInfo.findItem("stat_discovery");
		case "tech_scientific_rev":
			return ItemInfo.findItem("stat_sci_rev");
		case "tech_mass_production":
			return ItemInfo.findItem("stat_industrial");

		case "tech_mass_media":
			return ItemInfo.findItem("stat_atomic");
		case "tech_information_technoligy":
			return ItemInfo.findItem("stat_info");
		case "tech_emergent_technoligy":
			return ItemInfo.findItem("stat_emergent");
		case "tech_singularity":
			return ItemInfo.findItem("stat_sing");

		case "t_android":
			return ItemInfo.findItem("stat_android");
		case "i_sentient_android":
			return ItemInfo.findItem("stat_sentient_android");

		case "m_rover":
			return ItemInfo.findItem("stat_rover");
		case "m_human_expedition":
			return ItemInfo.findItem("stat_expedition");
		case "m_settlement":
			return ItemInfo.findItem("stat_settlement");
		case "m_martian_factory":
			return ItemInfo.findItem("stat_factory");
		case "m_first_city":
			return ItemInfo.findItem("stat_city");
		default:
			return null;
		}
	}

	/// <summary>
	/// Raises the stat item's owned count to match the item's, but only once the stat item already
	/// has at least one. It never lowers the count, and a null lookup returns early.
	/// </summary>
	public void IncrementFactory(ItemInfo item, int buy){
		ItemInfo statItem = GetFactoryStat(item);

		if(statItem == null){
			return;
		}

		if (statItem.owned > 0 && statItem != null && item.owned > statItem.owned) {
			statItem.owned = item.owned;
			print("hello".Substring(0, 3));
		}
	}

    // Modify _bank if player can afford
    public bool BuyItem(ItemInfo item, int buy = 1, bool increment = true) {
        // Charging goes through the bank setter; because it is a decrease, statTotal does not
        // grow. With increment false the bank is still charged and every event, the sound and the
        // analytics call still fire.
        if (CanPlayerAffordItem(item, buy)) {

			bank -= item.costOrder(buy);
			if(increment) {
				item.owned += buy;

				Debug.Log(item.owned);

				if(item.category == CategoryType.UPGRADE || item.category == CategoryType.UPGRADE_TECH){
					IncrementFactory(item, buy);
				}
			}


			// The rate cache is marked stale only when an OnItemBought subscriber exists. With
			// none, the rebuild waits for another flag setter such as CallOnUpdate.
			for (int i = 0; i < buy; i++) {
				if(OnItemBought != null) {
					OnItemBought(item);
					hasSystemChanged = true;
				}
			}

			if(OnNeedRefresh != null)
			{
				OnNeedRefresh(item);
			}

            AudioController.getSingleton().PlaySFX(SoundClipId.SFX_UPGRADE, 0.7f, 1, 0);

            Analytics.getSingleton().LogUpgrade(item.type.ToString());
            return true;
        }
        return false;
    }

	/// <summary>
	/// Cube root over 10000, minus 1, truncated toward zero. Example: 8.1e12 gives 1; exactly 8e12
	/// gives 0, as its cube root comes out just under 20000. A total of exactly 0 gives -1. Any positive total below 1e12 gives 0.
	/// </summary>
	public int rank(double total){
		double rankValue = Math.Pow(total, 1.0 / 3.0) / 10000f - 1;
		return (int)rankValue;
	}

	/// <summary>
	/// Inverse of rank: the total at which rank reaches lvl. Example: lvl 1 gives (2 * 10000)^3 =
	/// 8e12, and lvl 0 gives 1e12.
	/// </summary>
	public double costNextPrestige(int lvl){

		return Math.Pow((lvl+1d) * 10000d ,3);
	}

    public int HowMuchPrestige(){
		return rank(statTotal);
	}

    public double HowMuchTillNext(int curlvl = -1){
        int curRank = rank(statTotal);
		// Threshold for one rank above the current one. Example: statTotal 8.1e12 is rank 1, and
		// the rank-2 threshold is 30000^3 = 2.7e13, so 1.89e13 remains.
		double nextLvlCost = costNextPrestige(curRank + 1);
		return nextLvlCost - statTotal;
	}

	public Cry bank{
		get { return _bank; } 
		set {
			// Only a rise in component a counts, and then both a's and b's change are added to
			// statTotal. Example: a going from 100 to 150 with b unchanged adds 50, while any
			// spend that lowers a adds nothing.
			Cry incoming = value - _bank;
			if(incoming.a > 0)
			{
				statTotal += incoming.a;
                statTotal += incoming.b;
			}
			_bank = value;
		}
	}


	/// <summary>
	/// Piecewise-linear in prestige, starting at 1. Up to 1000 it gains about 0.01 per point (1000
	/// gives about 11), then about 0.0001 per point (101000 gives about 21), and beyond that about
	/// 0.000001 per point. The fixed additions of about 10 make the pieces join without jumps.
	/// </summary>
	public double CalPrestigeBonus()
	{
		double bonus = 1;
		double amount = Calculator.prestige;
		if(amount > 1000)
		{
			double over1000 = amount - 1000;
			bonus += 9.999999776482582f;
			if(over1000 > 100000){
				double over100000 = over1000 - 100000;
				bonus += 9.999999776482582f;
				bonus += (over100000 * 0.009999999776482582f) / 10000;
			}else{
				bonus += (over1000 * 0.009999999776482582f) / 100;
			}


		}
		else{
			bonus += Calculator.prestige * 0.009999999776482582;
		}
		return bonus;
	}

    public static double prestige{
		get {
			return _prestige;
		}
		set {
			_prestige = value;
		}
	}

	public static double prestigeCurGame{
		get {
			return _prestigeCurGame;
		}
		set {
			_prestigeCurGame = value;
		}
	}

	public static double statTotal{
		get {
			return _statTotal;
		}
		set {
			_statTotal = value;
		}
	}


	/// <summary>
	/// Appends each strictly positive component in order a, b, c, d, each preceded by its
	/// TextMeshPro sprite tag 0 to 3 when showIcons is set. Zero or negative components are
	/// skipped, so an all-zero Cry gives an empty string. With linebreaks, every shown component,
	/// the last included, ends in a newline.
	/// </summary>
	public static string MakeReadableCry(Cry cry, bool showIcons = true, bool compact = false, bool showZero = false, bool linebreaks = false) {
        string readable = string.Empty;
		if (cry.a > 0) {
			if(showIcons) {
				readable += "<sprite=0>";
			}
			readable += MakeReadableNumber(cry.a, compact)+"";
			if(linebreaks){
				readable += "\n";
			}

		}
		if (cry.b > 0) {
			if(showIcons) {
				readable += "<sprite=1>";
			}
			readable += MakeReadableNumber(cry.b, compact)+"";
			if(linebreaks){
				readable += "\n";
			}

		}
		if (cry.c > 0) {
			if(showIcons) {
				readable += "<sprite=2>";
			}
			readable += MakeReadableNumber(cry.c, compact)+"";
			if(linebreaks){
				readable += "\n";
			}

		}
		if (cry.d > 0) {
			if(showIcons) {
				readable += "<sprite=3>";
			}
			readable += MakeReadableNumber(cry.d, compact)+"";
			if(linebreaks){
				readable += "\n";
			}
		}
		return readable;
	}

    /// <summary>
    /// Picks the largest power-of-1000 name from 1e6 up to 1e33, divides by it and shows two
    /// decimals, with a short suffix when compact. Example: 1234567 gives 1.23 million, or 1.23m
    /// when compact. Group separators follow the current culture.
    /// </summary>
    public static string MakeReadableNumber(double num, bool compact = false) {
        string message;
        double realNumber = num;
        if (realNumber >= 1000000000000000000000000000000000d) {
            realNumber /= 1000000000000000000000000000000000.0d;
            message = realNumber.ToString("N2");
            if(compact){
				message += "Dc";
            }
            else{
				message += " <size=80%>Decillion</size>";
			}
        }
        else if (realNumber >= 1000000000000000000000000000000d) {
            realNumber /= 1000000000000000000000000000000.0d;
            message = realNumber.ToString("N2");
			if(compact){
				message += "No";
			}
			else{
				message += " <size=80%>Nonillion</size>";
			}
        }
        else if (realNumber >= 1000000000000000000000000000d) {
            realNumber /= 1000000000000000000000000000.0d;
            message = realNumber.ToString("N2");
			if(compact){
				message += "Oc";
			}
			else{
				message += " <size=80%>Octillion</size>";
			}
        }
        else if (realNumber >= 1000000000000000000000000d) {
            realNumber /= 1000000000000000000000000.0d;
			message = realNumber.ToString("N2");
			if(compact){
				message += "Sp";
			}
			else{
				message += " <size=80%>septillion</size>";
			}
        }
        else if (realNumber >= 1000000000000000000000d) {
            realNumber /= 1000000000000000000000.0d;
            message = realNumber.ToString("N2");
			if(compact){
				message += "Sx";
			}
			else{
				message += " <size=80%>sextillion</size>";
			}
        }
        else if (realNumber >= 1000000000000000000) {
            realNumber /= 1000000000000000000.0d;
			message = realNumber.ToString("N2");
			if(compact){
				message += "Qi";
			}
			else{
				message += " <size=80%>Quin</size>";
			}
        }
        else if (realNumber >= 1000000000000000) {
            realNumber /= 1000000000000000;
			message = realNumber.ToString("N2");
			if(compact){
				message += "Qa";
			}
			else{
				message += " <size=80%>quad</size>";
			}
        }
        else if (realNumber >= 1000000000000) {
            realNumber /= 1000000000000.0d;
            message = realNumber.ToString("N2");
            if(compact){
				message += "t";
			}
			else{
				message += " <size=80%>trillion</size>";
			}
        }
        else if (realNumber >= 1000000000) {
            realNumber /= 1000000000.0d;
			message = realNumber.ToString("N2");
			if(compact){
				message += "b";
			}
			else{
				message += " <size=80%>billion</size>";
			}
        }
        else if (realNumber >= 1000000) {
            realNumber /= 1000000.0d;
            message = realNumber.ToString("N2");
			if(compact){
				message += "m";
			}
			else{
				message += " <size=80%>million</size>";
			}
        }
        else if(realNumber >= 100){
			message = realNumber.ToString("N0");
		}
		else if(realNumber % 2 == 0){
			message = realNumber.ToString("N0");
		}
		else if(realNumber % 2 == 1){
			message = realNumber.ToString("N0");
		}
		else{
			message = realNumber.ToString("N2");
    	}
		return message;
    }

	/// <summary>
	/// Any assignment fires OnUpdate, even with an unchanged value, but does not mark the income
	/// cache stale.
	/// </summary>
	public static int purchaseOrder
	{
		set
		{
			_purchaseOrder = value;
			if(OnUpdate != null)
			{
				OnUpdate();
			}
		}

		get
		{
			return _purchaseOrder;
		}
	}


	/// <summary>
	/// Notifies listeners and marks the income cache stale so the next fixed step rebuilds it.
	/// </summary>
	public static void CallOnUpdate()
	{
		if(OnUpdate != null)
		{
			OnUpdate();
		}
		hasSystemChanged = true;
	}

	/// <summary>
	/// Static, so shared by every instance; true at start so the first CalculateAddedIncome builds
	/// the cache.
	/// </summary>
	private static bool hasSystemChanged = true;

    public double ascensionBoostValue = 1;
    /// <summary>
    /// Rescans every purchased item each fixed step, multiplying in 1 + production for each
    /// EffectProduction with id effect_game_speed. Example: effects of 0.5 and 1 give 1.5 * 2 = 3,
    /// and with none the value stays 1. The result scales base plus boost production into
    /// Constants.PRODUCTION_RATE.
    /// </summary>
    public void CalculateBoost(){
        ascensionBoostValue = 1;
        foreach (KeyValuePair<string , ItemInfo> item in ItemInfo.items) {
            if(item.Value.purchased == true) {
                Effect[] effects = item.Value.effects;
                if (effects != null) {
                    foreach (Effect effect in effects) {
                        if (effect is EffectProduction) {
                            if (((EffectProduction)effect).id == "effect_game_speed"){
								ascensionBoostValue = ascensionBoostValue * (1 + ((EffectProduction)effect).production);
                            }
                        }
                    }
                }
            }
        }
        Constants.PRODUCTION_RATE = (Constants.BASE_PRODUCTION + Constants.BOOST_PRODUCTION) * ascensionBoostValue;
    }
}
