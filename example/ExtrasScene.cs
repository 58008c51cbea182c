// The scene "Main", continued: the photo booth, the screenshot key, the feedback form, a link, a promo,
// the version label and the scene's moving parts, each with a readout label that `show` prints.
using System;
using System.Linq;
using ProBuilder2.Common;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static partial class Scenes
{
    static void Extras(Transform canvas, Transform hud, GameController gc)
    {
        // the tap tutorial's glow is an image: its label lets `show` tell when it is on
        Label("label", hud.Find("TutorialTap/TapGlow"), "(the tap area glows)");

        // the photo booth: the photo button opens the photo taker; its share button shares a screenshot
        Label("label", Ui("BtnPhoto", hud, typeof(Image), typeof(UIBtnPhotoShareOpen)).At(-700, 150).transform, "Photo");
        GameObject photoTaker = Ui("PhotoTaker", canvas, typeof(CanvasGroup));
        var share = Ui("BtnShare", photoTaker.transform, typeof(Image)).At(0, -400).AddComponent<ShareBtn>();
        Label("label", share.transform, "Share");
        share.btnClose = Button<UIButtonBase>("BtnClosePhoto", photoTaker.transform, "Close");
        share.btnClose.gameObject.At(700, 400);
        photoTaker.SetActive(false);
        canvas.GetComponent<CanvasController>().photoTaker = photoTaker.GetComponent<CanvasGroup>();

        // Space saves a screenshot into the Screenshots folder beside the data folder
        GameObject camGo = GameObject.SceneObjects().First(go => go.tag == "MainCamera");
        camGo.AddComponent<TakeScreenShot>();

        // the feedback form, opened by its button and closed by its close button
        var feedback = Ui("Feedback", canvas, typeof(Image)).At(0, -50).AddComponent<UIFeedbackForm>();
        feedback.fromGO = Ui("FeedbackForm", feedback.transform);
        Label("title", feedback.fromGO.transform, "Tell us what you think").gameObject.At(0, 150);
        feedback.input = Ui("FeedbackInput", feedback.fromGO.transform, typeof(Image)).AddComponent<TMP_InputField>();
        feedback.btnSubmit = Button<UIButtonBase>("BtnSendFeedback", feedback.fromGO.transform, "Send");
        feedback.btnSubmit.gameObject.At(0, -150);
        feedback.thankyouGO = Ui("FeedbackThanks", feedback.transform);
        feedback.textThankyou = feedback.thankyouGO.AddComponent<Text>();
        feedback.thankyouGO.SetActive(false);
        var close = Ui("BtnCloseFeedback", feedback.transform, typeof(Image)).At(400, 200).AddComponent<SetGoActiveFalse>();
        Label("label", close.transform, "Close");
        close.toSetActiveFalse = feedback.gameObject;
        close.gameObject.AddComponent<UnityEngine.UI.Button>().onClick.AddListener(close.HideGo);
        feedback.gameObject.SetActive(false);
        OpensOnClick("BtnFeedback", hud, -700, 60, "Feedback", feedback.gameObject);

        var link = Ui("LinkCommunity", hud, typeof(Image)).At(-700, -30).AddComponent<Openurl>();
        link.url = "https://community.example";
        Label("label", link.transform, "Community");

        // a promo shown at start, gone for this run once closed
        GameObject promo = Ui("Promo", canvas, typeof(Image)).At(0, 250);
        Label("label", promo.transform, "New: the Reality Engine awaits those who ascend");
        GameObject closePromo = Ui("BtnClosePromo", promo.transform, typeof(Image)).At(400, 0);
        Label("label", closePromo.transform, "X");
        closePromo.AddComponent<UIClosePromoBtn>().goToDestroy = promo;

        Label("Version", hud, "version").gameObject.At(-700, -480).AddComponent<SetVersionNumber>();

        var tile = Ui("BtnTile", hud, typeof(Image)).At(-700, -120).AddComponent<BtnTile>();
        Label("label", tile.transform, "Tile");
        var trigger = tile.gameObject.AddComponent<EventTrigger>();
        trigger.triggers.Add(Entry(EventTriggerType.PointerDown, tile.ButtonDown));
        trigger.triggers.Add(Entry(EventTriggerType.PointerClick, tile.ButtonClicked));
        Shown(tile.gameObject);

        // the moving parts, near the Earth
        Transform props = Obj("Props", null).At(-8, 3).transform;
        Shown(Obj("RotationAxis", props, typeof(RotationAxis)).At(0, 0));
        Shown(Obj("RotationMotion", props, typeof(RotationMotion)).At(1, 0));
        Shown(Obj("SinMovement", props, typeof(SinMovement)).At(2, 0));
        Shown(Obj("NoiseAround", props, typeof(NoiseAround)).At(3, 0));
        Shown(Obj("SpinSphere", props, typeof(Collider2D), typeof(SpinSphere)).At(0, -2));
        Shown(Obj("Billboard", props, typeof(Billboard)).At(1, -2));
        Shown(Obj("Brain", props, typeof(SpriteRenderer), typeof(BrainAnimation)).At(2, -2));
        Shown(Ui("RotationImage", canvas, typeof(Image), typeof(RotationImage)).At(-800, -400));

        // the talking ball: it pulses, spins and changes colour every four seconds
        var talk = Obj("BallTalk", props, typeof(SpriteRenderer)).At(3, -2).AddComponent<BallTalk>();
        talk.ball = Obj("Ball", talk.transform, typeof(SpriteRenderer));
        talk.ballRa = talk.ball.AddComponent<RotationAxis>();
        talk.ballNoise = talk.ball.AddComponent<NoiseAround>();
        talk.wire = Obj("Wire", talk.transform, typeof(SpriteRenderer));
        talk.colors = new[] { new Color(1f, 0.4f, 0.4f), new Color(0.4f, 1f, 0.4f), new Color(0.4f, 0.6f, 1f) };
        talk.colWires = new[] { Color.yellow, Color.cyan };
        Shown(talk.ball);
        Shown(talk.gameObject, () => "colour " + talk.GetComponent<SpriteRenderer>().color + ", wire " + talk.wire.GetComponent<SpriteRenderer>().color);

        // the view's aspect: a camera boxed to 16:9, the canvas scaler on wide screens, the scroll sensitivity
        var boxed = Obj("CameraResolution", null, typeof(Camera), typeof(CameraResolution)).GetComponent<Camera>();
        Shown(boxed.gameObject, () => "camera rect x " + boxed.rect.x + ", y " + boxed.rect.y + ", width " + boxed.rect.width + ", height " + boxed.rect.height);
        canvas.gameObject.AddComponent<ScaleCanvasOnWeb>();
        var scaler = canvas.GetComponent<CanvasScaler>();
        Shown(Ui("ScaleCanvasOnWeb", canvas).At(0, -520), () => "canvas scaler match width or height " + scaler.matchWidthOrHeight);
        var scroll = Ui("ScrollSensitivity", canvas, typeof(ScrollSensitivity)).AddComponent<ScrollRectEx>();
        scroll.scrollSensitivity = 10;
        Shown(scroll.gameObject, () => "scroll sensitivity " + scroll.scrollSensitivity);

        // ProBuilder's demo: its plane and the face nearest to it in blue; it takes over the main camera, so it waits for its button
        GameObject faceDemo = Obj("HighlightNearestFace", null, typeof(HighlightNearestFace));
        pb_Object plane = null;
        Shown(faceDemo, () =>
        {
            plane = plane ?? UnityEngine.Object.FindObjectOfType<pb_Object>();
            int blue = Array.FindIndex(plane.faces, f => f.color.b == 1 && f.color.r == 0);
            return "position " + faceDemo.transform.position + ", face " + blue + " of " + plane.faces.Length + " is blue";
        });
        faceDemo.SetActive(false);
        OpensOnClick("BtnFaceDemo", hud, -700, -210, "Face demo", faceDemo);
    }

    /// A button that shows an object, wired in the editor to its SetActive(true).
    static void OpensOnClick(string name, Transform parent, float x, float y, string label, GameObject target)
    {
        GameObject go = Ui(name, parent, typeof(Image)).At(x, y);
        Label("label", go.transform, label);
        go.AddComponent<UnityEngine.UI.Button>().onClick.AddListener(() => target.SetActive(true));
    }

    static EventTrigger.Entry Entry(EventTriggerType id, Action call)
    {
        var entry = new EventTrigger.Entry { eventID = id };
        entry.callback.AddListener(e => call());
        return entry;
    }

    /// A label under the object that tells what it is doing, for `show`: nothing is drawn here.
    static GameObject Shown(GameObject go, Func<string> describe = null)
    {
        Label("readout", go.transform).gameObject.AddComponent<HostReadout>().describe = describe;
        return go;
    }
}

/// Host: writes what its object is doing into its label once a frame.
public class HostReadout : MonoBehaviour
{
    /// When null (as in a copy of a prefab), the object's place.
    public Func<string> describe;

    void LateUpdate()
    {
        Transform t = transform.parent;
        GetComponent<TextMeshProUGUI>().text = describe != null ? describe()
            : "position " + t.localPosition + ", rotation " + t.localEulerAngles + ", scale " + t.localScale;
    }
}
