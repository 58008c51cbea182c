using UnityEngine;
using System;
public class Constants {
	//Debugging vars
	public static double DEBUG_TIME_SCALE = 1;

	//Ad Based fallback is allowed (etc. BoostBtn)
	public const bool AD_FALLBACK = true;
	//Mode of the game
	public const APPLICATION_MODE mode = APPLICATION_MODE.PRODUCTION;
	//base progress per second
	public const float BASE_PRODUCTION = 0.5f;
	public static float BOOST_PRODUCTION = 0f;
	//rate of the the progress gain.  Base prof gets multiplied by the rate.  This will be the results of boosts etc.
	public static double PRODUCTION_RATE = Constants.BASE_PRODUCTION + Constants.BOOST_PRODUCTION;


	public const string VERSION = "v 0.80";



	//rate of the rate of the production to regain evolution points.  .1 means you will gain 1 evo point every 10 seconds
	public const float PRESTIGE_SPEED = .01f;
	public static Color COLOR_OF_MONEY = new Color(0.08203125f, 0.75390625f, 0.65234375f, 1f);
	public static Color COLOR_OF_EVO = Color.yellow;
	public static Color COLOR_OF_BODY_TEXT = new Color(.9f, .9f, .9f, 1f);
	public static Color COLOR_EXPLANATION = Color.cyan;
	public static Color COLOR_OF_CAN_NOT_BUY = new Color(.8f, .8f, .8f, 1f);

	public static Color COLOR_OF_MENU = new Color(.5f, .3f, .0f);
	public static Color COLOR_BUY_BTN_DARK = new Color(0.1328125f, 0.3515625f, 0.2734375f);
	public static Color COLOR_DARK_GREY = new Color(.4f, .4f, .4f, 1);
	public static Color COLOR_DARKISH_GREY = new Color(1f, 1f, 1f, 1);
	
	public const string COLOR_HIGHLIGHT = "#ffff00";
	public const string COLOR_ORANGE = "#ef7700";
	public const string COLOR_ITEM_NAME = "#fff1c4";
	public const string COLOR_TAP_NAME = "#bea0ff";

	public const string COLOR_BTN_DISMISS = "#999999";
	public const string COLOR_BTN_WARNING = "#dd0000";
	public const string COLOR_BTN_GOOD = "#36b5d0";
	public const string COLOR_BTN_PRIMIUM = "#9900cc";
	public const string COLOR_BTN_AD = "#3fc21e";
	

	



	//Future.  Increase the height of the room based on these values
	public const int FACTORY_LVL_1 = 24;
	public const int FACTORY_LVL_2 = 49;
	public const int FACTORY_LVL_3 = 99;
	public const int FACTORY_LVL_4 = 149;
	public const int FACTORY_LVL_5 = 249;
	public const int FACTORY_LVL_6 = 499;
	public const int FACTORY_LVL_7 = 749;
	public const int FACTORY_LVL_8 = 999;


	public static string CheckOperatingSystemRaw() {
		Debug.Log(SystemInfo.operatingSystem);
		return SystemInfo.operatingSystem;
	}

	public static OPERATING_SYSTEM CheckOperatingSystem() {
		string OS = CheckOperatingSystemRaw();
		OPERATING_SYSTEM toReturn = OPERATING_SYSTEM.UNKNOWN;
		if (OS.Contains("Windows")) {
			toReturn = OPERATING_SYSTEM.WINDOWS;
		}

		if (OS.Contains("Mac")) {
			toReturn = OPERATING_SYSTEM.MAC;
		}
		
		return toReturn;
	}
}
