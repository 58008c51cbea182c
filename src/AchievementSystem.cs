/*
 * Builds the achievement definitions and wires the game's reactions to their completion. setup
 * calls InitAchievementDefs first. It then looks up each key through Achievement.findAchievement
 * and adds a handler to that achievement's OnAchievementComplete delegate. Status later walks
 * every registered achievement and calls status(), which fires those delegates. Most handlers show
 * a localized tooltip, often after a LeanTween delay, and start a background interlude. The
 * singularity and reality-machine handlers run multi-step dialogs whose state lives in the view
 * and dp fields.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using DG.Tweening;


//--List of all acheivements avaiable (one line per achievement)-->
public class AchievementSystem
{
    /// <summary>
    /// Keeps the constructed definitions. Lookups and status checks in this class go through the
    /// static Achievement.achievements dictionary rather than this array.
    /// </summary>
    private static Achievement[] defs;

    /// <summary>
    /// Public game controller reference. The handlers below reach the controller through
    /// GameController.instance rather than this field.
    /// </summary>
    public GameController gc;


    //--Initialize all achievements-->
    public static void InitAchievementDefs()
    {
        // Each string passed here must be identical to the key used in setup. For a key it does
        // not hold, findAchievement logs an error and returns the item_error entry, so a mismatch
        // silently moves the handler onto that fallback.
        defs = new Achievement[] {
            new Achievement_First_Life("achievement_first_life"),
            new Achievement_building_blocks_of_life("achievement_building_blocks_of_life"),
            new Achievement_road_to_humen("achievement_road_to_humen"),
            new Achievement_on_dry_land("achievement_on_dry_land"),
            new Achievement_marching_land("achievement_marching_land"),
            new Achievement_first_human("achievement_first_human"),
            new Achievement_first_tech("achievement_first_tech"),
            new Achievement_leave_ocean_floor("achievement_leave_ocean_floor"),
            new Achievement_multicellular("achievement_first_multicellular"),
            new Achievement_first_money("achievement_first_money"),
            new Achievement_survival("achievement_survival"),
            new Achievement_moon("achievement_moon"),
            new AchievementEarth("achievement_earth"),
            new Achievement_thinking("achievement_thinking"),
            new Achievement_philosophy("achievement_philosophy"),
            new Achievement_empire("achievement_empire"),
            new Achievement_singularity("achievement_singularity"),
            new Achievement_tut_life("achievement_tut_life"),
            new Achievement_tut_save("achievement_tut_saves"),
            new Achievement_tut_store("achievement_tut_store"),
            new Achievement_photo_booth("achievement_photo_booth"),
            new Achievement_tut_photo("ach_tut_photo"),
            new Achievement_hello_mars("achievement_hello_mars"),
            new Achievement_soup("achievement_soup"),
            new Ach_writing("ach_writing"),
            new Ach_atom_bomb("ach_atom_bomb"),
            new Ach_coins("ach_coins"),
            new Ach_iron_age("ach_iron_age"),
            new Ach_science("ach_science"),
            new Ach_farming("ach_farming"),
            new Ach_steam_engine("ach_"),
            new Ach_mass_prod("ach_mass_prod"),
            new Ach_speech("ach_speech"),
            new Achievement_ai("achievement_ai"),
            new Achievement_mind_upload("achievement_mind_upload"),
            new Achievement_self_assembly("achievement_self_assembly"),
            new Achievement_reality_michine("achievement_reality_machine"),
            new Ach_Acid_1(),
            new Ach_Acid_2(),
            new Ach_Acid_3(),
            new Ach_Acid_4(),
            new Ach_Acid_5(),
            new Ach_DNA_1(),
            new Ach_DNA_2(),
            new Ach_DNA_3(),
            new Ach_DNA_4(),
            new Ach_DNA_5(),
            new Ach_Prok_1(),
            new Ach_Prok_2(),
            new Ach_Prok_3(),
            new Ach_Prok_4(),
            new Ach_Prok_5(),
            new Ach_Euk_1(),
            new Ach_Euk_2(),
            new Ach_Euk_3(),
            new Ach_Euk_4(),
            new Ach_Euk_5(),
            new Ach_Sponge_1(),
            new Ach_Sponge_2(),
            new Ach_Sponge_3(),
            new Ach_Sponge_4(),
            new Ach_Sponge_5(),
            new Ach_Jelly_1(),
            new Ach_Jelly_2(),
            new Ach_Jelly_3(),
            new Ach_Jelly_4(),
            new Ach_Jelly_5(),
            new Ach_Flatworm_1(),
            new Ach_Flatworm_2(),
            new Ach_Flatworm_3(),
            new Ach_Flatworm_4(),
            new Ach_Flatworm_5(),
            new Ach_Fish_1(),
            new Ach_Fish_2(),
            new Ach_Fish_3(),
            new Ach_Fish_4(),
            new Ach_Fish_5(),
            new Ach_Reptile_1(),
            new Ach_Reptile_2(),
            new Ach_Reptile_3(),
            new Ach_Reptile_4(),
            new Ach_Reptile_5(),
            new Ach_Mammal_1(),
            new Ach_Mammal_2(),
            new Ach_Mammal_3(),
            new Ach_Mammal_4(),
            new Ach_Mammal_5(),
            new Ach_Ape_1(),
            new Ach_Ape_2(),
            new Ach_Ape_3(),
            new Ach_Ape_4(),
            new Ach_Ape_5(),
            new Ach_Human_1(),
            new Ach_Human_2(),
            new Ach_Human_3(),
            new Ach_Human_4(),
            new Ach_Human_5(),
            new Ach_Cyborg_1(),
            new Ach_Cyborg_2(),
            new Ach_Cyborg_3(),
            new Ach_Cyborg_4(),
            new Ach_Cyborg_5(),
            new Ach_Super_1(),
            new Ach_Super_2(),
            new Ach_Super_3(),
            new Ach_Super_4(),
            new Ach_Super_5(),
            new Ach_Colonist_1(),
            new Ach_Colonist_2(),
            new Ach_Colonist_3(),
            new Ach_Colonist_4(),
            new Ach_Colonist_5(),
            new Ach_Stone_1(),
            new Ach_Stone_2(),
            new Ach_Stone_3(),
            new Ach_Stone_4(),
            new Ach_Stone_5(),
            new Ach_Neo_1(),
            new Ach_Neo_2(),
            new Ach_Neo_3(),
            new Ach_Neo_4(),
            new Ach_Neo_5(),
            new Ach_Bronze_1(),
            new Ach_Bronze_2(),
            new Ach_Bronze_3(),
            new Ach_Bronze_4(),
            new Ach_Bronze_5(),
            new Ach_Iron_1(),
            new Ach_Iron_2(),
            new Ach_Iron_3(),
            new Ach_Iron_4(),
            new Ach_Iron_5(),
            new Ach_Middle_1(),
            new Ach_Middle_2(),
            new Ach_Middle_3(),
            new Ach_Middle_4(),
            new Ach_Middle_5(),
            new Ach_Discovery_1(),
            new Ach_Discovery_2(),
            new Ach_Discovery_3(),
            new Ach_Discovery_4(),
            new Ach_Discovery_5(),
            new Ach_Sci_Rev_1(),
            new Ach_Sci_Rev_2(),
            new Ach_Sci_Rev_3(),
            new Ach_Sci_Rev_4(),
            new Ach_Sci_Rev_5(),
            new Ach_Industrial_1(),
            new Ach_Industrial_2(),
            new Ach_Industrial_3(),
            new Ach_Industrial_4(),
            new Ach_Industrial_5(),
            new Ach_Atomic_1(),
            new Ach_Atomic_2(),
            new Ach_Atomic_3(),
            new Ach_Atomic_4(),
            new Ach_Atomic_5(),
            new Ach_Info_1(),
            new Ach_Info_2(),
            new Ach_Info_3(),
            new Ach_Info_4(),
            new Ach_Info_5(),
            new Ach_Emergent_1(),
            new Ach_Emergent_2(),
            new Ach_Emergent_3(),
            new Ach_Emergent_4(),
            new Ach_Emergent_5(),
            new Ach_Sing_1(),
            new Ach_Sing_2(),
            new Ach_Sing_3(),
            new Ach_Sing_4(),
            new Ach_Sing_5(),
            new Ach_Android_1(),
            new Ach_Android_2(),
            new Ach_Android_3(),
            new Ach_Android_4(),
            new Ach_Android_5(),
            new Ach_Sentient_Android_1(),
            new Ach_Sentient_Android_2(),
            new Ach_Sentient_Android_3(),
            new Ach_Sentient_Android_4(),
            new Ach_Sentient_Android_5(),
            new Ach_Rover_1(),
            new Ach_Rover_2(),
            new Ach_Rover_3(),
            new Ach_Rover_4(),
            new Ach_Rover_5(),
            new Ach_Expedition_1(),
            new Ach_Expedition_2(),
            new Ach_Expedition_3(),
            new Ach_Expedition_4(),
            new Ach_Expedition_5(),
            new Ach_Settlement_1(),
            new Ach_Settlement_2(),
            new Ach_Settlement_3(),
            new Ach_Settlement_4(),
            new Ach_Settlement_5(),
            new Ach_M_Factory_1(),
            new Ach_M_Factory_2(),
            new Ach_M_Factory_3(),
            new Ach_M_Factory_4(),
            new Ach_M_Factory_5(),
            new Ach_M_City_1(),
            new Ach_M_City_2(),
            new Ach_M_City_3(),
            new Ach_M_City_4(),
            new Ach_M_City_5(),
            new Ach_open_mars(),
            new Ach_ter_comp(),
        };
    }

    //--During debug its possible that achievements overides previous callbacks, this script remove all callback to a specific achievement complete-->
    public static void RemoveOnAchievementComplete()
    {
        // Sets the delegate to null on every registered achievement, which drops handlers added by
        // setup and by any other script. Run it before calling setup again, because setup uses +=
        // and a second pass would attach each handler twice.
        foreach(var item in Achievement.achievements)
        {
            item.Value.OnAchievementComplete = null;
        }
    }

    /// <summary>
    /// Must run before Status, or completions found there fire no game reaction.
    /// InitAchievementDefs comes first so the lookups below find the freshly built definitions.
    /// </summary>
    public void setup()
    {
        InitAchievementDefs();

        // A lookup misses only if the key was never registered. In that case findAchievement logs
        // the key and returns the item_error entry, and the handler attaches there instead.
        Achievement.findAchievement("achievement_first_life").OnAchievementComplete += complete_achievement_first_life;
        Achievement.findAchievement("achievement_building_blocks_of_life").OnAchievementComplete += complete_achievement_building_blocks_of_life;
        Achievement.findAchievement("achievement_road_to_humen").OnAchievementComplete += complete_achievement_road_to_humen;
        Achievement.findAchievement("achievement_on_dry_land").OnAchievementComplete += complete_achievement_on_dry_land;
        // This key is wired to complete_marching_land, which only changes the music and shows no
        // tooltip.
        Achievement.findAchievement("achievement_marching_land").OnAchievementComplete += complete_marching_land;
        Achievement.findAchievement("achievement_first_human").OnAchievementComplete += complete_achievement_first_human;
        Achievement.findAchievement("achievement_leave_ocean_floor").OnAchievementComplete += complete_achievement_leave_ocean_floor;
        Achievement.findAchievement("achievement_first_tech").OnAchievementComplete += complete_achievement_first_tech;
        Achievement.findAchievement("achievement_first_money").OnAchievementComplete += complete_achievement_first_money;
        Achievement.findAchievement("achievement_survival").OnAchievementComplete += complete_achievement_survival;
        Achievement.findAchievement("achievement_moon").OnAchievementComplete += complete_achievement_moon;
        Achievement.findAchievement("achievement_first_multicellular").OnAchievementComplete += complete_achievement_first_multicellular;
        Achievement.findAchievement("achievement_thinking").OnAchievementComplete += complete_achievement_thinking;
        Achievement.findAchievement("achievement_empire").OnAchievementComplete += complete_achievement_empire;
        Achievement.findAchievement("achievement_philosophy").OnAchievementComplete += complete_achievement_philosophy;
        // The keys and handler names differ here: achievement_tut_saves goes to
        // complete_achievement_tut_save, and ach_tut_photo to complete_achievement_tut_photo. Only
        // the key has to match the one given in InitAchievementDefs.
        Achievement.findAchievement("achievement_tut_saves").OnAchievementComplete += complete_achievement_tut_save;
        Achievement.findAchievement("achievement_tut_life").OnAchievementComplete += complete_achievement_tut_life;
        Achievement.findAchievement("achievement_tut_store").OnAchievementComplete += complete_achievement_tut_store;
        Achievement.findAchievement("ach_tut_photo").OnAchievementComplete += complete_achievement_tut_photo;
        Achievement.findAchievement("achievement_photo_booth").OnAchievementComplete += complete_achievement_photo_booth;
        Achievement.findAchievement("achievement_soup").OnAchievementComplete += complete_achievement_soup;

        Achievement.findAchievement("ach_writing").OnAchievementComplete += complete_ach_writing;
        Achievement.findAchievement("ach_coins").OnAchievementComplete += complete_ach_coins;
        Achievement.findAchievement("ach_iron_age").OnAchievementComplete += complete_ach_iron_age;
        Achievement.findAchievement("ach_science").OnAchievementComplete += complete_ach_science;
        Achievement.findAchievement("ach_farming").OnAchievementComplete += complete_ach_farming;
        // This key must stay identical to the string given to Ach_steam_engine in
        // InitAchievementDefs, or complete_ach_steam_engine attaches elsewhere.
        Achievement.findAchievement("ach_").OnAchievementComplete += complete_ach_steam_engine;
        Achievement.findAchievement("ach_mass_prod").OnAchievementComplete += complete_ach_mass_prod;
        Achievement.findAchievement("ach_speech").OnAchievementComplete += complete_ach_speech;
        Achievement.findAchievement("ach_atom_bomb").OnAchievementComplete += complete_ach_atom_bomb;


        // Definitions not listed in setup get no handler, for example AchievementEarth and all the
        // numbered tier classes. For those, completion only sets item.owned to 1 and runs that
        // class's achievement_complete.
        Achievement.findAchievement("achievement_singularity").OnAchievementComplete += complete_achievement_singularity;
        Achievement.findAchievement("achievement_ai").OnAchievementComplete += complete_achievement_ai;
        Achievement.findAchievement("achievement_mind_upload").OnAchievementComplete += complete_achievement_mind_upload;
        Achievement.findAchievement("achievement_self_assembly").OnAchievementComplete += complete_achievement_self_assembly;
        Achievement.findAchievement("achievement_reality_machine").OnAchievementComplete += complete_achievement_reality_machine;
        Achievement.findAchievement("achievement_hello_mars").OnAchievementComplete += complete_achievement_hello_mars;



    }


    /// <summary>
    /// Polls every entry in Achievement.achievements, not just the ones built into defs. Each
    /// status() call resolves the item by type. If isAchievementUnlocked is false and
    /// requermentMeet is true, it sets owned to 1, invokes OnAchievementComplete, then calls
    /// achievement_complete. Whether it fires again on a later pass depends on
    /// isAchievementUnlocked, which checks item.purchased rather than owned.
    /// </summary>
    public void Status()
    {
        foreach(var item in Achievement.achievements)
        {
            item.Value.status();
        }
    }


    /// <summary>
    /// The interlude starts at once, while the tooltip opens 1 s later through LeanTween. The
    /// trailing newline adds an empty line under the message.
    /// </summary>
    private void complete_achievement_first_life()
    {
        LeanTween.delayedCall(1f, () => 
        {
            UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_primordial_soup") + "\n", LocalizationManager.GetTranslation("w_ok"), "sprites/ach/ach_soup");

        }
        );
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_CLEVER);
    }

    /// <summary>
    /// Shown immediately with no music. The markup puts the title in bold at 110% size, followed by
    /// inline sprite 0 in brackets. It then adds blank lines around the usage text so the tooltip
    /// body is padded.
    /// </summary>
    private void complete_achievement_first_money()
    {
        UIToolTip.ShowMessage("<size=110%><b>" + LocalizationManager.GetTranslation("ach_collect_entropy") + "(<sprite=0>)</b>\n\n" + LocalizationManager.GetTranslation("ach_use_entropy") + "\n\n</size>", LocalizationManager.GetTranslation("w_ok"), "sprites/entorpy");
    }

    /// <summary>
    /// The tooltip waits 0.5 s while the fanfare starts immediately. TextDef.W_OK reads the same
    /// w_ok translation that the first-life handler fetches directly.
    /// </summary>
    private void complete_achievement_building_blocks_of_life()
    {

        LeanTween.delayedCall(0.5f, () =>
        {
            UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_amino"), TextDef.W_OK, "sprites/ach/ach_acid");

        }
        );
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    /// <summary>
    /// Tooltip and interlude both start at once, with no delay.
    /// </summary>
    private void complete_achievement_road_to_humen()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_monkey"), TextDef.W_OK, "sprites/ach/ach_monkey");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_WELCOME);
    }

    /// <summary>
    /// Same immediate pattern as above, pairing the tetrapod message with the MUS_CONAN interlude.
    /// </summary>
    private void complete_achievement_on_dry_land()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_tetrapod"), TextDef.W_OK, "sprites/ach/ach_reptial");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_CONAN);
    }

    /// <summary>
    /// Only switches the interlude; no message is shown for this completion.
    /// </summary>
    private void complete_marching_land()
    {
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_BACKGROUND_5);
    }



    /// <summary>
    /// Immediate tooltip with the mind icon, plus the MUS_VOX interlude.
    /// </summary>
    private void complete_achievement_first_human()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_first_human"), TextDef.W_OK, "sprites/ach/ach_mind");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_VOX);
    }

    /// <summary>
    /// The leave-ocean-floor key shows the jelly message and icon.
    /// </summary>
    private void complete_achievement_leave_ocean_floor()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_jelly"), TextDef.W_OK, "sprites/ach/ach_jelly");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    /// <summary>
    /// Shows the first-tech message with the rock icon and plays the same interlude as first life.
    /// </summary>
    private void complete_achievement_first_tech()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_first_tech"), TextDef.W_OK, "sprites/ach/ach_rock");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_CLEVER);
    }

    /// <summary>
    /// Music only; no tooltip for survival.
    /// </summary>
    private void complete_achievement_survival()
    {
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_CONAN);
    }

    /// <summary>
    /// Immediate moon tooltip with the MUS_CONAN interlude.
    /// </summary>
    private void complete_achievement_moon()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_moon"), TextDef.W_OK, "sprites/ach/ach_moon");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_CONAN);
    }

    /// <summary>
    /// This handler and the following tech-age ones share one shape: an immediate localized tooltip
    /// with its own icon, plus the MUS_FANFAIR interlude.
    /// </summary>
    private void complete_ach_writing()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_writing"), TextDef.W_OK, "sprites/ach/ach_writing");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    private void complete_ach_atom_bomb()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_bomb"), TextDef.W_OK, "sprites/ach/ach_bomb");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    private void complete_ach_speech()
    {
        // The translation key here is spelled ach_speah, and the localization table must hold
        // exactly that term.
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_speah"), TextDef.W_OK, "sprites/ach/ach_speech");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    private void complete_ach_coins()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_coin"), TextDef.W_OK, "sprites/ach/ach_coin");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    private void complete_ach_iron_age()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_iron_age"), TextDef.W_OK, "sprites/ach/ach_iron");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    private void complete_ach_science()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_science"), TextDef.W_OK, "sprites/ach/ach_sci");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    /// <summary>
    /// Attached through the ach_ key in setup.
    /// </summary>
    private void complete_ach_steam_engine()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_steam"), TextDef.W_OK, "sprites/ach/ach_steam");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    private void complete_ach_mass_prod()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_mass"), TextDef.W_OK, "sprites/ach/ach_mass");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }

    private void complete_ach_farming()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_farm"), TextDef.W_OK, "sprites/ach/ach_farm");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_FANFAIR);
    }


    /// <summary>
    /// Empty, so completing this achievement changes only item ownership and runs its class's
    /// achievement_complete.
    /// </summary>
    private void complete_achievement_hello_mars()
    {
    }

    /// <summary>
    /// The panel currently shown in the reality-machine sequence. Each step replaces it with the
    /// next panel.
    /// </summary>
    UIDecisionPanel dp;

    /// <summary>
    /// After a 3 s delay, opens the first of three chained decision panels with a dismiss button
    /// labelled "uh...". Dismissing it runs msgPrestige1_part1. SetCleanStyle is applied after the
    /// handler is attached.
    /// </summary>
    private void complete_achievement_reality_machine()
    {
        LeanTween.delayedCall(3f, () =>
        {
            dp = UIToolTip.ShowDecision(TextDef.PRESTIGE_1, "sprites/ach/ach_reboot",
                "uh...", Constants.COLOR_BTN_DISMISS, null, null, null, null);
            dp.OnDismiss += msgPrestige1_part1;
            dp.SetCleanStyle();
        });

    }

    /// <summary>
    /// The panel's implicit bool test guards against acting on a panel that is gone. The handler
    /// unsubscribes itself before opening the next panel, so the old panel's dismiss event cannot
    /// re-enter this step. The dismiss label on the new panel is a literal string, not a
    /// translation.
    /// </summary>
    private void msgPrestige1_part1()
    {
        if (dp)
        {
            dp.OnDismiss -= msgPrestige1_part1;
            dp = null;

            dp = UIToolTip.ShowDecision(TextDef.PRESTIGE_1_MSG2,
                "sprites/ach/ach_reboot",
                "继续...", Constants.COLOR_BTN_DISMISS, null, null, null, null);
            dp.OnDismiss += msgPrestige1_part2;
            dp.SetCleanStyle();
        }
    }

    /// <summary>
    /// Second link of the chain, built like the first. The third panel uses the localized OK label,
    /// and dismissing it runs msgPrestige1_part3.
    /// </summary>
    private void msgPrestige1_part2()
    {
        if (dp)
        {
            dp.OnDismiss -= msgPrestige1_part2;
            dp = null;

            dp = UIToolTip.ShowDecision(TextDef.PRESTIGE_1_MSG3,
                "sprites/ach/ach_reboot",
                TextDef.W_OK, Constants.COLOR_BTN_DISMISS, null, null, null, null);
            dp.OnDismiss += msgPrestige1_part3;
            dp.SetCleanStyle();
        }
    }

    /// <summary>
    /// Last step. It detaches itself from the current panel, then after 1.5 s calls fadeInHud with
    /// 2.0 on the CanvasController singleton.
    /// </summary>
    private void msgPrestige1_part3()
    {
        dp.OnDismiss -= msgPrestige1_part3;

        LeanTween.delayedCall(1.5f, () =>
        {
            Singleton<CanvasController>.instance.fadeInHud(2.0f);

        });
    }


    /// <summary>
    /// Tooltip after 0.5 s, with the MUS_BACKGROUND_4 interlude starting immediately.
    /// </summary>
    private void complete_achievement_first_multicellular()
    {
        LeanTween.delayedCall(0.5f, () =>
        {
            UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_sponge"), TextDef.W_OK, "sprites/ach/ach_sponge");

        }
        );
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_BACKGROUND_4);
    }

    /// <summary>
    /// The longest delay here: the tutorial message appears 10 s after completion, with no music
    /// change.
    /// </summary>
    private void complete_achievement_tut_life()
    {
        LeanTween.delayedCall(10f, () =>
        {
            UIToolTip.ShowMessage(LocalizationManager.GetTranslation("tut_you_created"), TextDef.W_OK, "sprites/ach/ach_life");

        }
        );
    }

    /// <summary>
    /// Save tutorial message after 2 s, using the save icon rather than an ach sprite.
    /// </summary>
    private void complete_achievement_tut_save()
    {
        LeanTween.delayedCall(2f, () =>
        {
            UIToolTip.ShowMessage(LocalizationManager.GetTranslation("tut_saving"), TextDef.W_OK, "sprites/save-icon-silhouette");

        }
        );
    }

    /// <summary>
    /// Empty, like the photo tutorial handler below, so this completion has no UI effect here.
    /// </summary>
    private void complete_achievement_tut_store()
    {
    }
    private void complete_achievement_tut_photo()
    {
    }

    /// <summary>
    /// Photo tutorial message after 0.5 s. Two newlines pad the bottom of the text.
    /// </summary>
    private void complete_achievement_photo_booth()
    {
        LeanTween.delayedCall(0.5f, () =>
        {
            UIToolTip.ShowMessage(LocalizationManager.GetTranslation("tut_photo") + "\n\n", TextDef.W_OK, "sprites/photo");
        }
        );
    }

    /// <summary>
    /// Empty handler, as are empire and philosophy below.
    /// </summary>
    private void complete_achievement_soup()
    {
    }

    /// <summary>
    /// Immediate first-idea tooltip with the light icon and the MUS_CONAN interlude.
    /// </summary>
    private void complete_achievement_thinking()
    {
        UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_first_idea"), TextDef.W_OK, "sprites/ach/ach_light");
        AudioController.getSingleton().PlayBGInterlude(SoundClipId.MUS_CONAN);
    }

    private void complete_achievement_empire()
    {
    }

    private void complete_achievement_philosophy()
    {
    }

    /// <summary>
    /// Calls MinorEvent at once, then shows the message 1.5 s later. A null sprite path is passed,
    /// so no icon is given. Mind upload and self assembly follow the same pattern.
    /// </summary>
    private void complete_achievement_ai()
    {
        GameController.instance.MinorEvent();

        LeanTween.delayedCall(1.5f, () =>
        {
            UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_sing_ai"), TextDef.W_OK, null);
        }
        );
    }


    private void complete_achievement_mind_upload()
    {
        GameController.instance.MinorEvent();
        LeanTween.delayedCall(1.5f, () =>
        {
            UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_sing_mind"), TextDef.W_OK, null);
        }
        );
    }

    private void complete_achievement_self_assembly()
    {
        GameController.instance.MinorEvent();
        LeanTween.delayedCall(1.5f, () =>
        {
            UIToolTip.ShowMessage(LocalizationManager.GetTranslation("ach_sing_nano"), TextDef.W_OK, null);
        }
        );
    }

    /// <summary>
    /// Offer panel opened by the singularity handler. DoTheEnding and DoNot read this field after
    /// the player answers.
    /// </summary>
    UIDecisionPanel view;

    //--Singularity achievements is the last achievements in entire game, player can pass to next stage-->
    private void complete_achievement_singularity()
    {
        // Offers a No button (dismiss colour) and a Yes button (good colour) with the REWARD ad
        // type. Confirming runs DoTheEnding and dismissing runs DoNot.
        view = UIToolTip.ShowOffer("<b><size=150%>" + LocalizationManager.GetTranslation("w_first_reboot_title") + "</size>\n\n<size=100%><color=yellow>" + LocalizationManager.GetTranslation("w_first_reboot_warn") + "</color></size>\n\n"
            +
         LocalizationManager.GetTranslation("w_first_reboot") + "</b>\n\n", "sprites/recycling", LocalizationManager.GetTranslation("w_no"), Constants.COLOR_BTN_DISMISS,
            LocalizationManager.GetTranslation("w_yes"), Constants.COLOR_BTN_GOOD, null, null, UIEvoAdButton.ADTYPE.REWARD);

        view.onConfirm += DoTheEnding;
        view.OnDismiss += DoNot;

        // Before the player answers, the singularity tech and this achievement are both reset to
        // unowned. The tech's baseCost is then added to the bank.
        var singularityTech = ItemInfo.findItem("tech_singularity");
        var singularityAchievement = ItemInfo.findItem("achievement_singularity");
        // status() set owned to 1 just before invoking this callback, so this line reverses it.
        // Whether the achievement can fire again depends on item.purchased, which
        // isAchievementUnlocked checks.
        singularityAchievement.owned = 0;
        singularityTech.owned = 0;
        PerfectSingleton<Calculator>.instance.bank += singularityTech.baseCost;

        // Saves immediately, so the reset ownership and the bank addition persist even if the
        // offer is never answered.
        SaveSystem.Instance.SaveGame();
    }

    /// <summary>
    /// Only detaches itself. The ownership resets and the bank addition made when the offer opened
    /// are kept.
    /// </summary>
    private void DoNot()
    {
        if (view)
        {
            view.OnDismiss -= DoNot;
        }
    }

    /// <summary>
    /// Confirm path: hides the offer, then adds Cry(0, 0, 0, 2) to the bank and marks the
    /// achievement owned again.
    /// </summary>
    private void DoTheEnding()
    {
        if (view)
        {
            view.OnDismiss -= DoTheEnding;
        }

        view.gameObject.SetActive(false);

        PerfectSingleton<Calculator>.instance.bank += new Cry(0, 0, 0, 2);
        ItemInfo.findItem("achievement_singularity").owned = 1;

        // Saving happens before the cinema event starts, so the bank change and ownership are
        // stored first.
        SaveSystem.Instance.SaveGame();

        if (GameController.instance)
        {
            // Skipped entirely when GameController.instance is not set; in that case no cinema
            // event runs and audio is not unmuted.
            GameController.instance.CinemaEvent();
            AudioController.getSingleton().muteBGM(false);
            AudioController.getSingleton().muteSFX(false);
        }

    }
}
