/*
 * Drives camera views, tree navigation, the new-life garden sequence, the exit prompt and the
 * options through the running game, checking camera position, field of view, fog and the tints of
 * the view buttons. The Mouse helper sends a press with no UI under it, so the drag and the scroll
 * wheel reach the camera rather than a button.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ViewTests
{
    /// <summary>
    /// The tint the tests expect on BtnTechTree after T and on BtnZoo after L.
    /// </summary>
    static readonly Color Marked = new Color(1f, 1f, 1f, 0.8f);

    static Transform Cam
    {
        // Read on each use, so it follows whatever Camera.main is after a restart.
        get { return Camera.main.transform; }
    }

    static Color ImageOf(string name)
    {
        // Throws if the object is not active or has no Image.
        return Scenes.FindActive(name).GetComponent<Image>().color;
    }

    /// The mouse goes down on empty space (no UI under it), moves to "to" and, with the wheel turned by scroll, stays down a frame.
    static void Mouse(Vector2 from, Vector2 to, float scroll = 0)
    {
        // Press, move with scroll, and release each get their own frame, so they are handled in
        // separate updates.
        PlayerLoop.QueueInput(() => EventSystem.PointerDown(null, from));
        Host.Frames(1);
        Input.SetMouse(to, true);
        Input.Scroll(scroll);
        Host.Frames(1);
        PlayerLoop.QueueInput(EventSystem.PointerUp);
        Host.Frames(1);
    }

    [Fact]
    public void ViewsMoveTheCameraAndShowTheUiBoundToThem()
    {
        Play.Start();
        Play.Click("Continue");
        Host.Key("T");
        Assert.Equal(CameraHandler.treeCamZoom, Camera.main.fieldOfView);
        Assert.Equal(Marked, ImageOf("BtnTechTree"));
        Assert.True(Play.Shows("ViewTitle: Tech tree"));
        Assert.True(Play.Active("BtnGoToEarth") && !Play.Active("BtnGotoTree"));
        // Waits until at least 10.1 s of real time since startup, and no less than 0.1 s; a
        // process already past that point waits only the minimum. By then the earth tile is active
        // and the last tile is not.
        Host.Wait(Mathf.Max(0.1f, 10.1f - Time.realtimeSinceStartup));
        Assert.True(CameraHandler.lastInfo.lifeTile.gameObject.activeSelf);
        Assert.False(GameController.instance.tiles.Last().gameObject.activeSelf);
        Vector3 tree = Cam.position;
        // Dragging left by 100 pixels moves the camera right in x; turning the wheel without
        // moving moves it up in y.
        Mouse(new Vector2(900, 500), new Vector2(800, 500));
        Assert.True(Cam.position.x > tree.x);
        tree = Cam.position;
        Mouse(new Vector2(900, 500), new Vector2(900, 500), 1);
        Assert.True(Cam.position.y > tree.y);

        Host.Key("U");
        Assert.True(Play.Shows("ViewTitle: Universe"));
        Assert.True(Scenes.FindActive("Sun") != null && !RenderSettings.fog);
        Mouse(new Vector2(900, 500), new Vector2(900, 500), 1);
        // In the universe view the wheel narrows the field of view below 12.5.
        Assert.True(Camera.main.fieldOfView < 12.5f);
        Host.Key("Q");
        Assert.Equal(-7, Cam.position.x, 3);
        Host.Key("Q");

        Play.Click("BtnGardenOcean");
        // The ocean garden puts the camera at (1100, 0) with a field of view of 50, fog on and no
        // sun; its button turns white and BtnGarden drops to 0.3 alpha.
        Assert.Equal(new Vector2(1100, 0), (Vector2)Cam.position);
        Assert.Equal(50, Camera.main.fieldOfView);
        Assert.True(RenderSettings.fog && Scenes.FindActive("Sun") == null);
        Assert.Equal(Color.white, ImageOf("BtnGardenOcean"));
        Assert.Equal(0.3f, ImageOf("BtnGarden").a, 3);
        Host.Key("U");
        // L after U returns to the ocean garden chosen before, and BtnZoo takes the Marked tint.
        Host.Key("L");
        Assert.Equal(CameraView.GARDEN_OCEAN, CameraHandler.cameraView);
        Assert.Equal(Marked, ImageOf("BtnZoo"));
        Host.Key("I");
        Assert.Equal(CameraView.INTRO, CameraHandler.cameraView);
        Assert.True(Play.Active("Welcome"));
    }

    [Fact]
    public void TheTreeButtonsGoToTheItemsToBuyAndTheBackButtonsReturn()
    {
        Calculator calculator = Play.Start();
        Play.Click("Continue");
        Play.Click("BtnTechTree");
        // The first visit to the tree centres the camera, in x and y, on the earth tile.
        Assert.Equal("item_earth", CameraHandler.lastInfo.type);
        Assert.Equal((Vector2)CameraHandler.lastInfo.lifeTile.transform.position, (Vector2)Cam.position);

        calculator.bank = new Cry(100);
        calculator.BuyItem(ItemInfo.findItem("item_earth"));
        // With earth bought, each press of BtnCivTreeAlt moves on to the next item: first
        // Primordial Soup, then the Moon, and the camera centres on the Moon's tile.
        Play.Click("BtnCivTreeAlt");
        Assert.True(Play.Shows("ItemInfo/Name: <size=130%><b>Primordial Soup"));
        Play.Click("BtnCivTreeAlt");
        Assert.True(Play.Shows("ItemInfo/Name: <size=130%><b>Moon"));
        Vector2 moon = ItemInfo.findItem("item_moon").lifeTile.transform.position;
        Assert.Equal(moon, (Vector2)Cam.position);

        Play.Click("BtnGoToEarth");
        Assert.Equal(CameraView.EARTH, CameraHandler.cameraView);
        Play.Click("BtnGotoTree");
        Assert.Equal(CameraView.TREE, CameraHandler.cameraView);
        // Going to earth and back to the tree returns the camera to the Moon rather than to earth.
        Assert.Equal(moon, (Vector2)Cam.position);
    }

    [Fact]
    public void ANewLifeIsShownOnItsPlanetThenWandersThereAndComesBackOnReload()
    {
        string folder = Play.NewFolder();
        Calculator calculator = Play.Start(folder);
        Play.Click("Continue");
        Host.Wait(1);
        Transform zoo = GameObject.FindGameObjectWithTag("Garden").transform.Find("Zoo");
        calculator.bank = new Cry(100);
        calculator.BuyItem(ItemInfo.findItem("item_amino_acid"));
        Host.Wait(0.6f);
        // About half a second after the first buy the HUD is faded out; a second later the new
        // life has a model in the zoo, the micro garden is shown and the camera stands 5 to 10
        // units from it.
        Assert.Equal(0, Scenes.FindActive("HUD").GetComponent<CanvasGroup>().alpha);
        Host.Wait(1);
        Wander life = zoo.GetComponentInChildren<Wander>();
        Assert.NotNull(life.model);
        Assert.Equal(CameraView.GARDEN_MICRO, CameraHandler.cameraView);
        Assert.True(Play.Shows("NewLife/Name: Amino Acid"));
        Assert.InRange(Vector3.Distance(Cam.position, life.transform.position), 5, 10);

        Play.Click("NewLife");
        Host.Wait(3);
        // Dismissing the panel restores the HUD within 3 s and centres the camera on the zoo.
        Assert.Equal(1, Scenes.FindActive("HUD").GetComponent<CanvasGroup>().alpha);
        Assert.Equal((Vector2)zoo.position, (Vector2)Cam.position);
        calculator.BuyItem(ItemInfo.findItem("item_amino_acid"));
        Host.Wait(0.1f);
        // A second buy adds a second wanderer without opening the new-life panel.
        Assert.Equal(2, zoo.GetComponentsInChildren<Wander>().Length);
        Assert.False(Play.Active("NewLife"));
        Vector3 was = life.transform.localPosition;
        Host.Wait(1);
        // Within a second the first life has moved in local space.
        Assert.NotEqual(was, life.transform.localPosition);
        Play.Quit();

        Play.Start(folder);
        Host.Wait(1.1f);
        zoo = GameObject.FindGameObjectWithTag("Garden").transform.Find("Zoo");
        // After the restart both wanderers are restored in the zoo.
        Assert.Equal(2, zoo.GetComponentsInChildren<Wander>().Length);
    }

    [Fact]
    public void EscapeAsksToExitAndYesQuits()
    {
        Play.Start();
        Play.Click("Continue");
        Host.Key("Escape");
        Assert.True(Play.Shows("Exit the game?"));
        Play.Click("Dismiss");
        Assert.False(Play.Active("DecisionPanel"));
        // Dismiss closes the prompt without asking to quit; only Confirm sets quitRequested, which
        // Play.Start clears for each test.
        Assert.False(PlayerLoop.quitRequested);
        Host.Key("Escape");
        Play.Click("Confirm");
        Assert.True(PlayerLoop.quitRequested);
    }

    [Fact]
    public void OptionsToggleQualityAndTreeZoomForLaterRunsAndChangeTheLanguage()
    {
        string folder = Play.NewFolder();
        Play.Start(folder);
        Play.Click("Continue");
        Play.Click("BtnOptions");
        Play.Click("Quality");
        Assert.True(Play.Shows("High quality: Off"));
        // With high quality off, the frame rate target drops to 30.
        Assert.Equal(30, Application.targetFrameRate);
        Play.Click("TreeZoom");
        Assert.True(Play.Shows("Tree zoom: Off"));
        Text title = Scenes.FindActive("TestLocalization").GetComponent<Text>();
        title.gameObject.SetActive(false);
        title.gameObject.SetActive(true);
        // The title is blanked so that the "Evolution" checked next can only have been written by
        // the language change.
        title.text = "";
        Play.Click("Language");
        Assert.Equal("Evolution", title.text);
        Play.Click("Close");
        Assert.False(Play.Active("Options"));
        Play.Quit();

        Play.Start(folder);
        // Both options persisted, so on the next run T opens the tree at treeCamZoomOut instead of
        // treeCamZoom.
        Assert.False(GameController.getQuality());
        Host.Key("T");
        Assert.Equal(CameraHandler.treeCamZoomOut, Camera.main.fieldOfView);
    }
}
