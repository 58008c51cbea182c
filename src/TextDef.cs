/*
 * Holds the UI strings used by the game. Constants hold fixed English text and rich-text tags.
 * Static properties call LocalizationManager on every read, so they follow the current language.
 * Some wrap the translation in bold with an inline sprite tag.
 */
using System.Collections.Generic;
using UnityEngine;
using I2.Loc;


//--List of all texts taht this script use-->
public class TextDef : MonoBehaviour {

    public static string INTRO_MESSAGE
    {
        get
        {
            return LocalizationManager.GetTranslation("ach_intro_1");
        }
    }


    public const string LIFE_EXPLANATION = @"Generates ";

    public const string GAME_SPEED = @"Simulation Speed";

    public const string IDLE_BACKGROUND = @"Background Idle Capacity";

	//--Texts-->
	public const string FMT_ACH_TITLE_OPEN = @"<size=160%><font=""Mark Simonson - Proxima Nova Alt Bold-webfont SDF"">";

	/// <summary>
	/// Closes the font and size tags opened by FMT_ACH_TITLE_OPEN; the two must wrap a title
	/// together.
	/// </summary>
	public const string FMT_ACH_TITLE_CLOSED = @"</font></size>";

	public static string EVO_TAP
	{
		get
		{
			// Sprite index 0 here and 1 in IDEA_TAP select different inline icons after the bold
			// text.
			return "<b>" + LocalizationManager.GetTranslation("w_entropy_tap") + "</b><sprite=0>";
		}
	}

	public static string W_OK
	{
		get
		{
			return LocalizationManager.GetTranslation("w_ok");
		}
	}

    public static string IDEA_TAP
    {
        get
        {
            return "<b>" + LocalizationManager.GetTranslation("w_idea_tap") + "</b><sprite=1>";
        }
    }

    public static string PRESTIGE_1
    {
        get
        {
            return LocalizationManager.GetTranslation("ach_postsing1");
        }
    }

    public static string PRESTIGE_1_MSG2
    {
        get
        {
            return LocalizationManager.GetTranslation("ach_postsing2");
        }
    }

    public static string PRESTIGE_1_MSG3
    {
        get
        {
            return LocalizationManager.GetTranslation("ach_postsing3");
        }
    }

    /// <summary>
    /// Returns the sprite 6 tag while ADBoostButton.isBoosted is true and string.Empty otherwise,
    /// so callers can append it to a label without checking.
    /// </summary>
    public static string getBoostStatus()
    {
        string ret_val;
        if (ADBoostButton.isBoosted)
        {
            ret_val = "<sprite=6>";
        }
        else
        {
            ret_val = string.Empty;
        }
        return ret_val;
    }
}
