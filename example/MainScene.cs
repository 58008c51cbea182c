// The scene "Main": the universe, the gardens, the tech tree, the camera and the HUD canvas.
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Builds the whole scene, and the order matters: Extras finds the camera by its MainCamera
    /// tag, looks up TutorialTap/TapGlow under the HUD by path and reads the canvas's
    /// CanvasController. All three exist only because they are made above its call at the end. The
    /// GameController made here is handed to Boosts, Views and Extras, which fill in the rest of
    /// it.
    /// </summary>
    static void BuildMain()
    {
        // the places the camera shows, found by tag
        GameObject earth = Obj("Earth", null).At(0, 0);
        earth.tag = "Earth";
        // The Moon is a child of the Earth, so its place (0.3, 0.1) is relative to the Earth and
        // it moves with it.
        Label("label", Obj("Moon", earth.transform, typeof(ShowMoon)).At(0.3f, 0.1f).transform, "Moon");
        Tagged("Intro", 0, 300);
        Tagged("Ascension", 0, 600);
        // The gardens lie in a row on y 0, 100 apart from x 1000 to 1500; the ocean, micro and
        // middle gardens get fog, and the land, man and atom gardens don't.
        Garden("Garden", 1000, true);
        Garden("GardenOcean", 1100, true);
        Garden("GardenLand", 1200, false);
        Garden("GardenMan", 1300, false);
        Garden("GardenMiddle", 1400, true);
        Garden("GardenAtom", 1500, false);
        // The singularity uses Tagged rather than Garden, so it is the only place at x 1600 and it
        // has no LightData child.
        Tagged("GardenSingularity", 1600, 0);

        // the camera looks along +z at the plane of the places and tiles, from where CameraHandler leaves it
        GameObject sun = Obj("Sun", null, typeof(Light));
        GameObject camGo = Obj("Main Camera", null, typeof(Camera)).At(0, 0, -10);
        camGo.tag = "MainCamera";
        var cameraHandler = camGo.AddComponent<CameraHandler>();
        cameraHandler.cam = camGo.GetComponent<Camera>();
        // lightSun is set by reflection because it is a private field; a misspelt name fails only
        // when this line runs.
        Set(cameraHandler, "lightSun", sun.GetComponent<Light>());

        Obj("EventSystem", null, typeof(EventSystem), typeof(StandaloneInputModuleV2));

        // the canvas is in screen pixels: its children's positions are screen positions
        Transform canvas = Ui("MainCanvas", null, typeof(Canvas), typeof(CanvasScaler)).At(Screen.width / 2f, Screen.height / 2f).transform;
        GameObject hud = Ui("HUD", canvas, typeof(CanvasGroup));

        // The two tap areas sit 300 pixels either side of the centre: entropy to the left, ideas
        // to the right.
        var tapEvolution = Ui("TapEvolution", hud.transform, typeof(Image)).At(-300, 0).AddComponent<TapEmptySpace>();
        tapEvolution.type = TapEmptySpace.ClickerType.Evolution;
        var tapIdea = Ui("TapIdea", hud.transform, typeof(Image)).At(300, 0).AddComponent<TapEmptySpace>();
        tapIdea.type = TapEmptySpace.ClickerType.Idea;

        // The bank readouts stack down the left edge at x -700, 60 pixels apart: entropy at 480,
        // ideas at 420, premium at 360.
        BankView("BankEntropy", hud.transform, UIBankView.CurrenyType.EVO, 480);
        BankView("BankIdeas", hud.transform, UIBankView.CurrenyType.IDEA, 420);
        BankView("BankPremium", hud.transform, UIBankView.CurrenyType.PREMIUM, 360);

        Ui("Logo", hud.transform, typeof(UIHideLogo)).At(0, 300).AddComponent<TextMeshProUGUI>().text = "EVOLUTION";

        // the menu slides in once the first entropy is earned
        Transform menu = Ui("Menu", hud.transform).At(0, -280).transform;
        var gc = Obj("GameController", null).AddComponent<GameController>();
        gc.btnUpgrade = MenuButton("BtnUpgrade", menu, "Store");
        gc.btnUniverse = MenuButton("BtnUniverse", menu, "Universe");
        gc.btnTechTree = MenuButton("BtnTechTree", menu, "Tree");
        gc.btnCivTreeAlt = MenuButton("BtnCivTreeAlt", menu, "Next");
        gc.btnShowZoo = MenuButton("BtnZoo", menu, "Zoo");
        gc.btnShowSolar = MenuButton("BtnSolar", menu, "Solar");
        gc.btnGarden = MenuButton("BtnGarden", menu, "Micro");
        gc.btnGardenOcean = MenuButton("BtnGardenOcean", menu, "Ocean");
        gc.btnGardenLand = MenuButton("BtnGardenLand", menu, "Land");
        gc.btnGardenMan = MenuButton("BtnGardenMan", menu, "Man");
        gc.btnGardenMiddle = MenuButton("BtnGardenMiddle", menu, "Middle");
        gc.btnGardenAtom = MenuButton("BtnGardenAtom", menu, "Atom");
        gc.btnMenuLife = MenuButton("BtnMenuLife", menu, "Life");
        gc.btnMenuCiv = MenuButton("BtnMenuCiv", menu, "Civ");
        // UIMenuController is added only after all fourteen menu buttons exist under the menu.
        menu.gameObject.AddComponent<UIMenuController>();

        // the culture panel opens with the first life
        Label("CulturePanel", hud.transform, "Culture").gameObject.AddComponent<UICulturePanelUnlock>();

        var order = Ui("BtnPurchaseOrder", hud.transform).At(700, 300).AddComponent<BtnPurchaseOrder>();
        order.btn = Button<UIButtonBase>("Order", order.transform);
        order.txt = Label("text", order.transform);

        var achievementsButton = Ui("BtnAchievements", hud.transform, typeof(Image)).At(-700, 300).AddComponent<UnityEngine.UI.Button>();
        var callPanel = achievementsButton.gameObject.AddComponent<CallAchivmentPanel>();
        achievementsButton.onClick.AddListener(callPanel.ShowAchievement);
        Ui("AchievementsCount", achievementsButton.transform, typeof(TextMeshProUGUI), typeof(UIAchievementsComplete));

        // Extras finds TutorialTap/TapGlow by this exact path, so renaming either object breaks
        // that lookup.
        var tutorialTap = Ui("TutorialTap", hud.transform).AddComponent<TutorialTap>();
        tutorialTap.holder = Label("TapHint", tutorialTap.transform, "Tap to gather entropy").gameObject;
        tutorialTap.glow = Ui("TapGlow", tutorialTap.transform, typeof(Image)).gameObject;
        var tutorialBuy = Ui("TutorialBuyItem", hud.transform).AddComponent<TutorialBuyItem>();
        tutorialBuy.firstStep = Label("BuyHintFirst", tutorialBuy.transform, "Open the tree and select the Earth").gameObject;
        tutorialBuy.nextStep = Label("BuyHintNext", tutorialBuy.transform, "Buy it when you can afford it").gameObject;

        // the store panels
        gc.UpgradeView = Ui("UpgradeView", canvas, typeof(ScrollRectEx));
        gc.UpgradeContectGo = Ui("UpgradeContent", gc.UpgradeView.transform);
        gc.AvailableUpgradeContentGo = Ui("AvailableUpgradeContent", gc.UpgradeView.transform);
        gc.UpgradeCivView = Ui("UpgradeCivView", canvas, typeof(ScrollRectEx));
        gc.UpgradeContectTechGo = Ui("UpgradeTechContent", gc.UpgradeCivView.transform);
        gc.AvailableUpgradeContentTechGo = Ui("AvailableUpgradeTechContent", gc.UpgradeCivView.transform);
        gc.UpgradeAchievements = Ui("UpgradeAchievements", canvas);
        // The `as GameObject` cast gives null if the loaded asset is not a GameObject.
        // AscensionView loads the same StoreRow prefab for its rows.
        gc.prefabUIEvolutionItem = Resources.Load("host/StoreRow") as GameObject;
        gc.prefabTileItem = Resources.Load("host/ResearchRow") as GameObject;
        gc.uiEvoItems = new List<UIEvolutionItem>();
        gc.reg = Ui("Reg", canvas);
        gc.reg2 = Ui("Reg2", canvas);

        gc.vignetteWhite = Ui("VignetteWhite", canvas, typeof(Image)).GetComponent<Image>();
        gc.vignetteBlack = Ui("VignetteBlack", canvas, typeof(Image)).GetComponent<Image>();
        gc.black = Ui("Black", canvas, typeof(Image)).GetComponent<Image>();
        // The Reality Engine view is built here and handed to the GameController before the HUD's
        // prestige bar is made.
        gc.uiAscention = AscensionView(canvas);
        var prestige = Ui("Prestige", hud.transform, typeof(Image)).At(0, 480).AddComponent<UIAssention>();
        prestige.txtDisplay = Label("cubes", prestige.transform);
        prestige.bar = Ui("bar", prestige.transform, typeof(Image)).GetComponent<Image>();

        gc.cameraHandler = cameraHandler;
        gc.timeManager = Obj("TimeManager", null).AddComponent<TimeManager>();
        gc.cinema = Obj("Cinema", null).AddComponent<CinemaController>();
        // The glitch overlay and the welcome view both start hidden; other scripts show them.
        gc.cinema.glitch = Ui("Glitch", canvas, typeof(Image));
        gc.cinema.glitch.SetActive(false);
        gc.welcome = Ui("Welcome", canvas).AddComponent<WelcomeController>();
        gc.welcome.gameObject.SetActive(false);
        Obj("UIToolTip", canvas, typeof(UIToolTip));
        // Extras gets this component back through canvas.GetComponent to give it the photo taker,
        // so it must be added before that call.
        var canvasController = canvas.gameObject.AddComponent<CanvasController>();
        canvasController.hud = hud.GetComponent<CanvasGroup>();
        // The tree is built before Boosts, Views and Extras, so gc.tiles is filled when they run.
        gc.tiles = Tree();
        Boosts(canvas, hud.transform, gc);
        Views(canvas, hud.transform, gc);
        Extras(canvas, hud.transform, gc);
    }

    /// The Reality Engine: the level and cubes, its upgrades bought with cubes, and the two reboots.
    static GameObject AscensionView(Transform canvas)
    {
        GameObject view = Ui("AscensionView", canvas);
        var info = Ui("AscensionUI", view.transform).At(0, 450).AddComponent<AscensionUI>();
        info.txtPrestiageLvl = Label("level", info.transform);
        info.txtBank = Label("cubes", info.transform);
        Label("label", Ui("BtnRebootSimulation", view.transform, typeof(Image), typeof(AssendReset)).At(-300, -450).transform, "Reboot the simulation");
        Label("label", Ui("BtnRebootUniverse", view.transform, typeof(Image), typeof(StartUniverse)).At(300, -450).transform, "Reboot the universe");
        Transform rows = Ui("RealityEngine", view.transform).transform;
        // Each Reality Engine upgrade gets a row from the StoreRow prefab, parented under
        // RealityEngine; items whose type starts with "achievement" get none.
        foreach (ItemInfo item in Definitions(ItemInfo.CategoryType.ASCENSION))
        {
            if (!item.type.StartsWith("achievement"))
            {
                var row = Object.Instantiate(Resources.Load("host/StoreRow") as GameObject, rows).GetComponent<UIEvolutionItem>();
                row.itemType = item.type;
                // hideIfOwned is set on these rows only; the tree's tiles don't use it.
                row.hideIfOwned = true;
            }
        }
        return view;
    }

    /// <summary>
    /// The object's name and its tag are the same string, so the camera's tag lookups and Scenes'
    /// name lookups both reach it.
    /// </summary>
    static GameObject Tagged(string tag, float x, float y)
    {
        GameObject go = Obj(tag, null).At(x, y);
        go.tag = tag;
        return go;
    }

    /// <summary>
    /// Every garden gets the same fog colour; only the density changes, 0.02 with fog and 0
    /// without.
    /// </summary>
    static void Garden(string tag, float x, bool fog)
    {
        GameObject garden = Tagged(tag, x, 0);
        var light = Obj("LightData", garden.transform).AddComponent<LightData>();
        light.fog = fog;
        light.fogDesity = fog ? 0.02f : 0f;
        light.fogColor = new Color(0.1f, 0.3f, 0.5f);
    }

    static void BankView(string name, Transform parent, UIBankView.CurrenyType type, float y)
    {
        var view = Ui(name, parent).At(-700, y).AddComponent<UIBankView>();
        view.currenyType = type;
        view.holder = Ui("holder", view.transform);
        view.textBankAmount = Label("amount", view.holder.transform);
        view.textIncomePerSecond = Label("perSecond", view.holder.transform);
    }

    /// The tech tree: a tile for every life, tech and research item, in rows in definition order.
    static List<BaseTile> Tree()
    {
        // Tiles are laid in rows of 24, 0.3 apart. Tile 25 goes to x = 25 % 24 * 0.3 = 0.3 and y =
        // -(25 / 24) * 0.3 = -0.3, with integer division, so it starts the second row's second
        // column.
        var tiles = new List<BaseTile>();
        Transform tree = Obj("Tree", null).At(0, -300).transform;
        // The two line materials are made once and shared by every tile, so changing one changes
        // every tile's lines.
        var locked = new Material { name = "LineLocked" };
        var solid = new Material { name = "LineSolid" };
        foreach (ItemInfo item in Definitions(ItemInfo.CategoryType.UPGRADE, ItemInfo.CategoryType.RESEARCH, ItemInfo.CategoryType.UPGRADE_TECH, ItemInfo.CategoryType.RESEARCH_TECH))
        {
            // Each tile's index is the number of tiles added before it, so the grid place follows
            // the order that Definitions returns.
            int i = tiles.Count;
            var tile = Obj(item.type, tree, typeof(Collider2D)).At(i % 24 * 0.3f, -(i / 24) * 0.3f).AddComponent<BaseTile>();
            tile.itemId = item.type;
            Label("label", tile.transform, item.name);
            tile.matLineLocked = locked;
            tile.matLineSolid = solid;
            tiles.Add(tile);
        }
        return tiles;
    }

    /// The game's items of these categories, in definition order, as the editor knows them when the scene is laid out.
    static List<ItemInfo> Definitions(params ItemInfo.CategoryType[] categories)
    {
        // The definition table is filled fresh on each call, and ToList copies the matches out
        // before ItemInfo.Clean runs.
        ItemDefs.init();
        ItemDefs.InitDefs();
        var found = ItemInfo.items.Values.Where(item => System.Array.IndexOf(categories, item.category) >= 0).ToList();
        ItemInfo.Clean();
        return found;
    }

    /// Sets a private serialized field, as the editor does.
    static void Set(object target, string field, object value)
    {
        // The field is looked up on the target's runtime type, public or not, instance fields
        // only. An unknown name gives null from GetField, and SetValue then throws a
        // NullReferenceException.
        target.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(target, value);
    }
}
