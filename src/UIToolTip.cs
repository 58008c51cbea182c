/*
 * Builds the game's pop-up views in code under the scene object named MainCanvas, mostly through
 * static methods that can be called from anywhere. The small builders at the end (NewUi, NewText,
 * NewButton, HexColor) are shared with UIDecisionPanel. The message, decision and offer methods
 * create a UIDecisionPanel and return it for the caller to wire. The item info, achievements and
 * options views are each tracked in a static field, so opening one again first destroys the
 * previous one. The instance part only listens, while enabled, for tile clicks and new item info,
 * and shows the item info view for them.
 */
using System.Collections.Generic;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

//--The game's pop-up views: messages, decisions and offers, tap popups, the item info, the achievements and the options-->
public class UIToolTip : MonoBehaviour
{
    /// <summary>
    /// The item whose info is shown. ShowItemInfo sets it, and Deselected clears it even when no
    /// panel is open.
    /// </summary>
    public static ItemInfo activeTile;

    /// <summary>
    /// A destroyed panel tests false through Unity's object-to-bool conversion, so the checks below
    /// skip panels that are already closed.
    /// </summary>
    static GameObject itemInfoPanel;
    static GameObject achievementsPanel;
    static GameObject optionsPanel;

    static readonly Color COLOR_PANEL = new Color(0.1f, 0.1f, 0.15f, 0.95f);

    /// <summary>
    /// These instance handlers sit on static events, so unsubscribing in OnDisable stops a disabled
    /// or destroyed view from still being called.
    /// </summary>
    void OnEnable()
    {
        BaseTile.OnClicked += ShowItemInfo;
        GameController.OnNewItemInfo += ShowItemInfo;
    }

    void OnDisable()
    {
        BaseTile.OnClicked -= ShowItemInfo;
        GameController.OnNewItemInfo -= ShowItemInfo;
    }

    public static UIDecisionPanel ShowMessage(string msg, string buttonText, string iconPath)
    {
        return NewDecisionPanel(msg, iconPath, buttonText, Constants.COLOR_BTN_DISMISS, null, null, null, null, null);
    }

    public static UIDecisionPanel ShowDecision(string msg, string iconPath, string dismissText, string dismissColor, string confirmText, string confirmColor, string secondText = null, string secondColor = null)
    {
        return NewDecisionPanel(msg, iconPath, dismissText, dismissColor, confirmText, confirmColor, secondText, secondColor, null);
    }

    //--The second button, when the caller gives one, is the ad button-->
    public static UIDecisionPanel ShowOffer(string msg, string iconPath, string dismissText, string dismissColor, string confirmText, string confirmColor, string secondText, string secondColor, UIEvoAdButton.ADTYPE adType)
    {
        return NewDecisionPanel(msg, iconPath, dismissText, dismissColor, confirmText, confirmColor, secondText, secondColor, adType);
    }

    /// <summary>
    /// A null adType makes Build give the second button the plain SecondPressed handler.
    /// </summary>
    static UIDecisionPanel NewDecisionPanel(string msg, string iconPath, string dismissText, string dismissColor, string confirmText, string confirmColor, string secondText, string secondColor, UIEvoAdButton.ADTYPE? adType)
    {
        UIDecisionPanel panel = NewPanel("DecisionPanel").AddComponent<UIDecisionPanel>();
        panel.Build(msg, iconPath, dismissText, dismissColor, confirmText, confirmColor, secondText, secondColor, adType);
        return panel;
    }

