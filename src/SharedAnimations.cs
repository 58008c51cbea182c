/*
 * Static LeanTween helpers for menu and gameplay animation: screen-edge slides with swoosh sounds,
 * a canvas fade that destroys the object, flying copies between world sprites and UI images, a
 * time freeze, looping bounces and a sprite blink. `TweenGameObject` chooses a direction from the
 * start object's type. Each direction instantiates a cached prefab and converts positions with
 * `GetTopmostCanvas`, `GetWorldToCanvasPoint` or `GetCanvasToWorldPoint`. It then moves the copy
 * either along a four-point spline or in a straight line. Most tweens ignore time scale so they
 * still run while `Freeze` holds `Time.timeScale` at 0; `CandyCrushBounce` and `SuperBounce` do
 * not, so they pause. The static fields are shared by every caller: prefabs load on first use,
 * `copy`, `canvasRT` and `pts` are overwritten by each flying tween, and `isFrozen` allows only
 * one freeze at a time.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using System;

/// <summary>
/// Keep all the animations that are used in the menu here
/// </summary>
public class SharedAnimations : MonoBehaviour
{
    /// <summary>
    /// Loaded from Resources on first use and kept for the rest of the run.
    /// </summary>
    private static GameObject spritePrefab = null;
    private static GameObject imagePrefab = null;

    /// <summary>
    /// Overwritten by every flying tween. The completion and update lambdas capture locals, so
    /// tweens that overlap each keep hold of their own copy.
    /// </summary>
    private static GameObject copy = null;
    private static RectTransform canvasRT = null;
    static Vector3[] pts;

    public static void AnimateToTopOfScreen(GameObject go, float delay = 0.0f, float speed = 0.5f)
    {
        Vector3 orig = go.transform.position;
        // Moves up by 1.1 screen heights from the current y, a little more than one full screen.
        Vector3 end = orig + new Vector3(0.0f, Screen.height * 1.1f, 0.0f);
        // Slides out ("To") play the `onStarting` swoosh and slides in ("From") play `onEnding`.
        // Both sounds fire when the tween starts, after any delay.
        LeanTween.moveY(go, end.y, speed).setEaseOutSine().setOnComplete(onCompleteFunc).setOnStart(onStarting).setDelay(delay).setIgnoreTimeScale(true);
    }
    public static void AnimateFromTopOfScreen(GameObject go, float delay = 0.0f)
    {
        Vector3 orig = go.transform.position;
        // Unlike the other slide-ins, this one starts only a quarter screen above its rest
        // position. `setEaseOutBack` makes it overshoot before settling.
        go.transform.position = orig + new Vector3(0.0f, Screen.height * 0.25f, 0.0f);
        LeanTween.moveY(go, orig.y, 0.4f).setEaseOutBack().setOnComplete(onCompleteFunc).setOnStart(onEnding).setDelay(delay).setIgnoreTimeScale(true);
    }
    public static void AnimateToBottomOfScreen(GameObject go, float delay = 0.0f, float speed = 0.4f)     // from 0.6 to 0.4
    {
        Vector3 orig = go.transform.position;
        Vector3 end = orig + new Vector3(0.0f, Screen.height * -1.0f, 0.0f);
        LeanTween.moveY(go, end.y, speed).setEaseInQuad().setOnComplete(onCompleteFunc).setOnStart(onStarting).setDelay(delay).setIgnoreTimeScale(true);
    }
    public static void AnimateFromBottomOfScreen(GameObject go, float delay = 0.0f, float speed = 0.5f)
    {
        Vector3 orig = go.transform.position;
        // The object is moved one full screen height below its position first, then eased back up
        // to where it was.
        go.transform.position = orig + new Vector3(0.0f, Screen.height * -1.0f, 0.0f);
        LeanTween.moveY(go, orig.y, speed).setEaseOutQuad().setOnComplete(onCompleteFunc).setOnStart(onEnding).setDelay(delay).setIgnoreTimeScale(true);
    }
    public static void AnimateToLeftOfScreen(GameObject go, float delay = 0.0f)
    {
        Vector3 orig = go.transform.position;
        Vector3 end = orig + new Vector3(Screen.width * -1.0f, 0.0f, 0.0f);
        LeanTween.moveX(go, end.x, 0.4f).setEaseInCubic().setOnComplete(onCompleteFunc).setOnStart(onStarting).setDelay(delay).setIgnoreTimeScale(true);
    }
    public static void AnimateFromLeftOfScreen(GameObject go, float delay = 0.0f)
    {
        Vector3 orig = go.transform.position;
        // The object is moved one screen width to the left first, then eased back to its original
        // x.
        go.transform.position = orig + new Vector3(Screen.width * -1.0f, 0.0f, 0.0f);
        LeanTween.moveX(go, orig.x, 0.4f).setEaseOutCubic().setOnComplete(onCompleteFunc).setOnStart(onEnding).setDelay(delay).setIgnoreTimeScale(true);
    }

    private static void onStarting()
    {
        AudioController.getSingleton().PlaySFX("Sounds/052312878-swoosh-transitioning", 0.8f, 1.0f, 0.0f);
    }
    private static void onEnding()
    {
        AudioController.getSingleton().PlaySFX("Sounds/052908043-fast-swoosh-15", 0.8f, 1.0f, 0.0f);
    }
    private static void onCompleteFunc()
    {
    }

    // Fade Canvas Out
    public static void FadeOutCanvusAndDistroy(CanvasGroup cg)
    {
        // Waits 0.2 s, fades alpha to 0 over 0.4 s, then LeanTween destroys the CanvasGroup's
        // GameObject.
        LeanTween.alphaCanvas(cg, 0.0f, 0.4f).setDestroyOnComplete(true).setDelay(0.2f).setIgnoreTimeScale(true);
    }

    private static void onCompleteDistroy(GameObject go)
    {
        Destroy(go);
    }

    public static void TweenGameObject(TweenSettings settings)
    {
        // A SpriteRenderer start flies into the canvas, a RectTransform start flies out into the
        // world, and any other type only logs an error. `startObject` must not be null, because
        // the error path calls `GetType` on it.
        if (settings.startObject is SpriteRenderer)
        {
            TweenWorldSpriteToCanvasPos(settings);
        }
        else if (settings.startObject is RectTransform)
        {
            TweenCanvasRectToSprite(settings);
        }
        else
        {
            Debug.LogError(settings.startObject.GetType() + " Is not a valid type");
        }
    }
    public static void TweenWorldSpriteToCanvasPos(TweenSettings settings)
    {
        if (imagePrefab == null)
        {
            imagePrefab = Resources.Load("BugPrefab") as GameObject;
        }

        // The copy is created at the prefab's own transform, then reparented under the end
        // object's root canvas so it is drawn in the same UI space as its target.
        copy = GameObject.Instantiate(imagePrefab, imagePrefab.transform.position, imagePrefab.transform.rotation);
        copy.GetComponent<UnityEngine.UI.Image>().sprite = settings.startObject.GetComponent<SpriteRenderer>().sprite;
        RectTransform tempRT = copy.GetComponent<RectTransform>();

        canvasRT = GetTopmostCanvas(settings.endObject.GetComponent<RectTransform>());
        tempRT.parent = canvasRT;
        tempRT.localScale = Vector3.one * settings.scale;
        // Places the copy where the world sprite appears on screen, measured from the canvas
        // centre.
        tempRT.anchoredPosition = GetWorldToCanvasPoint(settings.startObject.transform.position, canvasRT);

        if (settings.useCurve)
        {
            // LeanTween treats the first and last spline points as control points, so the copy
            // travels from the second point to the third. Example: with min 1 and max 3, the start
            // control point sits 1–3 units left and 1–3 up, and the end control point 1–3 right
            // and 1–3 up, which bends the path.
            pts = new Vector3[]{
            tempRT.position + new Vector3(-GetRandNum(settings.minCurveAngle, settings.maxCurveAngle),
                GetRandNum(settings.minCurveAngle, settings.maxCurveAngle), 0.0f),
            tempRT.position,
            settings.endObject.transform.position,
            settings.endObject.transform.position + new Vector3(GetRandNum(settings.minCurveAngle, settings.maxCurveAngle),
                GetRandNum(settings.minCurveAngle, settings.maxCurveAngle), 0.0f)
            };

            // Starts at the origin, so on the first update the rotation points away from world
            // zero rather than along the path.
            Vector3 lastPos = Vector3.zero;
            LeanTween.moveSpline(tempRT.gameObject, pts, settings.duration).setOnComplete(() =>
            {
                if (settings.destroy)
                {
                    Destroy(tempRT.gameObject);
                }
                if (settings.callback != null)
                {
                    settings.callback.Invoke();
                }
            }).setOnUpdate((Vector3 pos) =>
            {
                if (settings.alignToCurve)
                {
                    // Turns the copy's up axis to face the direction it moved since the last
                    // update.
                    tempRT.up = (tempRT.position - lastPos).normalized;
                    lastPos = tempRT.position;
                }
            });
        }
        else
        {
            Vector3 lastPos = Vector3.zero;
            // The end position is read once here, so a target that moves during the tween is not
            // followed.
            LeanTween.move(tempRT.gameObject, settings.endObject.transform.position, settings.duration).setOnComplete(() =>
            {
                if (settings.destroy)
                {
                    Destroy(tempRT.gameObject);
                }
                if (settings.callback != null)
                {
                    settings.callback.Invoke();
                }
            });
        }
    }
    private static void TweenCanvasRectToSprite(TweenSettings settings)
    {
        if (spritePrefab == null)
        {
            spritePrefab = Resources.Load("BugSpritePrefab") as GameObject;
        }

        copy = GameObject.Instantiate(spritePrefab, spritePrefab.transform.position, spritePrefab.transform.rotation);
        copy.GetComponent<SpriteRenderer>().sprite = settings.startObject.GetComponent<UnityEngine.UI.Image>().sprite;
        SpriteRenderer tempSR = copy.GetComponent<SpriteRenderer>();
        tempSR.transform.localScale = Vector3.one * settings.scale;
        // The image's centre in world space is used as the sprite's starting point.
        tempSR.transform.position = GetCanvasToWorldPoint(settings.startObject.GetComponent<RectTransform>());

        if (settings.useCurve)
        {
            pts = new Vector3[]{
            tempSR.transform.position + new Vector3(-GetRandNum(settings.minCurveAngle, settings.maxCurveAngle),
                GetRandNum(settings.minCurveAngle, settings.maxCurveAngle), 0.0f),
            tempSR.transform.position,
            settings.endObject.transform.position,
            settings.endObject.transform.position + new Vector3(GetRandNum(settings.minCurveAngle, settings.maxCurveAngle),
                GetRandNum(settings.minCurveAngle, settings.maxCurveAngle), 0.0f)
            };

            Vector3 lastPos = Vector3.zero;
            LeanTween.moveSpline(tempSR.gameObject, pts, settings.duration).setOnComplete(() =>
            {
                if (settings.destroy)
                {
                    Destroy(tempSR.gameObject);
                }
                if (settings.callback != null)
                {
                    settings.callback.Invoke();
                }
            }).setOnUpdate((Vector3 pos) =>
            {
                if (settings.alignToCurve)
                {
                    tempSR.transform.up = (tempSR.transform.position - lastPos).normalized;
                    lastPos = tempSR.transform.position;
                }
            });
        }
        else
        {
            Vector3 lastPos = Vector3.zero;
            // Declared before assignment so the update lambda can refer to the tween that contains
            // it.
            LTDescr tween = null;
            tween = LeanTween.move(tempSR.gameObject, settings.endObject.transform.position, settings.duration).setOnComplete(() =>
            {
                if (settings.destroy)
                {
                    Destroy(tempSR.gameObject);
                }
                if (settings.callback != null)
                {
                    settings.callback.Invoke();
                }
            }).setOnUpdate((float val) =>
            {
                if (tween != null)
                {
                    // Retargets the tween to the end object's current position on every update, so
                    // the sprite chases a moving target.
                    tween.setTo(settings.endObject.transform.position);
                }
            });
        }
    }
    public static RectTransform GetTopmostCanvas(UnityEngine.Component component)
    {
        // `GetComponentsInParent` returns the nearest canvas first, so the last entry is the
        // root-most canvas. With no canvas found, null is returned.
        Canvas[] existingCanvases = component.GetComponentsInParent<Canvas>();

        if (existingCanvases != null && existingCanvases.Length > 0)
        {
            return existingCanvases[existingCanvases.Length - 1].GetComponent<RectTransform>();
        }
        return null;
    }
    private static float GetRandNum(float min,float max)
    {
        return UnityEngine.Random.Range(min, max);
    }
    public static Vector3 GetCanvasToWorldPoint(RectTransform targetUI)
    {
        // Treats the rect centre's world position as a screen position, as it is on a screen-space
        // overlay canvas.
        return Camera.main.ScreenToWorldPoint(targetUI.TransformPoint(targetUI.rect.center));
    }
    public static Vector2 GetWorldToCanvasPoint(Vector3 worldPos, RectTransform canvasRT)
    {
        Vector2 ViewportPosition = Camera.main.WorldToViewportPoint(worldPos);
        // Example: viewport point (0.75, 0.5) on a 1080×1920 canvas gives (810−540, 960−960) =
        // (270, 0), an offset from the canvas centre.
        return new Vector2((ViewportPosition.x*canvasRT.sizeDelta.x)-(canvasRT.sizeDelta.x*0.5f),
       (ViewportPosition.y*canvasRT.sizeDelta.y)-(canvasRT.sizeDelta.y*0.5f)); 
    }

    /// <summary>
    /// Freeze the time scale for duration
    /// </summary>
    /// <param name="duration">The length of freeze</param>
    /// <param name="callback">The callback invoke when done</param>
    public static void Freeze(float duration, Action callback = null)
    {
        // one at a time
        if (isFrozen)
        {
            // A call made during an active freeze returns at once, and its callback is never
            // invoked.
            return;
        }

        isFrozen = true;
        // The previous scale is captured so a freeze started from slow motion returns to that
        // speed rather than to 1.
        float origTimeScale = Time.timeScale;
        Time.timeScale = 0.0f;

        // Both delayed calls ignore time scale; otherwise, with `Time.timeScale` at 0, they would
        // never fire.
        LeanTween.delayedCall(duration, () =>
        {
            Time.timeScale = origTimeScale;
            isFrozen = false;

        }).setIgnoreTimeScale(true);
        LeanTween.delayedCall(duration, () =>
        {
            // callback when done freesing and let the game know its ok to restore time scale
            if (callback != null)
            {
                callback.Invoke();
            }
        }).setIgnoreTimeScale(true);
    }

    public static void CandyCrushBounce(GameObject go)
    {
        var scale = go.transform.localScale;
        float newX = scale.x * 1.3f;
        float newY = scale.y * 1.2f;

        // Tilts to +5° first, so the ping-pong rotation to −5° swings across both sides.
        go.transform.rotation = Quaternion.Euler(0.0f, 0.0f, 5.0f);
        // The X stretch starts 0.4 s after the Y stretch, and the 1.6 s rotation starts 0.8 s in.
        // This puts the axes out of phase so the wobble looks uneven.
        LeanTween.scaleX(go, newX, 0.8f).setEaseInSine().setRecursive(true).setLoopPingPong().setDelay(0.4f);
        LeanTween.scaleY(go, newY, 0.8f).setEaseInSine().setRecursive(true).setLoopPingPong();
        LeanTween.rotateZ(go, -5.0f, 1.6f).setEaseInSine().setRecursive(true).setLoopPingPong().setDelay(0.8f);
        // Moves to local y 45, an absolute value rather than an offset from the current position.
        LeanTween.moveLocalY(go, 45.0f, 0.8f).setEaseInOutSine().setRecursive(true).setLoopPingPong();
    }
    public static void SuperBounce(GameObject go)
    {
        var scale = go.transform.localScale;
        var orig = go.transform.localPosition;
        float newX = scale.x * 1.3f;
        float newY = scale.y * 1.3f;
        // Loops between the current local y and 0.5 above it, each leg taking 0.4 s.
        LeanTween.moveLocalY(go, orig.y + 0.5f, 0.4f).setRecursive(true).setLoopPingPong();
    }

    public static void CandyButton(GameObject go)
    {
        var scale = go.transform.localScale;
        float newX = scale.x * 1.06f;
        float newY = scale.y * 1.06f;
        // A 6% pulse; X lags Y by 0.4 s, as in `CandyCrushBounce`.
        LeanTween.scaleX(go, newX, 0.8f).setEaseInSine().setRecursive(true).setLoopPingPong().setDelay(0.4f).setIgnoreTimeScale(true);
        LeanTween.scaleY(go, newY, 0.8f).setEaseInSine().setRecursive(true).setLoopPingPong().setIgnoreTimeScale(true);
    }

    /// <summary>
    /// Looked up once when the class initialises, then swapped onto the sprite's material during
    /// `Blink`.
    /// </summary>
    static Shader sharedGUIText = Shader.Find("GUI/Text Shader");
    static Shader defaultSpriteShader = Shader.Find("Sprites/Default");
    public static void Blink(SpriteRenderer sr, Action callback = null)
    {
        // The GUI text shader draws the sprite's shape in one flat colour. Accessing `sr.material`
        // gives this renderer its own material instance.
        sr.material.shader = sharedGUIText; // to make opag work
        sr.color = Color.white;

        // Timeline: white silhouette at 0 s, then black, yellow, black and yellow every 0.05 s
        // from 0.2 s, and back to default shader and white at 0.5 s. The sprite ends white
        // whatever its colour was before.
        LeanTween.delayedCall(1 * 0.2f, () =>
        {
            sr.material.shader = defaultSpriteShader;
            sr.color = Color.black;
        }).setIgnoreTimeScale(true);

        LeanTween.delayedCall(1 * 0.25f, () =>
        {
            sr.material.shader = sharedGUIText;
            sr.color = Color.yellow;
        }).setIgnoreTimeScale(true);

        LeanTween.delayedCall(1 * 0.3f, () =>
        {
            sr.material.shader = defaultSpriteShader;
            sr.color = Color.black;
        }).setIgnoreTimeScale(true);

        LeanTween.delayedCall(1 * 0.35f, () =>
        {
            sr.material.shader = sharedGUIText;
            sr.color = Color.yellow;
        }).setIgnoreTimeScale(true);

        LeanTween.delayedCall(1 * 0.4f, () =>
        {
            sr.material.shader = defaultSpriteShader;
            sr.color = Color.yellow;
        }).setIgnoreTimeScale(true);

        LeanTween.delayedCall(1 * 0.45f, () =>
        {
            sr.material.shader = sharedGUIText;
            sr.color = Color.black;
        }).setIgnoreTimeScale(true);

        LeanTween.delayedCall(1 * 0.5f, () =>
        {
            sr.material.shader = defaultSpriteShader;
            sr.color = Color.white;
        }).setIgnoreTimeScale(true);

        // The callback runs just after the final restore at 0.5 s.
        LeanTween.delayedCall(1 * 0.51f, () =>
        {
            if (callback != null)
            {
                callback.Invoke();
            }
        }).setIgnoreTimeScale(true);
    }
    public static int UIPingPongBounce(RectTransform rt, float offset, float duration)
    {
        float val = rt.anchoredPosition.y + offset;
        // The target is the current anchored y plus `offset`, and `-1` loops forever. The returned
        // id lets callers cancel the bounce through LeanTween.
        return LeanTween.moveY(rt, val, duration).setLoopPingPong(-1).setIgnoreTimeScale(true).id;
    }

    /// <summary>
    /// Set only by `Freeze` and cleared when its timer restores the time scale.
    /// </summary>
    private static bool isFrozen = false;
}
