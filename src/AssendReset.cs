/*
 * Runs the ascension reset. A click opens a yes/no dialog, and confirming freezes the game before
 * scheduling BigReset on an unscaled timer. BigReset credits the newly earned prestige to the bank
 * and snapshots the owned counts of ascension, achievement and stat items into dontDeleteVars,
 * leaving out a fixed list. It then deletes the save, cleans item and achievement state, runs the
 * ItemDefs init calls again, writes the snapshot back, saves, and loads a new scene. The snapshot
 * must be taken before the clean and restored after the definitions exist again.
 */
using I2.Loc;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class AssendReset : MonoBehaviour, IPointerClickHandler
{

	UIDecisionPanel view;
	/// <summary>
	/// Static, so it keeps its value across scene loads. It only turns false once a reset finds the
	/// reality machine purchased, and NewScene reads it to choose the scene.
	/// </summary>
	static bool showCrashFirstTime = true;
	/// Place all the vars you do not want deleted in here 
	public static Dictionary<string, double> dontDeleteVars;
	static System.Action nn, no;
	
	void Start()
	{
	}

	void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
	{
		double HowMuchPrestige = PerfectSingleton<Calculator>.instance.HowMuchPrestige();
		string header = "<size=180%>" + LocalizationManager.GetTranslation("w_reboot_sim") + "</size>\n";
		string prestige = "<size=110%>" + "<b>" + LocalizationManager.GetTranslation("w_collect") + "<sprite=3>" + UIAssention.prestiageEarnThisRound + " 元位. </b></color>\n\n";
		view = UIToolTip.ShowDecision(header + prestige, "sprites/recycling", LocalizationManager.GetTranslation("w_no"), Constants.COLOR_BTN_DISMISS, LocalizationManager.GetTranslation("w_yes"), Constants.COLOR_BTN_GOOD);
		view.SetCleanStyle();

		// BtnDeleteSave unsubscribes itself, and OnDisable also removes it, so a confirm does not
		// stay wired to this view.
		view.onConfirm += BtnDeleteSave;
	}

	void BtnDeleteSave()
	{
		view.onConfirm -= BtnDeleteSave;

		AscensionSaveCommand();

	}

	public static void AscensionSaveCommand()
	{

		GameController.updating = false;
		// With timeScale at 0, scaled timers would never fire. The unscaled delayed call still
		// runs BigReset on the next update.
		Time.timeScale = 0;

		LeanTween.delayedCall(0, BigReset).setIgnoreTimeScale(true);



	}

	public static void BigReset()
	{
		// analytics event start
		Analytics.getSingleton().LogResetGame();
		// analytics event end

		// how much prestige will you get on next ascension?
		double prestigeChange = PerfectSingleton<Calculator>.instance.HowMuchPrestige() - Calculator.prestige;
		// If HowMuchPrestige returns 150 and Calculator.prestige is 100, the bank's fourth
		// component gains 50, truncated to int.
		double totalPres = PerfectSingleton<Calculator>.instance.HowMuchPrestige();
		//for calculating stat_ascend
		double origStatTotal = Calculator.statTotal;

		PerfectSingleton<Calculator>.instance.bank += new Cry(0, 0, 0, (int)prestigeChange);
		// After the bank is cleared, only this snapshot's c and d components are added back. The
		// first two therefore return to zero, while the prestige credited above survives.
		Cry cry = PerfectSingleton<Calculator>.instance.bank;
		
        ItemInfo realityMachine = ItemInfo.findItem("achievement_reality_machine");
        if (realityMachine != null && realityMachine.purchased)
        {
			showCrashFirstTime = false;
		}
        
		ItemInfo ascend = ItemInfo.findItem("stat_ascend");
		if (ascend != null)
		{
			// Incremented before the snapshot, so the new ascension count is kept.
			ascend.owned++;
		}

		// clear old vars
		if (dontDeleteVars != null)
		{
			dontDeleteVars.Clear();
		}
		// create new Vars
		dontDeleteVars = new Dictionary<string, double>();
		// setup items to save
		foreach (var entry in ItemInfo.items)
		{
			// Dictionary.Add throws if two items share a type string. Each entry has one category,
			// so at most one Add runs per entry.
			if (entry.Value.category == CategoryType.ASCENSION)
			{
				dontDeleteVars.Add(entry.Value.type, entry.Value.owned);
			}
			if (entry.Value.category == CategoryType.ACHIEVEMENT)
			{
				dontDeleteVars.Add(entry.Value.type, entry.Value.owned);
			}

			if (entry.Value.category == CategoryType.STAT)
			{
				dontDeleteVars.Add(entry.Value.type, entry.Value.owned);
			}
			// These entries are removed right after being added, so they reset with the rest of
			// the run. Remove on an absent key just returns false.
			if (entry.Value.type == "achievement_tut_store")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_first_money")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_building_blocks_of_life")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_earth")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_soup")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_thinking")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_leave_ocean_floor")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_first_human")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_on_dry_land")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_moon")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_empire")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_first_multicellular")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "achievement_philosophy")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "gs_ter_comp")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
			if (entry.Value.type == "gs_open_mars")
			{
				dontDeleteVars.Remove(entry.Value.type);
			}
		}

		SaveSystem.DeleteSave();

		// cleaning before
		ItemInfo.Clean();
		AchievementSystem.RemoveOnAchievementComplete();
		Achievement.Clean();

		// clear bank
		PerfectSingleton<Calculator>.instance.bank = new Cry();

		// update bank
		// make sure to get the collected red pots post ascension
		PerfectSingleton<Calculator>.instance.bank += new Cry(0, 0, cry.c, cry.d);
		// save the new total prestige (used for icon above ascend)
		Calculator.prestige = totalPres;

		// save the new stat total (used for icon above ascend)
		Calculator.statTotal = origStatTotal;

		Debug.Log("MAKE A UPDATED SAVE");

		// reinit defs
		ItemDefs.init();
		// The definitions must exist again before the restore loop, because findItem looks items
		// up among them.
		ItemDefs.InitDefs();

		// restore the vars
		if (dontDeleteVars != null)
		{
			foreach (KeyValuePair<string, double> pair in dontDeleteVars)
			{
				ItemInfo item = ItemInfo.findItem(pair.Key);
				item.owned = pair.Value;

			}
		}


		// saves here
		SaveSystem.Instance.SaveGame();

		// State is cleaned again after saving, so the file just written is what carries the
		// restored values forward.
		Debug.Log("Clean Again");
		// cleaning again
		ItemInfo.Clean();
		AchievementSystem.RemoveOnAchievementComplete();
		Achievement.Clean();
		// starting to reload stuff

		Time.timeScale = 0;

		// This is a second unscaled delay, 0.1 seconds, because timeScale is still 0.
		LeanTween.delayedCall(.1f, NewScene).setIgnoreTimeScale(true);

	}

	public static void NewScene()
	{
		// The first reset, before the reality machine is bought, shows the "Ascension" scene.
		// Later resets set the load flag and go to "reboot".
		if (showCrashFirstTime)
		{
			SceneManager.LoadScene("Ascension");
		}
		else
		{
			GameController.showAscentionOnLoad = true;
			SceneManager.LoadScene("reboot");
		}
	}
	public void OnDisable()
	{
		// This uses Unity's object truthiness, which is false for both a null view and a destroyed
		// one.
		if (view)
		{
			view.onConfirm -= BtnDeleteSave;
		}
	}
}
