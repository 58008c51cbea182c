// The scene "Main", continued: the UI bound to the camera's views, the buttons back to the universe and
// the tree, the life on the garden planets, the options button and the localization test text.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static readonly CameraView[] GardenViews =
    {
        CameraView.GARDEN_MICRO, CameraView.GARDEN_OCEAN, CameraView.GARDEN_LAND, CameraView.GARDEN_MAN,
        CameraView.GARDEN_MIDDLE, CameraView.GARDEN_ATOMIC, CameraView.GARDEN_SINGULARITY
    };

    static void Views(Transform canvas, Transform hud, GameController gc)
    {
        // the garden tabs are bright in their own view and dimmed elsewhere
        Bound<ActiveAnimateInView>(gc.btnGarden.gameObject, CameraView.GARDEN_MICRO);
        Bound<ActiveAnimateInView>(gc.btnGardenOcean.gameObject, CameraView.GARDEN_OCEAN);
        Bound<ActiveAnimateInView>(gc.btnGardenLand.gameObject, CameraView.GARDEN_LAND);
        Bound<ActiveAnimateInView>(gc.btnGardenMan.gameObject, CameraView.GARDEN_MAN);
        Bound<ActiveAnimateInView>(gc.btnGardenMiddle.gameObject, CameraView.GARDEN_MIDDLE);
        Bound<ActiveAnimateInView>(gc.btnGardenAtom.gameObject, CameraView.GARDEN_ATOMIC);
        Bound<ActiveAnimateInView>(gc.btnShowSolar.gameObject, CameraView.SOLAR);

        // the title of the place the camera shows
        ViewTitle(canvas, "Universe", CameraView.EARTH);
        ViewTitle(canvas, "Tech tree", CameraView.TREE);
        ViewTitle(canvas, "Solar system", CameraView.SOLAR);
        ViewTitle(canvas, "Micro world", CameraView.GARDEN_MICRO);
        ViewTitle(canvas, "Ocean", CameraView.GARDEN_OCEAN);
        ViewTitle(canvas, "Land", CameraView.GARDEN_LAND);
        ViewTitle(canvas, "Early man", CameraView.GARDEN_MAN);
        ViewTitle(canvas, "Middle ages", CameraView.GARDEN_MIDDLE);
        ViewTitle(canvas, "Atomic age", CameraView.GARDEN_ATOMIC);
        ViewTitle(canvas, "Singularity", CameraView.GARDEN_SINGULARITY);

        // the ways back: to the universe from the tree and the gardens, to the tree from the universe and the gardens
        GameObject toEarth = Ui("BtnGoToEarth", hud, typeof(Image), typeof(BtnGoToEarth)).At(700, -150);
        Label("label", toEarth.transform, "Back to the universe");
        Bound<ActiveInView>(toEarth, CameraView.TREE, CameraView.BRAIN, CameraView.SOLAR).activeView.AddRange(GardenViews);
        GameObject toTree = Ui("BtnGotoTree", hud, typeof(Image), typeof(BtnGotoTree)).At(700, -250);
        Label("label", toTree.transform, "Back to the tree");
        Bound<ActiveInView>(toTree, CameraView.EARTH, CameraView.SOLAR).activeView.AddRange(GardenViews);

        // the life bought for each garden appears on its planet and wanders there
        Resources.AddPrefab("host/Life", () => Shown(Obj("Life", null, typeof(SpriteRenderer), typeof(Wander))));
        var life = Resources.Load("host/Life") as GameObject;
        Planet("Garden", CameraView.GARDEN_MICRO, life);
        Planet("GardenOcean", CameraView.GARDEN_OCEAN, life);
        Planet("GardenLand", CameraView.GARDEN_LAND, life);
        Planet("GardenMan", CameraView.GARDEN_MAN, life, "tech_survival", "tech_production", "tech_warfare", "tech_culture");
        Planet("GardenMiddle", CameraView.GARDEN_MIDDLE, life, "tech_empire", "tech_economy", "tech_scientific_rev");
        Planet("GardenAtom", CameraView.GARDEN_ATOMIC, life, "tech_mass_production", "tech_mass_media", "tech_emergent_technoligy", "tech_information_technoligy");

        Label("label", Ui("BtnOptions", hud, typeof(Image), typeof(UIOptionsButton)).At(700, 420).transform, "Options");
        // outside the HUD: the HUD is switched off while a new life is shown, and the text stops listening when off
        Ui("TestLocalization", canvas, typeof(Text), typeof(I2.Loc.TestLocalization)).At(0, 520);
    }

    static void ViewTitle(Transform canvas, string title, CameraView view)
    {
        Bound<ActiveInView>(Label("ViewTitle", canvas, title).gameObject.At(0, 460), view);
    }

    static T Bound<T>(GameObject go, params CameraView[] views) where T : ActiveInView
    {
        T bound = go.AddComponent<T>();
        bound.activeView = new List<CameraView>(views);
        return bound;
    }

    /// The garden's zoo: its life forms' prefab, the scenery the techs switch on (off until bought) and the ground the walkers stand on.
    static void Planet(string tag, CameraView view, GameObject character, params string[] scenery)
    {
        // the scene is still being built, nothing is active yet: the garden is found among all its objects
        GameObject garden = GameObject.SceneObjects().First(go => go.tag == tag);
        var zoo = Obj("Zoo", garden.transform).AddComponent<SpawnOnPlanet>();
        zoo.view = view;
        zoo.character = character;
        zoo.holder = Obj("Holder", zoo.transform);
        foreach (string type in scenery)
        {
            Obj(type, zoo.holder.transform).SetActive(false);
        }
        zoo.groundSpawnPoints = Obj("GroundPoints", zoo.transform);
        for (int i = 0; i < 5; i++)
        {
            Obj("Point", zoo.groundSpawnPoints.transform, typeof(MeshFilter), typeof(MeshRenderer)).At(i - 2f, -2f, i % 2);
        }
    }
}
