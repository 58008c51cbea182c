/*
 * Plays through the game's extras: the photo taker and sharing, the Space-key screenshot, feedback
 * mailed to a local server with its errors, the link and the tap and buy hints. It also covers the
 * moving scene parts and camera fit, button press animations, slide and fly-to tweens, the face
 * highlight demo and per-text character tweeners. Printed captures what the share sheet and the
 * browser write to the console. PlayerLoop.pendingAsync shows whether a mail is still in flight.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CharTween;
using I2.Loc;
using ProBuilder2.Common;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ExtrasTests
{
    /// What the game prints while the action runs (the share sheet and the browser of the stand-ins print).
    static string Printed(Action action)
    {
        // Restores the console in finally, so an action that throws still leaves Console.Out as it
        // was.
        TextWriter console = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }

    [Fact]
    public void ThePhotoButtonOpensThePhotoTakerWhoseShareButtonSharesAScreenshot()
    {
        Play.Start();
        Play.Click("BtnPhoto");
        Host.Wait(0.5f);
        Assert.True(ItemInfo.findItem("ach_tut_photo").purchased);
        Assert.Equal(1, Scenes.FindActive("PhotoTaker").GetComponent<CanvasGroup>().alpha);

        float hud = Scenes.FindActive("HUD").GetComponent<CanvasGroup>().alpha;
        string png = Path.Combine(Application.temporaryCachePath, "s2c_img.png");
        // Sharing must print the PNG path under the temporary cache and leave both canvas alphas
        // as they were before.
        Assert.Contains("[share] file: " + png + " |", Printed(() => Play.Click("BtnShare")));
        Assert.True(File.Exists(png));
        Assert.Equal(hud, Scenes.FindActive("HUD").GetComponent<CanvasGroup>().alpha);
        Assert.Equal(1, Scenes.FindActive("PhotoTaker").GetComponent<CanvasGroup>().alpha);

        Play.Click("BtnClosePhoto");
        Host.Wait(0.5f);
        Assert.False(Play.Active("PhotoTaker"));
        ItemInfo.findItem("tech_photography").owned = 1;
        Host.Wait(1);
        // Owning tech_photography brings up the photo tip, which is looked up by key so the check
        // matches the current language.
        Assert.True(Play.Shows(LocalizationManager.GetTranslation("tut_photo")));
    }

    [Fact]
    public void SpaceSavesTheNextFrameAsAPngInTheScreenshotsFolder()
    {
        string folder = Play.NewFolder();
        Play.Start(folder);
        // Space asks for a capture; the file is there after two frames and starts with the PNG
        // signature.
        Host.Key("Space");
        Host.Frames(2);
        string shot = Assert.Single(Directory.GetFiles(Path.Combine(folder, "Screenshots"), "screenshot_1_*.png"));
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(shot).Take(4));
    }

    [Fact]
    public void TheFeedbackFormMailsTheTextToTheLocalServerAndShowsTheResult()
    {
        string mail = Environment.GetEnvironmentVariable("FEEDBACK_SMTP_MAILDIR");
        Assert.True(mail != null && Environment.GetEnvironmentVariable("FEEDBACK_SMTP_HOST") != null
            && Environment.GetEnvironmentVariable("FEEDBACK_SMTP_PORT") != null,
            "No local mail server: run the tests with .ci/run, or after `. .ci/smtp` (else the form would mail the host its code names)");
        Play.Start();
        Play.Click("BtnFeedback");
        string text = "More planets please " + Guid.NewGuid().ToString("N");
        Assert.Null(Host.Type("FeedbackInput", text));
        Play.Click("BtnSendFeedback");
        Assert.False(Play.Active("FeedbackForm"));
        Host.Wait(0.1f);
        Assert.True(Play.Shows("Feedback/FeedbackThanks: Thanks for the feedback."));
        // The maildir's new folder must hold a message with the random text, which shows this run
        // sent it.
        Assert.Contains(Directory.GetFiles(Path.Combine(mail, "new")), f => File.ReadAllText(f).Contains(text));

        // a server that is not there: the panel gives the error
        string port = Environment.GetEnvironmentVariable("FEEDBACK_SMTP_PORT");
        var form = Scenes.FindActive("Feedback").GetComponent<UIFeedbackForm>();
        // Binds a free loopback port and points FEEDBACK_SMTP_PORT at it, so the form's next send
        // connects there.
        TcpListener Listen()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable("FEEDBACK_SMTP_PORT", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            return listener;
        }
        var server = Listen();
        try
        {
            // Stopping at once leaves a port with no listener, so the send is refused.
            server.Stop();
            PlayerLoop.QueueInput(form.SendEmail);
            Host.Wait(0.1f);
            Assert.True(Play.Shows("Feedback/FeedbackThanks: Connection refused"));

            // a server that takes the connection and does not answer: the game goes on meanwhile
            server = Listen();
            var clock = System.Diagnostics.Stopwatch.StartNew();
            PlayerLoop.QueueInput(form.SendEmail);
            Host.Frames(2);
            Assert.InRange(clock.Elapsed.TotalSeconds, 0, 5);
            // The two frames took under 5 seconds and the send is still pending, so the mail waits
            // without holding up the frames.
            Assert.Equal(1, PlayerLoop.pendingAsync);
            // Waits up to 5 seconds for the form's connection to reach the listener, so stopping
            // it resets a live connection.
            while (!server.Pending() && clock.Elapsed.TotalSeconds < 5)
            {
                System.Threading.Thread.Sleep(10);
            }
            server.Stop();
            Host.Wait(0.1f);
            Assert.Equal(0, PlayerLoop.pendingAsync);
        }
        finally
        {
            Environment.SetEnvironmentVariable("FEEDBACK_SMTP_PORT", port);
        }
        Assert.True(Play.Shows("Feedback/FeedbackThanks: Connection reset"));
    }

    [Fact]
    public void TheLinkOpensItsAddress()
    {
        Play.Start();
        Assert.Contains("[open url] https://community.example", Printed(() => Play.Click("LinkCommunity")));
    }

    [Fact]
    public void TheTapHintWaitsForAnIdleBankUnderNineAndTheBuyHintMovesOnAtTheEarth()
    {
        // The static UIToolTip.activeTile outlives a single game, so it is cleared before this one
        // starts.
        UIToolTip.activeTile = null;
        Calculator calculator = Play.Start();
        Host.Wait(4);
        Assert.False(Play.Active("TapGlow"));
        Host.Wait(2);
        // After the bank has been idle, the tap glow appears between 4 and 6 seconds and the hint
        // between 6 and 11 seconds.
        Assert.True(Play.Active("TapGlow"));
        Assert.False(Play.Active("TapHint"));
        Host.Wait(5);
        Assert.True(Play.Active("TapHint"));
        calculator.bank = new Cry(10);
        Host.Frames(2);
        Assert.False(Play.Active("TapGlow"));
        Assert.False(Play.Active("TapHint"));

        Assert.True(Play.Active("BuyHintFirst"));
        Play.Click("Continue");
        Host.Key("T");
        Host.Wait(11);
        Play.Click("item_earth");
        Assert.True(Play.Active("BuyHintNext"));
        Assert.False(Play.Active("BuyHintFirst"));
    }

    /// <summary>
    /// Gives a transform's local position, rotation and scale as text, so a change in any of them
    /// gives a different string.
    /// </summary>
    static string State(string name)
    {
        Transform t = Scenes.FindActive(name).transform;
        return t.localPosition + " " + t.localRotation + " " + t.localScale;
    }

    /// <summary>
    /// Degrees turned during one frame: two unit quaternions are 2·acos(|dot|) apart, so a dot of
    /// 0.707 gives 2 × 45 = 90°. The dot is made absolute because q and -q are the same rotation,
    /// and capped at 1 so rounding cannot take acos out of range.
    /// </summary>
    static float Turn(Transform t)
    {
        Quaternion before = t.rotation;
        Host.Frames(1);
        return 2 * (float)Math.Acos(Math.Min(1, Math.Abs(Quaternion.Dot(before, t.rotation)))) * Mathf.Rad2Deg;
    }

    [Fact]
    public void TheMovingPartsMove()
    {
        Screen.width = 2560;
        try
        {
            // on a 21:9 screen the canvas scaler leans to the width and the camera is pillarboxed to 16:9
            Play.Start();
            Assert.Equal(0.22f, Scenes.FindActive("MainCanvas").GetComponent<CanvasScaler>().matchWidthOrHeight);
            Camera boxed = Scenes.FindActive("CameraResolution").GetComponent<Camera>();
            // 2560 by 1080 is wider than 16:9; keeping 16:9 uses 1080 × 16/9 = 1920 of the width,
            // which is 1920/2560 = 0.75.
            Assert.Equal(0.75f, boxed.rect.width, 3);
            Screen.width = 1920;
            Screen.height = 1200;
            Host.Frames(1);
            // At 1920 by 1200, which is taller than 16:9, the height is cut instead: 1920 × 9/16 =
            // 1080, and 1080/1200 = 0.9.
            Assert.Equal(0.9f, boxed.rect.height, 3);
        }
        finally
        {
            Screen.width = 1920;
            Screen.height = 1080;
        }

        string[] moving = { "RotationAxis", "RotationMotion", "RotationImage", "SinMovement", "NoiseAround", "Brain", "Ball" };
        var before = moving.Select(State).ToList();
        Host.Wait(2.5f);
        Assert.All(moving, (name, i) => Assert.NotEqual(before[i], State(name)));
        // a tilted spinner turns about its own forward
        Transform spinner = Scenes.FindActive("RotationMotion").transform;
        spinner.rotation = Quaternion.Euler(90, 0, 0);
        Vector3 forward = spinner.forward;
        // Turning about its own forward changes the rotation by more than 1° a frame, but forward
        // stays almost fixed, with a dot above 0.9999.
        Assert.True(Turn(spinner) > 1 && Vector3.Dot(forward, spinner.forward) > 0.9999f);
        Assert.NotEqual(Color.white, Scenes.FindActive("BallTalk").GetComponent<SpriteRenderer>().color);
        Transform billboard = Scenes.FindActive("Billboard").transform;
        // The billboard's forward must point at the main camera, with a dot of at least 0.999.
        Assert.True(Vector3.Dot(billboard.forward, (Camera.main.transform.position - billboard.position).normalized) > 0.999f);

        // a drag spins the sphere, which then slows down
        var sphere = Scenes.FindActive("SpinSphere").GetComponent<SpinSphere>();
        PlayerLoop.Send(sphere, "OnMouseDown");
        // Over ten frames the mouse moves right 40 pixels at a time, from 40 to 400, with the
        // button held.
        for (int i = 1; i <= 10; i++)
        {
            Input.SetMouse(new Vector3(i * 40, 500), true);
            Host.Frames(1);
        }
        Input.SetMouse(new Vector3(400, 500), false);
        PlayerLoop.Send(sphere, "OnMouseUp");
        Host.Frames(1);
        float spin = Turn(sphere.transform);
        Host.Wait(1);
        // The spin measured on the frame after release must exceed 0.5°, and a second later it
        // must be under half of that.
        Assert.True(spin > 0.5f && Turn(sphere.transform) < spin / 2);
    }

    [Fact]
    public void TheSceneSettersAndButtonsDoTheirWork()
    {
        int exceptions = PlayerLoop.exceptions;
        Play.Start();
        Assert.True(Play.Shows("Version: Early Access - BETA VERSION: v 0.80"));
        // on Linux the scroll view keeps the sensitivity set in the editor
        Assert.Equal(10, Scenes.FindActive("ScrollSensitivity").GetComponent<ScrollRectEx>().scrollSensitivity);

        GameObject tile = Scenes.FindActive("BtnTile");
        PlayerLoop.QueueInput(() => EventSystem.PointerDown(tile, Vector2.zero));
        Host.Wait(0.2f);
        // Pressing shrinks the tile to 0.9; on release it overshoots past 1.05 and settles back at
        // 1 within half a second.
        Assert.Equal(0.9f, tile.transform.localScale.x, 2);
        PlayerLoop.QueueInput(EventSystem.PointerUp);
        Host.Wait(0.1f);
        Assert.True(tile.transform.localScale.x > 1.05f);
        Host.Wait(0.5f);
        Assert.Equal(1, tile.transform.localScale.x, 2);

        Play.Click("BtnClosePromo");
        Assert.False(Play.Active("Promo"));
        Play.Click("BtnFeedback");
        Assert.True(Play.Active("Feedback"));
        Play.Click("BtnCloseFeedback");
        Assert.False(Play.Active("Feedback"));
        Assert.Equal(exceptions, PlayerLoop.exceptions);
    }

    [Fact]
    public void TheMenuAnimationsSlideSidewaysAndTweensEndAtTheirOwnTargets()
    {
        Play.Start();
        Transform logo = Scenes.FindActive("Logo").transform;
        Vector3 at = logo.position;
        SharedAnimations.AnimateFromLeftOfScreen(logo.gameObject);
        // The logo jumps a full screen width to the left at once and slides back within 0.5
        // seconds.
        Assert.Equal(new Vector3(at.x - Screen.width, at.y, at.z), logo.position);
        Host.Wait(0.5f);
        Assert.Equal(at, logo.position);
        SharedAnimations.AnimateToLeftOfScreen(logo.gameObject);
        Host.Wait(0.5f);
        Assert.Equal(new Vector3(at.x - Screen.width, at.y, at.z), logo.position);

        // two icons fly to the world at once, each to its own target
        Resources.AddPrefab("BugSpritePrefab", () =>
        {
            var bug = new GameObject("Bug");
            bug.AddComponent<SpriteRenderer>();
            return bug;
        });
        Component icon = Scenes.FindActive("BtnPhoto").GetComponent<RectTransform>();
        Transform[] targets = { Scenes.FindActive("SpinSphere").transform, Scenes.FindActive("Billboard").transform };
        foreach (Transform target in targets)
        {
            SharedAnimations.TweenGameObject(new TweenSettings { startObject = icon, endObject = target, destroy = false });
        }
        Host.Wait(1.5f);
        Vector3[] ends = GameObject.SceneObjects().Where(go => go.name == "Bug(Clone)").Select(go => go.transform.position).ToArray();
        // The clones' end positions must equal the targets in order, so tweens running at the same
        // time do not share a target.
        Assert.Equal(targets.Select(t => t.position), ends);
    }

    [Fact]
    public void TheFaceDemoColoursTheFaceNearestToItBlue()
    {
        Play.Start();
        Play.Click("BtnFaceDemo");
        Host.Wait(1);
        var plane = UnityEngine.Object.FindObjectOfType<pb_Object>();
        Vector3 at = plane.transform.InverseTransformPoint(Scenes.FindActive("HighlightNearestFace").transform.position);
        Vector3 Center(pb_Face f) => f.distinctIndices.Aggregate(Vector3.zero, (sum, i) => sum + plane.vertices[i]) / f.distinctIndices.Length;
        pb_Face nearest = plane.faces.OrderBy(f => Vector3.Distance(at, Center(f))).First();
        // Exactly one face is blue, and it is the face whose centre is nearest the highlighter in
        // the plane's local space.
        Assert.Same(nearest, Assert.Single(plane.faces, f => f.color.Equals(Color.blue)));
    }

    [Fact]
    public void GetCharTweenerMakesOneTweenerPerTextOnFirstUse()
    {
        Play.Start();
        TMP_Text version = Scenes.FindActive("Version").GetComponent<TMP_Text>();
        CharTweener tweener = version.GetCharTweener();
        // A second call returns the same tweener, which is the component on the text and points
        // back to it; another text gets its own.
        Assert.Same(tweener, version.GetCharTweener());
        Assert.Same(tweener, version.GetComponent<CharTweener>());
        Assert.Same(version, tweener.Text);
        Assert.NotSame(tweener, Scenes.FindActive("BtnTile/label").GetComponent<TMP_Text>().GetCharTweener());
    }
}