    /// exact: true starts the popup exactly at position (the boost total, shown once); false scatters it a little, as taps repeat on one spot.
    /// screenPoint: true when position is a screen point (a tap, an element of the canvas); false when it is a world point (AutoTapper's), seen through the main camera.
    public static void ShowUIPopup(string text, Vector2 position, UIBankView.CurrenyType currency, bool exact = false, bool screenPoint = false)
    {
        // With no main camera, the point is used unchanged as a screen point.
        Vector3 at = position;
        if (!screenPoint && Camera.main != null)
        {
            at = Camera.main.WorldToScreenPoint(position);
        }
        if (!exact)
        {
            // Scatters the popup by up to 40 units sideways and 20 up or down, so repeated taps on
            // one spot don't stack.
            at += new Vector3(Random.Range(-40f, 40f), Random.Range(-20f, 20f), 0f);
        }

        GameObject popup = NewUi("Popup", Canvas(), Vector2.zero);
        // z is dropped, because WorldToScreenPoint puts the distance from the camera there.
        popup.transform.position = new Vector3(at.x, at.y, 0f);
        TextMeshProUGUI txt = popup.AddComponent<TextMeshProUGUI>();
        txt.text = text;
        txt.color = CurrencyColor(currency);

        // Rises 150 units while fading out over 1.2 s of unscaled time, so it still plays in a
        // paused game. The end of the fade destroys the popup.
        LeanTween.moveY(popup, at.y + 150f, 1.2f).setEaseOutQuad().setIgnoreTimeScale(true);
        LeanTween.alpha(txt.rectTransform, 0f, 1.2f).setEaseInQuad().setIgnoreTimeScale(true).setDestroyOnComplete(true);
    }

    static Color CurrencyColor(UIBankView.CurrenyType currency)
    {
        switch (currency)
        {
            case UIBankView.CurrenyType.IDEA:
                return Constants.COLOR_OF_MONEY;
            case UIBankView.CurrenyType.PREMIUM:
                return HexColor(Constants.COLOR_BTN_PRIMIUM);
            default:
                return Constants.COLOR_OF_EVO;
        }
    }

    public static void Deselected()
    {
        activeTile = null;
        if (itemInfoPanel)
        {
            Destroy(itemInfoPanel);
        }
    }

    //--The selected item's info; a new selection replaces the old-->
    void ShowItemInfo(ItemInfo item)
    {
        // Closes the previous info first, so a new selection replaces the one shown.
        Deselected();
        activeTile = item;

        itemInfoPanel = NewPanel("ItemInfo");
        itemInfoPanel.transform.localPosition = new Vector3(0f, -300f, 0f);
        Image bg = itemInfoPanel.AddComponent<Image>();
        bg.color = COLOR_PANEL;
        bg.rectTransform.sizeDelta = new Vector2(900f, 360f);

        Transform t = itemInfoPanel.transform;
        NewText("Name", t, "<size=130%><b>" + item.name + "</b></size>", new Vector2(0f, 140f));
        NewText("Description", t, item.description, new Vector2(0f, 70f));
        NewText("Explanation", t, item.explanation, new Vector2(0f, 0f));
        // Owned uses N0 grouping, so 1234 shows as 1,234 in English, while Cost goes through the
        // game's readable format.
        NewText("Owned", t, LocalizationManager.GetTranslation("w_owned") + ": " + item.owned.ToString("N0"), new Vector2(-200f, -80f));
        NewText("Cost", t, LocalizationManager.GetTranslation("w_cost") + ": " + Calculator.MakeReadableCry(item.cost), new Vector2(200f, -80f));
        // Always created, but shown only while the item is locked.
        NewText("Locked", t, LocalizationManager.GetTranslation("w_locked"), new Vector2(0f, -140f)).gameObject.SetActive(item.locked);
    }

    //--"m:ss" under an hour, "h:mm:ss" from an hour-->
    public static string FormatTimeSeconds(float seconds)
    {
        // A negative time counts as zero and fractions are dropped. 3725.9 gives 1 h 2 min 5 s, so
        // "1:02:05"; 125 gives "2:05".
        int total = seconds > 0f ? (int)seconds : 0;
        int h = total / 3600;
        int m = total % 3600 / 60;
        int s = total % 60;
        if (h > 0)
        {
            return h + ":" + m.ToString("00") + ":" + s.ToString("00");
        }
        return m + ":" + s.ToString("00");
    }

    //--After a purchase of bugs: a line of n bugs marches across the screen-->
    public static void RequestDanceLine(int n)
    {
        // The prefab is loaded on each call; an n of zero or less spawns nothing.
        GameObject prefab = Resources.Load("BugPrefab") as GameObject;
        Transform canvas = Canvas();
        float y = Screen.height * 0.5f;
        for (int i = 0; i < n; i++)
        {
            GameObject bug = Instantiate(prefab, canvas);
            bug.name = "DanceBug";
            bug.transform.position = new Vector3(-60f, y, 0f);
            // Each bug starts 60 units left of the screen at half its height and crosses to 60
            // units past the right edge in 4 s, starting 0.1 s after the one before. It is
            // destroyed on arrival. With n = 5, the last bug starts 0.4 s late and is gone after
            // 4.4 s.
            LeanTween.move(bug, new Vector3(Screen.width + 60f, y, 0f), 4f).setDelay(i * 0.1f).setIgnoreTimeScale(true).setDestroyOnComplete(true);
        }
    }

