// The scene "Main", continued: the ads, the life boost, the auto-tap boost and its recharge, the shooting
// star, and the gem store (the Purchaser in the scene, the CanvasBuyGems prefab it opens).
using CompleteProject;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void Boosts(Transform canvas, Transform hud, GameController gc)
    {
        Obj("ADController", null, typeof(ADController));

        // the life boost: a free first boost, then more time by a reward ad or for gems
        var lifeBoost = Ui("BtnLifeBoost", hud, typeof(Image)).At(700, 180).AddComponent<ADBoostButton>();
        lifeBoost.txtBoost = Label("label", lifeBoost.transform);
        var watch = Ui("WatchVideo", lifeBoost.transform).AddComponent<UIWatchVideo>();
        Set(watch, "bg", Ui("bg", watch.transform, typeof(Image)).GetComponent<Image>());
        Set(watch, "bgTop", Ui("bgTop", watch.transform, typeof(Image)).GetComponent<Image>());
        Set(watch, "icon", Ui("icon", watch.transform, typeof(Image), typeof(RotationAxisBoost)).GetComponent<Image>());
        watch.txtTime = Label("time", watch.transform);
        watch.green = new Color(0.2f, 0.7f, 0.2f, 1f);
        watch.greenLight = new Color(0.6f, 1f, 0.6f, 1f);
        lifeBoost.watchVideo = watch;
        var showOnBoost = lifeBoost.gameObject.AddComponent<ShowHideOnBoost>();
        showOnBoost.go = Label("BoostGlow", hud, "Life boost active").gameObject;
        showOnBoost.planetEffect = Obj("PlanetBoost", null, typeof(SpriteRenderer));
        showOnBoost.go.SetActive(false);
        showOnBoost.planetEffect.SetActive(false);

        // the auto-tap boost: its button starts it, then it cools down; the recharge skips the cool-down
        var autoTap = Ui("BtnAutoTap", hud, typeof(Image)).At(700, 80).AddComponent<BoostTimer>();
        autoTap.gameObject.AddComponent<Button>().onClick.AddListener(autoTap.TryBoost);
        autoTap.progressBar = Ui("bar", autoTap.transform, typeof(Image)).GetComponent<Image>();
        autoTap.icon = Ui("icon", autoTap.transform, typeof(Image));
        autoTap.text = Label("time", autoTap.transform);
        Label("label", autoTap.transform, "Auto tap");
        autoTap.colActive = Color.yellow;
        autoTap.boostTime = 30;
        autoTap.coolDownTime = 120;
        var tapper = Obj("AutoTapper", null).At(0, -2).AddComponent<AutoTapper>();
        tapper.type = AutoTapper.ClickerType.Evolution;
        tapper.boostTimer = autoTap;
        var recharge = Ui("BtnRecharge", hud, typeof(Image), typeof(CanvasGroup)).At(700, -20).AddComponent<BoostRecharge>();
        recharge.gameObject.AddComponent<Button>().onClick.AddListener(recharge.WouldYouLikeToRecharge);
        recharge.icon = Ui("icon", recharge.transform, typeof(Image)).GetComponent<Image>();
        recharge.cg = recharge.GetComponent<CanvasGroup>();
        recharge.boostTimers = new[] { autoTap };
        Label("label", recharge.transform, "Recharge");

        // the shooting star crosses the top of the screen; the display counts its boost down
        var stars = Ui("ShootingStarController", hud).At(0, 380).AddComponent<ShootingStarController>();
        stars.star = Label("ShootingStar", stars.transform, "Shooting star").gameObject.At(-900, 100);
        stars.star.AddComponent<Image>();
        var boostDisplay = Ui("TapBoost", hud).At(0, 180).AddComponent<UIBoostDisplay>();
        boostDisplay.txt = boostDisplay.gameObject.AddComponent<TextMeshProUGUI>();
        boostDisplay.txt.enabled = false;

        // the gem store
        var purchaser = Obj("Purchaser", null).AddComponent<Purchaser>();
        purchaser.btnShowPanel = MenuButton("BtnGemStore", hud, "Gems").gameObject.At(-700, 240).GetComponent<UIButtonBase>();
        Resources.AddPrefab("CanvasBuyGems", BuyGems);
    }

    /// The gem store panel: a button for each pack (the Purchaser buys it) and a close button.
    static GameObject BuyGems()
    {
        GameObject root = Ui("CanvasBuyGems", null, typeof(Canvas), typeof(Image));
        var panel = root.AddComponent<BugPurchasePanel>();
        Label("title", root.transform, "Gem store").gameObject.At(0, 300);
        panel.bugCountText = Ui("BugCount", root.transform).AddComponent<Text>();
        panel.IAPDebugPanel = Ui("IAPDebug", root.transform);
        panel.IAPDebugText = Ui("text", panel.IAPDebugPanel.transform).AddComponent<Text>();
        GemPack(root.transform, 50, Purchaser.kProductIDConsumable100, -450);
        GemPack(root.transform, 150, Purchaser.kProductIDConsumable300, -150);
        GemPack(root.transform, 250, Purchaser.kProductIDConsumable600, 150);
        GemPack(root.transform, 800, Purchaser.kProductIDConsumable4000, 450);
        GameObject close = Ui("CloseGemStore", root.transform, typeof(Image)).At(0, -300);
        Label("label", close.transform, "Close");
        close.AddComponent<Button>().onClick.AddListener(panel.NextButton);
        return root;
    }

    static void GemPack(Transform parent, int gems, string productId, float x)
    {
        GameObject pack = Ui("Gems" + gems, parent, typeof(Image)).At(x, 0);
        Label("label", pack.transform, gems + " gems");
        pack.AddComponent<Button>().onClick.AddListener(() => Purchaser.instance.userBuyConsumable(productId));
    }
}
