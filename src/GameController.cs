/*
 * Runs the main game screen. Awake loads the quality and tree-zoom preferences and prepares the
 * item definitions, calculator and save system; Start then builds both store panels from
 * ItemInfo.items and picks the opening view. Button events bound in OnEnable and keys polled in
 * Update move the camera between views and open or close the Life and Civ store panels, which
 * share the static STORE_ACTIVE flag and the panelState field. The two static tap methods total
 * the effects of purchased items into a reward Cry, add it to the calculator bank and to a running
 * sum, and FixedUpdate publishes and resets that sum about once a second.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.Serialization;
using I2.Loc;

public class GameController : MonoBehaviour
{
	/// <summary>
	/// ShowCivTree invokes this with the item the camera moved to, without a null check, so a
	/// listener must be attached before the Civ tree button is pressed.
	/// </summary>
	public static Action<ItemInfo> OnNewItemInfo;
	public static bool updating = true;
	/// <summary>
	/// True while a store panel is open. SetLifePanel and SetCivPanel change it, and
	/// ShowHideUpgrades reads it to choose between hiding both views and showing the one panelState
	/// selects.
	/// </summary>
	public static bool STORE_ACTIVE = false;
public CinemaController cinema;
public GameObject prefabUIEvolutionItem;
public GameObject prefabTileItem;
public GameObject AvailableUpgradeContentGo;
public GameObject UpgradeContectGo;
public GameObject AvailableUpgradeContentTechGo;
public GameObject UpgradeContectTechGo;
public GameObject UpgradeView;
public GameObject UpgradeCivView;
public GameObject UpgradeAchievements;
public GameObject MapView;

public UIButtonBase btnTapForEvolution;

public GameObject world;

//Store
public UIButtonBase btnUpgrade;
public UIButtonBase btnMap;
public UIButtonBase btnUniverse;

public UIButtonBase btnTechTree;
public UIButtonBase btnTechTreeAlt;
public UIButtonBase btnCivTree;
public UIButtonBase btnCivTreeAlt;

public UIButtonBase btnMenuLife;
public UIButtonBase btnMenuCiv;

public UIButtonBase btnShowZoo;
public UIButtonBase btnShowSolar;
public UIButtonBase btnGarden;
public UIButtonBase btnGardenOcean;
public UIButtonBase btnGardenLand;
public UIButtonBase btnGardenMan;
public UIButtonBase btnGardenMiddle;
public UIButtonBase btnGardenAtom;
public UIButtonBase btnGardenInfo;
GameObject menuTechTree;
GameObject menuUniverse;
GameObject menuCulture;
GameObject menuLife;


public GameObject uiAscention;

public Image vignetteWhite;
public Image vignetteBlack;

public Image black;

float timeDelta;
/// <summary>
/// Sum of all tap rewards since the last one-second tick in FixedUpdate; both tap methods add to
/// it.
/// </summary>
static Cry clickValuePerSec = new Cry(0, 0, 0, 0);
/// <summary>
/// Incremented once per computed tap reward by either tap method and not reset anywhere in this
/// class.
/// </summary>
public static int TapCount;
/// <summary>
/// Assigned from clickValuePerSec in FixedUpdate just before that accumulator's four fields are
/// zeroed.
/// </summary>
public static Cry curTapValuePerSec;

public TimeManager timeManager;

public CameraHandler cameraHandler;

//Tutorial
public WelcomeController welcome;
/// <summary>
/// Assigned at the end of Awake, so it may still be null while other objects run their own Awake.
/// </summary>
public static GameController instance;

/// <summary>
/// When set before this object starts, Start opens the ascension screen instead of the intro or
/// universe view, then clears the flag so it applies to one load only.
/// </summary>
public static bool showAscentionOnLoad;

public const string PrefKey_TreeZoom = "zoomtree";
static string PrefKey_Quality = "quality";
/// <summary>
/// Cached quality preference; defaults to true when nothing is saved.
/// </summary>
static bool _quality;
static bool _zoomTree;

/// <summary>
/// Preferences are read and applied first, both defaulting to on. Fog is switched off for the whole
/// scene here.
/// </summary>
void Awake ()
{
	_quality = PlayerPrefsUtil.readBoolPref (PrefKey_Quality, true);
	_zoomTree = PlayerPrefsUtil.readBoolPref (PrefKey_TreeZoom, true);
	SetTreeZoom (_zoomTree);
	RenderSettings.fog = false;
	GraphicQuality (_quality);
	Calculator calculator = PerfectSingleton<Calculator>.instance;
	STORE_ACTIVE = false;

	ItemDefs.init ();
	ItemDefs.InitDefs ();
	PerfectSingleton<Calculator>.instance.Setup ();
	SaveSystem.Instance.InitSave ();
	LeanTween.init();
	// Stops the device screen from dimming while the game runs.
	Screen.sleepTimeout = SleepTimeout.NeverSleep;
	// The static instance is published only after all setup above has finished.
	instance = this;

}

/// <summary>
/// Saves the choice and applies it at once: on means vsync every frame with a 60 fps target, off
/// means vsync disabled and a 30 fps target.
/// </summary>
public static void GraphicQuality(bool val)
{
	_quality = val ;
	PlayerPrefsUtil.writeBoolPref (PrefKey_Quality, _quality);
	if (_quality)
	{
		QualitySettings.vSyncCount = 1;
		Application.targetFrameRate = 60;
	}
	else
	{
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
	}
}

void FirstRun()
{
ShowIntro();
		Analytics.getSingleton ().LogNewGame ();
}

/// <summary>
/// Start takes one of three paths: ascension screen, first-run intro, or a normal load that fades a
/// black overlay out while the universe view and music start. Each path ends with updates on and
/// time scale 1.
/// </summary>
void Start()
{
	InitStoreView ();
	menuTechTree = btnTechTree.gameObject;
	menuUniverse = btnUniverse.gameObject;
	menuLife = btnUpgrade.gameObject;

	Analytics.getSingleton ();
if (showAscentionOnLoad)
{
uiAscention.SetActive(true);
	welcome.gameObject.SetActive(false);
	vignetteWhite.gameObject.SetActive(true);
	vignetteBlack.gameObject.SetActive(false);
	ShowGodsApprentice();
	timeManager.ResetIdleTimer();
	showAscentionOnLoad =false;
}
else
{
	uiAscention.SetActive(false);
	welcome.gameObject.SetActive(false);
vignetteWhite.gameObject.SetActive(false);
vignetteBlack.gameObject.SetActive(true);

	// The FirstRun key is written only after FirstRun() has shown the intro, so later launches
	// take the normal branch.
	if (PlayerPrefs.GetInt("FirstRun", 0) == 0)
	{
		FirstRun();
		PlayerPrefs.SetInt("FirstRun", 1);
		SaveSystem.Instance.timeManager.hasOfferedDouble = true;
	}
	else
	{
		ShowUniverse ();
		black.gameObject.SetActive(true);
		// The overlay fades to transparent over 2 s and is disabled in the completion callback, so
		// it stops covering the UI afterwards.
		LeanTween.alpha(black.rectTransform, 0f, 2.0f).setOnComplete(delegate { black.gameObject.SetActive(false); });
		AudioController.getSingleton ().StartMainBackgroundMusic ();
	}
	// Only the normal and first-run paths highlight the universe button here, with a click sound.
	SetActiveMenuItem(btnUniverse.gameObject, true);
		
}
	updating = true;
	Time.timeScale = 1.0f;

}

	/// <summary>
	/// Builds both store panels once, hides every store view and dims both panel buttons so the
	/// store starts closed. The OnNeedRefresh handler is removed in OnDestroy, not OnDisable, so it
	/// stays bound while the object is disabled.
	/// </summary>
	void InitStoreView()
	{
		SetMenuLife ();
		SetMenuCiv ();
		UpgradeView.SetActive (false);
		UpgradeCivView.SetActive (false);
		UpgradeAchievements.SetActive (false);
		setButtonDeactive (btnMenuCiv.gameObject);
		setButtonDeactive (btnMenuLife.gameObject);
		Calculator.OnNeedRefresh += RefreshStore;
	}

	void DistroyAllChildren(GameObject go)
	{
		// Unity's Destroy takes effect at the end of the frame, so the child list does not change
		// while this loop runs.
		foreach (Transform child in go.transform)
		{
			Destroy(child.gameObject);
		}
	}

	/// <summary>
	/// Tiles that FixedUpdate activates or deactivates by their viewport position.
	/// </summary>
	public List<BaseTile> tiles;
	/// <summary>
	/// Every store entry built by SetMenuLife and SetMenuCiv; RefreshStore updates all of them.
	/// </summary>
	public List<UIEvolutionItem> uiEvoItems;

	/// <summary>
	/// reg and reg2 are the objects CanvesRefresh toggles.
	/// </summary>
	public GameObject reg;
	public GameObject reg2;



	/// <summary>
	/// Fills the Life store: first the listed milestone items under UpgradeContectGo, in the order
	/// ItemInfo.items yields them rather than the order of the case labels, then every RESEARCH
	/// item as a tile under AvailableUpgradeContentGo that hides once owned.
	/// </summary>
	void SetMenuLife()
	{
		foreach (var item in ItemInfo.items)
		{
			switch (item.Key)
			{
			case "item_amino_acid":
			case "item_dna":
			case "item_prokaryotic_cell":
			case "item_eukayoitc_cell":
			case "item_sponge":
			case "item_jelly_fish":
			case "item_flat_worm":
			case "item_fish":
			case "item_lizard":
			case "item_mammal":
			case "item_monkey":
			case "item_humen":
			case "i_cyborg":
			case "i_super_human":
			case "i_extraterrest_human":
					if (item.Key != "item_error")
					{
						var go = Instantiate(prefabUIEvolutionItem, UpgradeContectGo.transform) as GameObject;
						UIEvolutionItem uiev = go.GetComponent<UIEvolutionItem>();
						uiev.Init(item.Value.type);
						uiEvoItems.Add(uiev);
					}
				break;
			}
		}



		foreach (var item in ItemInfo.items)
		{
			if (item.Key != "item_error")
			{
				if (item.Value.category == CategoryType.RESEARCH)
				{
					var go = Instantiate(prefabTileItem, AvailableUpgradeContentGo.transform) as GameObject;
					UIEvolutionItem uiev = go.GetComponent<UIEvolutionItem>();
					uiev.hideIfOwned = true;
					uiev.Init(item.Value.type);
					uiEvoItems.Add(uiev);
				}
			}
		}
	}

	#region toggle
	/// <summary>
	/// Which store panel is open; None means both are closed.
	/// </summary>
	enum PanelState
	{
		Life,
		Civ,
		None
	}

	PanelState panelState = PanelState.None;

	/// <summary>
	/// Dims a panel button: dark translucent background and slightly transparent white icon.
	/// GetComponentInChildren also checks the object itself, so the background is the first Image
	/// found on or below the button; the button needs a child named icon.
	/// </summary>
	void setButtonDeactive(GameObject go)
	{
		var image = go.GetComponentInChildren<Image>();
		image.color = new Color(0f,0f,0f,0.7f);

		Transform iconChange = go.transform.Find("icon");
		Image imageChange = iconChange.GetComponent<Image>();
		if (imageChange)
		{
			imageChange.color = new Color(1f, 1f, 1f, 0.7f);
		}
	}

	/// <summary>
	/// Highlighted look, the reverse of setButtonDeactive: light background and opaque black icon.
	/// </summary>
	void setButtonActive(GameObject go)
	{
		var image = go.GetComponentInChildren<Image>();
		image.color = new Color(1f,1f,1f,0.8f);

		Transform iconChange = go.transform.Find("icon");
		Image imageChange = iconChange.GetComponent<Image>();
		if (imageChange)
		{
			imageChange.color = new Color(0f, 0f, 0f, 1f);
		}
	}

	/// <summary>
	/// Pressing while Civ is open closes the store. Otherwise Civ opens, replacing Life if that was
	/// open, and only the Civ button stays highlighted. STORE_ACTIVE and panelState are set before
	/// ShowHideUpgrades because it reads both.
	/// </summary>
	void SetCivPanel()
	{
		if (panelState == PanelState.Civ)
		{
			STORE_ACTIVE = false;
			panelState = PanelState.None;
			setButtonDeactive(btnMenuCiv.gameObject);
			ShowHideUpgrades();
		}
		else
		{
			STORE_ACTIVE = true;
			panelState = PanelState.None;
			panelState = PanelState.Civ;
			ShowHideUpgrades();
			setButtonActive(btnMenuCiv.gameObject);
			setButtonDeactive(btnMenuLife.gameObject);
		}
	}

	/// <summary>
	/// Same toggle as SetCivPanel with the roles of Life and Civ swapped.
	/// </summary>
	void SetLifePanel()
	{
		if (panelState == PanelState.Life)
		{
			STORE_ACTIVE = false;
			panelState = PanelState.None;
			setButtonDeactive (btnMenuLife.gameObject);
			ShowHideUpgrades ();
		}
		else
		{
			STORE_ACTIVE = true;
			panelState = PanelState.Life;
			ShowHideUpgrades();
			setButtonActive(btnMenuLife.gameObject);
			setButtonDeactive (btnMenuCiv.gameObject);
		}
		// Any press, opening or closing, marks the store tutorial achievement complete.
		Achievement_tut_store.complete = true;
	}

	/// <summary>
	/// Mirror of SetMenuLife for the Civ store: the listed tech and mission items go under
	/// UpgradeContectTechGo, and RESEARCH_TECH items become tiles under
	/// AvailableUpgradeContentTechGo.
	/// </summary>
	void SetMenuCiv()
	{
		foreach (var item in ItemInfo.items)
		{
			switch (item.Key)
			{
			case "tech_survival":
			case "tech_production":
			case "tech_warfare":
			case "tech_culture":
			case "tech_empire":
			case "tech_mass_production":
			case "tech_mass_media":
			case "tech_scientific_rev":
			case "tech_emergent_technoligy":
			case "tech_economy":
			case "tech_information_technoligy":
			case "tech_singularity":
			case "t_android":
			case "i_sentient_android":
			case "t_mars_colony":
			case "t_von_neumann":
			case "m_rover":
			case "m_human_expedition":
			case "m_settlement":
			case "m_martian_factory":
			case "m_first_city":
				if (item.Key != "item_error")
				{
					var go = Instantiate(prefabUIEvolutionItem, UpgradeContectTechGo.transform) as GameObject;
					UIEvolutionItem uiev = go.GetComponent<UIEvolutionItem>();
					uiev.Init(item.Value.type);
					uiEvoItems.Add(uiev);
				}
				break;
			}
		}

		foreach (var item in ItemInfo.items)
		{
			if (item.Key != "item_error")
			{
				if (item.Value.category == CategoryType.RESEARCH_TECH)
				{
					var go = Instantiate(prefabTileItem, AvailableUpgradeContentTechGo.transform) as GameObject;
					UIEvolutionItem uiev = go.GetComponent<UIEvolutionItem>();
					uiev.hideIfOwned = true;
					uiev.Init(item.Value.type);
					uiEvoItems.Add(uiev);
				}
			}
		}
	}

	/// <summary>
	/// Called only while the store is open, so any state other than Life, None included, shows the
	/// Civ view.
	/// </summary>
	void SwapPanel()
	{
		if (panelState == PanelState.Life)
		{
			UpgradeView.SetActive(true);
			UpgradeCivView.SetActive(false);
		}
		else
		{
			UpgradeView.SetActive(false);
			UpgradeCivView.SetActive(true);
		}
		CanvesRefresh ();
	}

	#endregion

	/// <summary>
	/// Turns reg and reg2 on, off after 0.03 s, then on again 0.03 s later, so both end active
	/// about 0.06 s after the call.
	/// </summary>
	public void CanvesRefresh()
	{
		reg.SetActive (true);
		reg2.SetActive (true);

		LeanTween.delayedCall (0.03f, delegate() {
			reg.SetActive (false);
			reg2.SetActive (false);
			LeanTween.delayedCall (0.03f, delegate() {
				reg.SetActive (true);
				reg2.SetActive (true);
			});

		});
	}

	public void LanguageChange()
	{
		
		Calculator.CallOnUpdate ();

	}
	/// <summary>
	/// Applies the current STORE_ACTIVE: false hides both views, true shows the panel picked by
	/// panelState and asks the calculator to update. Then the camera handler is told and the
	/// upgrade button turns white when closed or gray when open. Panel buttons change the state
	/// first; the upgrade button calls this directly, so it reapplies the state it finds.
	/// </summary>
	public void ShowHideUpgrades()
	{
		AudioController.getSingleton ().PlaySFX (SoundClipId.SFX_STONE_BTN);
		if (STORE_ACTIVE == false)
		{
			UpgradeView.SetActive (false);
			UpgradeCivView.SetActive (false);
			STORE_ACTIVE = false;
		}
		else
		{
			SwapPanel ();
			Calculator.CallOnUpdate ();

		}
		cameraHandler.SetStoreState ();
		if (STORE_ACTIVE == false)
		{
			menuLife.GetComponentInChildren<Image>().color = Color.white;
		}
		else
		{
			menuLife.GetComponentInChildren<Image>().color = Color.gray;
		}
		// Makes pending canvas layout updates complete in this frame.
		Canvas.ForceUpdateCanvases();
	}

	public void ShowHideMap()
	{
		SetActiveMenuItem(menuCulture);
	}
	public void ShowTechTreeBtnPass()
	{
		AudioController.getSingleton ().PlaySFX (SoundClipId.SFX_STONE_BTN);
		ShowTechTree ();
	}
	/// <summary>
	/// The T and 2 keys reach this directly and play no click sound; the tree button goes through
	/// ShowTechTreeBtnPass, which does.
	/// </summary>
	public void ShowTechTree()
	{

		cameraHandler.PlaceCamOnNextEvo ();
		SetActiveMenuItem (btnTechTree.gameObject);
	}
	/// <summary>
	/// When the camera returns a next tree tech, two layered click sounds play and the item is
	/// broadcast; when it returns null nothing happens.
	/// </summary>
	public void ShowCivTree()
	{
		ItemInfo item = cameraHandler.GotoNextTreeTech ();
		if (item != null)
		{
			AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK,0.4f,1,0);
		AudioController.getSingleton().PlaySFX(SoundClipId.SFX_TILE_ACTIVE,0.2f,1,0);
			OnNewItemInfo(item);
		}

	}
	/// <summary>
	/// Dims the universe, zoo and tech-tree buttons, then highlights the button on go if it carries
	/// a UIButtonBase.
	/// </summary>
	void SetActiveMenuItem(GameObject go = null, bool playSound = false)
	{
		if (playSound)
		{
			AudioController.getSingleton().PlaySFX (SoundClipId.SFX_STONE_BTN);
		}
		SetActiveButton(btnUniverse, false);
		SetActiveButton(btnShowZoo, false);
		SetActiveButton(btnTechTree, false);
		var btn = go.GetComponent<UIButtonBase>();
		if (btn)
		{
			SetActiveButton(btn, true);
		}
	}
	/// <summary>
	/// Unlike setButtonActive, this reads the Image on the button object itself rather than the
	/// first in its hierarchy, and it also needs a child named icon.
	/// </summary>
	void SetActiveButton(UIButtonBase activeBtn, bool active = false)
	{
		Color btnImageColor, icoBtnColor;
		if (active == false)
		{
			btnImageColor = new Color(0f, 0f, 0f, 0.7f);
			icoBtnColor = new Color(1.0f,1.0f, 1.0f,0.8f);

		}
		else
		{
			btnImageColor = new Color (1f, 1f, 1f, 0.8f);
			icoBtnColor = new Color (0f, 0f, 0f, 0.7f);
		}
		var image =  activeBtn.gameObject.GetComponent<Image>();
		image.color = ( btnImageColor);


		Transform goIco = activeBtn.gameObject.transform.Find("icon");

		Image imageIco =  goIco.gameObject.GetComponent<Image>();
		imageIco.color = icoBtnColor;
	}

	/// <summary>
	/// The reward amount returned by CalTapEvolutionValue is discarded; only the bank and the
	/// counters change.
	/// </summary>
	public void tapForEvolution()
	{
		CalTapEvolutionValue();

	}

	public void Update()
	{
		KeyCommands();
	}


	public void ChangeLanguage()
	{
		RefreshStore ();
	}
	/// <summary>
	/// The optional item parameter lets this subscribe to Calculator.OnNeedRefresh and is not used.
	/// Read-only totals are recalculated first, then every store entry redraws.
	/// </summary>
	public void RefreshStore(ItemInfo item = null)
	{
		PerfectSingleton<Calculator>.instance.RefreshCalculatorSystemReadOnly();
		foreach (UIEvolutionItem i in uiEvoItems)
		{
			i.UpdateView ();
		}
	}

	/// <summary>
	/// Viewport coordinates span 0 to 1 across the screen; the test allows half a viewport of
	/// margin, so a tile at x = 1.4 stays active and one at x = 1.6 is hidden. A z above -0.5 keeps
	/// tiles slightly behind the camera.
	/// </summary>
	void HideTilesNotInView()
	{ 
		foreach (var item in tiles)
		{
			Vector3 pos = cameraHandler.cam.WorldToViewportPoint(item.gameObject.transform.position);
			if (pos.z > -0.50f && pos.x  > -0.5 && pos.x  < 1.50f && pos.y  > -0.5 && pos.y  < 1.50f)
			{
				item.gameObject.SetActive(true);
			}
			else
			{
				item.gameObject.SetActive(false);
			}
			
		}

	}

	public void FixedUpdate()
	{ 
		// Culling starts only after more than 10 s of real time since startup.
		if (Time.realtimeSinceStartup > 10.0f)
		{ 
			HideTilesNotInView();				
		}


		// With a 0.02 s fixed step the total passes 1 after about fifty steps; resetting to 0
		// drops the overshoot, so each window runs slightly over a second.
		timeDelta += Time.fixedDeltaTime;
		if (timeDelta > 1)
		{
			curTapValuePerSec = clickValuePerSec;
			clickValuePerSec.a = 0;
			clickValuePerSec.b = 0;
			clickValuePerSec.c = 0;
			clickValuePerSec.d = 0;
			timeDelta = 0;
		
		}
	

	}

	private void KeyCommands()
	{
		if (Input.GetKeyDown(KeyCode.T)|| Input.GetKeyDown(KeyCode.Alpha2))
		{
			ShowTechTree();
		}
		if (Input.GetKeyDown(KeyCode.U)|| Input.GetKeyDown(KeyCode.Alpha1))
		{
			ShowUniverse();
		}
		if (Input.GetKeyDown(KeyCode.L)|| Input.GetKeyDown(KeyCode.Alpha3))
		{
			ShowZoo();
		}

		if (Input.GetKeyDown(KeyCode.Q))
		{
			SetLifePanel();
		}

		if (Input.GetKeyDown(KeyCode.Escape))
		{
			ShowExitGame();
		}

		if (Input.GetKeyDown(KeyCode.I))
		{
			ShowIntro();
		}
	}

	/// <summary>
	/// The open exit prompt, or null; ShowExitGame opens a new one only while this is null.
	/// </summary>
	UIDecisionPanel view;

	/// <summary>
	/// Builds a localized bold double-size title above the message and shows a decision panel with
	/// dismiss and exit buttons. Background touches also dismiss it, and RemoveView clears the
	/// reference so the next Escape can open a fresh prompt.
	/// </summary>
	private void ShowExitGame()
	{
		if(view == null)
		{
			string msg = "<b><size=200%>" + LocalizationManager.GetTranslation("w_exit_game") + "</size>\n" + LocalizationManager.GetTranslation("w_exit_msg") + "\n\n";
			view = UIToolTip.ShowDecision(msg
				, "sprites/goodbye",  LocalizationManager.GetTranslation("w_no"), Constants.COLOR_BTN_DISMISS, LocalizationManager.GetTranslation("w_exit"), Constants.COLOR_BTN_WARNING);
			view.btnConfirm.onButtonDown += ExitGame;
			view.dismissOnBackgroundTouch = true;
			view.OnDismiss += RemoveView;
		}
	}

	/// <summary>
	/// Unsubscribes and clears the reference, so a closed prompt is not reused.
	/// </summary>
	private void RemoveView()
	{
		if(view)
		{
			view.OnDismiss -= RemoveView;
			view = null;
		}
	}

	private void ExitGame()
	{
		if(view)
		{
			view.btnConfirm.onButtonDown -= ExitGame;
			view = null;
		}
		Application.Quit();
	}



	/// <summary>
	/// Starts at 1 × DEBUG_TIME_SCALE. For each purchased item's production effects,
	/// effect_idea_tap multiplies a running factor by 1 + production, effect_idea_tap_precent adds
	/// that share of the b part of CalculateAddedIncome(1), and effect_idea_offer adds production.
	/// Additions come before the factor. Example at scale 1: tap 0.5 and offer 2 give (1 + 2) × 1.5
	/// = 4.5; two tap effects of 0.5 compound to 2.25.
	/// </summary>
	public static double CalTapIdeaValue()
	{
		double tapValue = 1 * Constants.DEBUG_TIME_SCALE;
		double tapMultiplier = 1.0;



		foreach (var item in ItemInfo.items)
		{
			if (item.Value.purchased)
			{
				if (item.Value.effects != null)
				{
					foreach (var ef in item.Value.effects)
					{
						if (ef is EffectProduction)
						{
							EffectProduction ep = (ef) as EffectProduction;
							if (ep.id == "effect_idea_tap")
							{
								tapMultiplier = tapMultiplier * (1 + ep.production);
							}
							else if (ep.id == "effect_idea_tap_precent")
							{
								tapValue = tapValue + PerfectSingleton<Calculator>.instance.CalculateAddedIncome(1).b * ep.production;
							}
							else if (ep.id == "effect_idea_offer")
							{
								tapValue = tapValue + ep.production;
							}
						}
					}
				}
			}
		}
		tapValue = tapValue * tapMultiplier;
		Cry cry = new Cry(0, tapValue, 0, 0);

		//turbo band
		if (ShootingStarController.isClickBoosted)
		{
			// The boost multiplies the finished reward by 30 after all effects, so 4.5 becomes
			// 135.
			cry = cry * 30;
		}
		// The reward goes into the per-second sum, the tap counter and the bank; only the b part
		// is returned.
		GameController.clickValuePerSec += cry;
		GameController.TapCount++;
		PerfectSingleton<Calculator>.instance.bank += cry;
		return cry.b;
	}

	/// <summary>
	/// Same calculation as CalTapIdeaValue using the evo effect ids and the a part of the added
	/// income; the reward sits in a and a is returned.
	/// </summary>
	public static double CalTapEvolutionValue()
	{
		double tapValue = 1 * Constants.DEBUG_TIME_SCALE;
		double tapMultiplier = 1.0;
		foreach (var item in ItemInfo.items)
		{
			if (item.Value.purchased)
			{
				if (item.Value.effects != null)
				{
					foreach (var ef in item.Value.effects)
					{
						if (ef is EffectProduction)
						{
							EffectProduction ep = (ef) as EffectProduction;
							if (ep.id == "effect_evo_tap")
							{
								tapMultiplier = tapMultiplier * (1 + ep.production);
							}
							else if (ep.id == "effect_evo_tap_precent")
							{
								tapValue = tapValue + PerfectSingleton<Calculator>.instance.CalculateAddedIncome(1).a * ep.production;
							}
							else if (ep.id == "effect_evo_offer")
							{
								tapValue = tapValue + ep.production;
							}
						}
					}
				}
			}
		}
		tapValue = tapValue * tapMultiplier;
		Cry cry = new Cry(tapValue, 0, 0, 0);

		//turbo band
		if (ShootingStarController.isClickBoosted)
		{
			cry = cry * 30;
		}
		PerfectSingleton<Calculator>.instance.bank += cry;
		GameController.clickValuePerSec += cry;
		GameController.TapCount++;
		return cry.a;
	}

	/// <summary>
	/// Shows the welcome sequence under the white vignette, stops background music and starts intro
	/// music after 3 s, then centers on the intro view. SetTreeZoom(true) also saves the
	/// preference, replacing a saved zoomed-out choice.
	/// </summary>
	public void ShowIntro()
	{
		GameController.instance.welcome.gameObject.SetActive(true);
		welcome.StartWelcome();
		vignetteWhite.gameObject.SetActive(true);
		vignetteBlack.gameObject.SetActive(false);
		AudioController.getSingleton ().PlaySFX (SoundClipId.SFX_COMPUTER_ON);
		AudioController.getSingleton ().StopBG ();
		LeanTween.delayedCall(3f, delegate() {
			AudioController.getSingleton ().StartIntroMusic ();
		});
		cameraHandler.CenterOnView (CameraView.INTRO);
		SetTreeZoom (true);
	}
	/// <summary>
	/// If the reality machine achievement exists the HUD is hidden, and it fades back in over 2 s
	/// after a 3 s delay only when that achievement is unlocked.
	/// </summary>
	public void ShowGodsApprentice()
	{
		AudioController.getSingleton ().PlaySFX (SoundClipId.SFX_COMPUTER_ON);
		AudioController.getSingleton ().StopBG ();
		LeanTween.delayedCall(3f, delegate() {
			AudioController.getSingleton ().PlayBGSoundClip(SoundClipId.MUS_BACKGROUND_6,1f,true,0);
		});
		cameraHandler.CenterOnView (CameraView.ASCENSION);
		SetTreeZoom (true);
		Achievement achie = Achievement.findAchievement ("achievement_reality_machine");
		if (achie != null)
		{
			Singleton<CanvasController>.instance.HideHud ();
			if (achie.isAchievementUnlocked ())
			{
				LeanTween.delayedCall (3f, (delegate() {
					Singleton<CanvasController>.instance.fadeInHud (2f);
				}));
			}
		}
	}

	/// <summary>
	/// Leaves the ascension screen, restores the black vignette, returns to the universe view and
	/// logs the restart.
	/// </summary>
	public void RebootUniverse()
	{
		uiAscention.SetActive(false);
		vignetteWhite.gameObject.SetActive(false);
		vignetteBlack.gameObject.SetActive(true);
		ShowUniverse();
		Analytics.getSingleton().LogGameRestartPrestigeLevel();
	}
	public void ShowUniverse()
	{
		cameraHandler.CenterOnEarthView();
		SetActiveMenuItem(btnUniverse.gameObject, true);
	}

	public void ShowUniverseNoSound()
	{
		cameraHandler.CenterOnEarthView();
		SetActiveMenuItem(btnUniverse.gameObject, false);
	}

	/// <summary>
	/// Each garden button stores its view in saveZooView so the zoo button and the L or 3 key
	/// return to the last garden visited.
	/// </summary>
	public void ShowGarden()
	{
		AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK,0.5f,1,0f);
		saveZooView = CameraView.GARDEN_MICRO;
		cameraHandler.CenterOnView (saveZooView);

	}

	public void ShowGardenOcean()
	{
		AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK,0.5f,1,0f);
		saveZooView = CameraView.GARDEN_OCEAN;
		cameraHandler.CenterOnView (saveZooView);

	}
	public void ShowGardenLand()
	{
		AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK,0.5f,1,0f);
		saveZooView = CameraView.GARDEN_LAND;
		cameraHandler.CenterOnView (saveZooView);
	}

	public void ShowGardenMan()
	{
		saveZooView = CameraView.GARDEN_MAN;
		AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK,0.5f,1,0f);
		cameraHandler.CenterOnView (saveZooView);
	}
	public void ShowGardenMiddle()
	{
		AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK,0.5f,1,0f);
		saveZooView = CameraView.GARDEN_MIDDLE;
		cameraHandler.CenterOnView (saveZooView);
	}

	public void ShowGardenAtom()
	{
		AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK,0.5f,1,0f);
		saveZooView = CameraView.GARDEN_ATOMIC;
		cameraHandler.CenterOnView (saveZooView);
	}

	/// <summary>
	/// The solar view is also stored, so ShowZoo can return to it.
	/// </summary>
	public void ShowSolarView()
	{
		AudioController.getSingleton().PlaySFX(SoundClipId.SFX_BUTTON_CLICK,0.5f,1,0f);
		saveZooView = CameraView.SOLAR;
		cameraHandler.CenterOnView (CameraView.SOLAR);
	}

	/// <summary>
	/// Does not update saveZooView, so ShowZoo returns to the previous garden afterwards.
	/// </summary>
	public void ShowGardenSingularity()
	{
		cameraHandler.CenterOnView (CameraView.GARDEN_SINGULARITY);
	}

	/// <summary>
	/// Returns to the last stored view, GARDEN_MICRO until another is chosen, and highlights the
	/// zoo button with a click sound.
	/// </summary>
	public void ShowZoo()
	{
		cameraHandler.CenterOnView (saveZooView);
		SetActiveZooButton();

	}

	public void SetActiveZooButton()
	{
		SetActiveMenuItem(btnShowZoo.gameObject, true);
	}

	public void SetActiveTreeButton()
	{
		SetActiveMenuItem(btnTechTree.gameObject);
	}

	public void CinemaEvent()
	{
		cinema.GlitchEffect ();
	}

	public void MinorEvent()
	{
		cinema.MinorEffect ();
	}

	CameraView saveZooView = CameraView.GARDEN_MICRO;

	private void EventItemBought(ItemInfo item)
	{
		CanvesRefresh ();
	}

	public static bool getQuality()
	{
		return _quality;
	}

	/// <summary>
	/// Applies the zoomed-in or zoomed-out tree field of view to Camera.main at once and saves the
	/// choice; Camera.main must exist when Awake calls this.
	/// </summary>
	public static void SetTreeZoom(bool zoomTree)
	{
		if(zoomTree)
			CameraHandler.fieldOfViewTreeSaved = CameraHandler.treeCamZoom;
		else
			CameraHandler.fieldOfViewTreeSaved = CameraHandler.treeCamZoomOut;
		Camera.main.fieldOfView = CameraHandler.fieldOfViewTreeSaved;
		PlayerPrefsUtil.writeBoolPref(PrefKey_TreeZoom, zoomTree);
	}

	/// <summary>
	/// Each binding here has a matching removal in OnDisable, so a new binding must be added to
	/// both methods.
	/// </summary>
	void OnEnable()
	{
		btnUpgrade.onButtonDown += ShowHideUpgrades;
		btnUniverse.onButtonDown += ShowUniverse;
		btnTechTree.onButtonDown += ShowTechTreeBtnPass;
		btnCivTreeAlt.onButtonDown += ShowCivTree;
		btnShowZoo.onButtonDown += ShowZoo;
		btnGarden.onButtonDown += ShowGarden;
		btnGardenOcean.onButtonDown += ShowGardenOcean;
		btnGardenLand.onButtonDown += ShowGardenLand;
		btnGardenMan.onButtonDown += ShowGardenMan;
		btnGardenMiddle.onButtonDown += ShowGardenMiddle;
		btnGardenAtom.onButtonDown += ShowGardenAtom;
		btnMenuCiv.onButtonDown += SetCivPanel;
		btnMenuLife.onButtonDown += SetLifePanel;
		Calculator.OnItemBought += EventItemBought;
		btnShowSolar.onButtonDown += ShowSolarView;
	}


	void OnDisable()
	{
		btnUpgrade.onButtonDown -= ShowHideUpgrades;
		btnUniverse.onButtonDown -= ShowUniverse;
		btnTechTree.onButtonDown -= ShowTechTreeBtnPass;
		btnCivTreeAlt.onButtonDown -= ShowCivTree;
		btnShowZoo.onButtonDown -= ShowZoo;
		btnGarden.onButtonDown -= ShowGarden;
		btnGardenOcean.onButtonDown -= ShowGardenOcean;
		btnGardenLand.onButtonDown -= ShowGardenLand;
		btnGardenMan.onButtonDown -= ShowGardenMan;
		btnGardenMiddle.onButtonDown -= ShowGardenMiddle;
		btnGardenAtom.onButtonDown -= ShowGardenAtom;
		btnMenuCiv.onButtonDown -= SetCivPanel;
		btnMenuLife.onButtonDown -= SetLifePanel;
		Calculator.OnItemBought -= EventItemBought;
		btnShowSolar.onButtonDown -= ShowSolarView;
	}

	void OnDestroy()
	{
		Calculator.OnNeedRefresh -= RefreshStore;
	}



}