    public static void ShowAchievements()
    {
        if (achievementsPanel)
        {
            Destroy(achievementsPanel);
        }
        achievementsPanel = NewPanel("Achievements");
        Image bg = achievementsPanel.AddComponent<Image>();
        bg.color = COLOR_PANEL;
        bg.rectTransform.sizeDelta = new Vector2(Screen.width, Screen.height);

        Transform list = NewUi("List", achievementsPanel.transform, new Vector2(0f, 380f)).transform;
        int done = 0;
        int total = 0;
        // Only ACHIEVEMENT items make rows, in the dictionary's enumeration order. total also
        // serves as the row index, so rows stack 30 units apart going down.
        foreach (ItemInfo item in ItemInfo.items.Values)
        {
            if (item.category != CategoryType.ACHIEVEMENT)
            {
                continue;
            }
            // An achievement without a name is listed by its type.
            string rowName = string.IsNullOrEmpty(item.name) ? item.type : item.name;
            NewText("Row", list, (item.purchased ? "[x] " : "[ ] ") + rowName, new Vector2(0f, -30f * total));
            if (item.purchased)
            {
                done++;
            }
            total++;
        }

        NewText("Title", achievementsPanel.transform, "<size=150%><b>" + LocalizationManager.GetTranslation("w_achievements") + "</b></size>  " + done + " / " + total, new Vector2(0f, 470f));
        // The close handler captures this local, so it destroys this exact panel even after a
        // later call points achievementsPanel at a newer one.
        GameObject panel = achievementsPanel;
        UIButtonBase close = NewButton<UIButtonBase>("Close", achievementsPanel.transform, LocalizationManager.GetTranslation("w_close"), Constants.COLOR_BTN_DISMISS, new Vector2(0f, -470f));
        close.onButtonDown += () => Destroy(panel);
    }

    public static void ShowAssention()
    {
        // Does nothing before a GameController exists.
        if (GameController.instance == null)
        {
            return;
        }
        GameController.instance.uiAscention.SetActive(true);
        GameController.instance.cameraHandler.CenterOnView(CameraView.ASCENSION);
    }

    public static void ShowOptions()
    {
        if (optionsPanel)
        {
            Destroy(optionsPanel);
        }
        optionsPanel = NewPanel("Options");
        Image bg = optionsPanel.AddComponent<Image>();
        bg.color = COLOR_PANEL;
        bg.rectTransform.sizeDelta = new Vector2(700f, 700f);

        Transform t = optionsPanel.transform;
        // Texts start empty and refresh fills every label, so after a language change all of them
        // are translated again.
        TextMeshProUGUI title = NewText("Title", t, "", new Vector2(0f, 280f));
        UIButtonBase quality = NewButton<UIButtonBase>("Quality", t, "", Constants.COLOR_BTN_GOOD, new Vector2(0f, 140f));
        UIButtonBase zoom = NewButton<UIButtonBase>("TreeZoom", t, "", Constants.COLOR_BTN_GOOD, new Vector2(0f, 20f));
        UIButtonBase language = NewButton<UIButtonBase>("Language", t, "", Constants.COLOR_BTN_GOOD, new Vector2(0f, -100f));
        UIButtonBase close = NewButton<UIButtonBase>("Close", t, "", Constants.COLOR_BTN_DISMISS, new Vector2(0f, -260f));

        System.Action refresh = () =>
        {
            title.text = "<size=150%><b>" + LocalizationManager.GetTranslation("w_options") + "</b></size>";
            Label(quality).text = LocalizationManager.GetTranslation("w_quality") + ": " + OnOff(GameController.getQuality());
            // Tree zoom counts as on while the preference has never been saved.
            Label(zoom).text = LocalizationManager.GetTranslation("w_tree_zoom") + ": " + OnOff(PlayerPrefsUtil.readBoolPref(GameController.PrefKey_TreeZoom, true));
            Label(language).text = LocalizationManager.GetTranslation("w_language") + ": " + LocalizationManager.CurrentLanguage;
            Label(close).text = LocalizationManager.GetTranslation("w_close");
        };
        refresh();

        quality.onButtonDown += () =>
        {
            GameController.GraphicQuality(!GameController.getQuality());
            refresh();
        };
        zoom.onButtonDown += () =>
        {
            GameController.SetTreeZoom(!PlayerPrefsUtil.readBoolPref(GameController.PrefKey_TreeZoom, true));
            refresh();
        };
        language.onButtonDown += () =>
        {
            List<string> languages = LocalizationManager.GetAllLanguages();
            // Cycles through the languages: with three languages and the current one at index 2,
            // (2 + 1) % 3 picks index 0. If the current language is missing from the list, IndexOf
            // gives -1, so the first language is picked. The list must hold at least one language,
            // or the modulo divides by zero.
            int next = (languages.IndexOf(LocalizationManager.CurrentLanguage) + 1) % languages.Count;
            LocalizationManager.CurrentLanguage = languages[next];
            if (GameController.instance)
            {
                GameController.instance.LanguageChange();
            }
            // GameController is told directly when it exists; every other listener is reached
            // through the OnLanguageChange event.
            CustomEvents.TriggerEvent("OnLanguageChange");
            refresh();
        };
        GameObject panel = optionsPanel;
        close.onButtonDown += () => Destroy(panel);
    }

    static string OnOff(bool on)
    {
        return LocalizationManager.GetTranslation(on ? "w_on" : "w_off");
    }

    static TextMeshProUGUI Label(UIButtonBase button)
    {
        // Finds the "Label" text that NewButton puts under each button.
        return button.GetComponentInChildren<TextMeshProUGUI>();
    }

    //--Building blocks of the views; a view goes on the scene's canvas, the newest on top-->
    static Transform Canvas()
    {
        // Looked up by name on each call. GameObject.Find only sees active objects and returns
        // null when there is none.
        GameObject canvas = GameObject.Find("MainCanvas");
        return canvas ? canvas.transform : null;
    }

    static GameObject NewPanel(string name)
    {
        // Created last, so it is the canvas's last child and is drawn above the views made before
        // it.
        return NewUi(name, Canvas(), Vector2.zero);
    }

    internal static GameObject NewUi(string name, Transform parent, Vector2 at)
    {
        GameObject go = new GameObject(name);
        // Replaces the plain Transform so the object can be laid out as UI.
        go.AddComponent<RectTransform>();
        if (parent != null)
        {
            // Passing false keeps the local values, so at is measured from the parent. Without a
            // parent, the object stays at the scene root.
            go.transform.SetParent(parent, false);
        }
        go.transform.localPosition = at;
        return go;
    }

    internal static TextMeshProUGUI NewText(string name, Transform parent, string text, Vector2 at)
    {
        TextMeshProUGUI txt = NewUi(name, parent, at).AddComponent<TextMeshProUGUI>();
        txt.text = text;
        return txt;
    }

    //--A button of colour hex with a "Label" text-->
    internal static T NewButton<T>(string name, Transform parent, string label, string colorHex, Vector2 at) where T : UIButtonBase
    {
        GameObject go = NewUi(name, parent, at);
        Image img = go.AddComponent<Image>();
        img.color = HexColor(colorHex);
        img.rectTransform.sizeDelta = new Vector2(260f, 100f);
        NewText("Label", go.transform, label, Vector2.zero);
        // The button component is added last, after its Image and label exist.
        return go.AddComponent<T>();
    }

    //--"#rrggbb" (or "#rrggbbaa") to a colour-->
    internal static Color HexColor(string hex)
    {
        // Needs at least six hex digits after the optional #, or Substring throws; alpha is only
        // read when there are eight. "#ff8000" gives r 1, g 128/255 ≈ 0.50, b 0 and a 1.
        string h = hex.TrimStart('#');
        float r = System.Convert.ToInt32(h.Substring(0, 2), 16) / 255f;
        float g = System.Convert.ToInt32(h.Substring(2, 2), 16) / 255f;
        float b = System.Convert.ToInt32(h.Substring(4, 2), 16) / 255f;
        float a = h.Length >= 8 ? System.Convert.ToInt32(h.Substring(6, 2), 16) / 255f : 1f;
        return new Color(r, g, b, a);
    }
}
