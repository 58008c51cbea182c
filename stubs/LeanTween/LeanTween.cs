// Stands in for the LeanTween tweening asset (a third-party Unity asset, not available here). Tweens and
// delayed calls really run in the player loop: a hidden object "~LeanTween", kept across scene loads,
// advances them every frame on scaled or unscaled time, with delays, repeats, ping-pong loops, cancel by
// id or object and the start/update/complete callbacks. A tween whose object is destroyed is dropped.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LeanTween : MonoBehaviour
{
    /// <summary>
    /// LeanTween keeps a fixed pool of tween descriptors, 400 by default, and warns when it runs
    /// out. This list grows without limit instead.
    /// </summary>
    internal static readonly List<LTDescr> tweens = new List<LTDescr>();
    static LeanTween runner;

    public static void init()
    {
        if (runner == null)
        {
            // Made outside any prefab being built, so it always lives in the scene.
            var go = new GameObject("~LeanTween", false);
            go.Register();
            go.UpdateActive();
            DontDestroyOnLoad(go);
            runner = go.AddComponent<LeanTween>();
        }
    }

    void Update()
    {
        foreach (LTDescr t in tweens.ToArray())
        {
            if (!t.done)
            {
                // A tween that throws is logged and dropped; the others go on.
                PlayerLoop.Guard(() =>
                {
                    try
                    {
                        t.Step();
                    }
                    catch
                    {
                        t.Drop();
                        throw;
                    }
                });
            }
        }
    }

    static LTDescr Add(LTDescr.Kind kind, UnityEngine.Object target, GameObject go, Vector3 to, float time)
    {
        init();
        var d = new LTDescr(kind, target, go, to, time);
        tweens.Add(d);
        return d;
    }

    public static void cancel(GameObject gameObject)
    {
        foreach (LTDescr t in tweens.ToArray())
        {
            if (gameObject is not null && ReferenceEquals(t.go, gameObject))
            {
                t.Drop();
            }
        }
    }

    public static void cancel(int uniqueId)
    {
        tweens.Find(t => t.id == uniqueId)?.Drop();
    }

    public static LTDescr delayedCall(float delayTime, Action callback)
    {
        return Add(LTDescr.Kind.Call, null, null, Vector3.zero, delayTime).setOnComplete(callback);
    }

    /// A delayed call that is dropped with its object.
    public static LTDescr delayedCall(GameObject gameObject, float delayTime, Action callback)
    {
        return Add(LTDescr.Kind.Call, gameObject, gameObject, Vector3.zero, delayTime).setOnComplete(callback);
    }

    public static LTDescr move(GameObject gameObject, Vector3 to, float time)
    {
        return Add(LTDescr.Kind.Move, gameObject, gameObject, to, time);
    }

    public static LTDescr moveX(GameObject gameObject, float to, float time)
    {
        return Add(LTDescr.Kind.MoveX, gameObject, gameObject, new Vector3(to, 0f), time);
    }

    public static LTDescr moveY(GameObject gameObject, float to, float time)
    {
        return Add(LTDescr.Kind.MoveY, gameObject, gameObject, new Vector3(to, 0f), time);
    }

    public static LTDescr moveY(RectTransform rectTrans, float to, float time)
    {
        return Add(LTDescr.Kind.MoveYRect, rectTrans, rectTrans?.gameObject, new Vector3(to, 0f), time);
    }

    public static LTDescr moveLocalY(GameObject gameObject, float to, float time)
    {
        return Add(LTDescr.Kind.MoveLocalY, gameObject, gameObject, new Vector3(to, 0f), time);
    }

    public static LTDescr moveSpline(GameObject gameObject, Vector3[] to, float time)
    {
        LTDescr d = Add(LTDescr.Kind.Spline, gameObject, gameObject, Vector3.zero, time);
        d.path = (Vector3[])to.Clone();
        return d;
    }

    public static LTDescr rotateLocal(GameObject gameObject, Vector3 to, float time)
    {
        return Add(LTDescr.Kind.RotateLocal, gameObject, gameObject, to, time);
    }

    public static LTDescr rotateZ(GameObject gameObject, float to, float time)
    {
        return Add(LTDescr.Kind.RotateZ, gameObject, gameObject, new Vector3(to, 0f), time);
    }

    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        return Add(LTDescr.Kind.Scale, gameObject, gameObject, to, time);
    }

    public static LTDescr scaleX(GameObject gameObject, float to, float time)
    {
        return Add(LTDescr.Kind.ScaleX, gameObject, gameObject, new Vector3(to, 0f), time);
    }

    public static LTDescr scaleY(GameObject gameObject, float to, float time)
    {
        return Add(LTDescr.Kind.ScaleY, gameObject, gameObject, new Vector3(to, 0f), time);
    }

    public static LTDescr size(RectTransform rectTrans, Vector2 to, float time)
    {
        return Add(LTDescr.Kind.Size, rectTrans, rectTrans?.gameObject, to, time);
    }

    public static LTDescr alpha(RectTransform rectTrans, float to, float time)
    {
        return Add(LTDescr.Kind.Alpha, rectTrans, rectTrans?.gameObject, new Vector3(to, 0f), time);
    }

    public static LTDescr alphaCanvas(CanvasGroup canvasGroup, float to, float time)
    {
        return Add(LTDescr.Kind.AlphaCanvas, canvasGroup, canvasGroup?.gameObject, new Vector3(to, 0f), time);
    }

    public static LTDescr color(GameObject gameObject, Color to, float time)
    {
        LTDescr d = Add(LTDescr.Kind.Color, gameObject, gameObject, Vector3.zero, time);
        d.toColor = to;
        return d;
    }

    public static LTDescr color(RectTransform rectTrans, Color to, float time)
    {
        LTDescr d = Add(LTDescr.Kind.ColorRect, rectTrans, rectTrans?.gameObject, Vector3.zero, time);
        d.toColor = to;
        return d;
    }
}

public class LTDescr
{
    internal enum Kind
    {
        Call, Move, MoveX, MoveY, MoveLocalY, MoveYRect, Spline, RotateLocal, RotateZ, Scale, ScaleX, ScaleY, Size, Alpha, AlphaCanvas, Color, ColorRect
    }

    static int lastId;
    readonly Kind kind;
    readonly UnityEngine.Object target;
    internal readonly GameObject go;
    internal Vector3[] path;
    internal Color toColor;
    internal bool done;
    Vector3 from, to;
    Color fromColor;
    float time, delay, elapsed;
    int loops = 1;
    bool started, backward, pingPong, ignoreTimeScale, destroyOnComplete, recursive = true;
    Func<float, float> ease = t => t;
    Action onStart, onComplete;
    Action<float> onUpdateFloat;
    Action<Vector3> onUpdateVector;

    internal LTDescr(Kind kind, UnityEngine.Object target, GameObject go, Vector3 to, float time)
    {
        id = ++lastId;
        this.kind = kind;
        this.target = target;
        this.go = go;
        this.to = to;
        this.time = time;
    }

    /// <summary>
    /// Ids here count up from 1 and are never reused. LeanTween packs a pool slot and a reuse
    /// counter into its ids.
    /// </summary>
    public int id { get; }

    public LTDescr setDelay(float delay) => With(() => this.delay = delay);
    public LTDescr setIgnoreTimeScale(bool useUnScaledTime) => With(() => ignoreTimeScale = useUnScaledTime);
    public LTDescr setDestroyOnComplete(bool doesDestroy) => With(() => destroyOnComplete = doesDestroy);
    public LTDescr setRecursive(bool useRecursion) => With(() => recursive = useRecursion);
    public LTDescr setTo(Vector3 to) => With(() => this.to = to);
    public LTDescr setOnStart(Action onStart) => With(() => this.onStart = onStart);
    public LTDescr setOnComplete(Action onComplete) => With(() => this.onComplete = onComplete);
    public LTDescr setOnUpdate(Action<float> onUpdate) => With(() => onUpdateFloat = onUpdate);
    public LTDescr setOnUpdate(Action<Vector3> onUpdate) => With(() => onUpdateVector = onUpdate);

    /// `repeat` cycles in all (a negative count: forever).
    public LTDescr setRepeat(int repeat) => With(() => loops = repeat == 0 ? 1 : repeat < 0 ? -1 : repeat);
    /// There and back forever.
    public LTDescr setLoopPingPong() => setLoopPingPong(-1);
    /// There and back `loops` times (zero or negative: forever); each way is one cycle.
    public LTDescr setLoopPingPong(int loops) => With(() => (pingPong, this.loops) = (true, loops <= 0 ? -1 : loops * 2));

    public LTDescr setEaseInQuad() => Ease(t => t * t);
    public LTDescr setEaseOutQuad() => Ease(t => 1f - (1f - t) * (1f - t));
    public LTDescr setEaseInCubic() => Ease(t => t * t * t);
    public LTDescr setEaseOutCubic() => Ease(t => 1f - (1f - t) * (1f - t) * (1f - t));
    public LTDescr setEaseInSine() => Ease(t => 1f - Mathf.Cos(t * Mathf.PI / 2f));
    public LTDescr setEaseOutSine() => Ease(t => Mathf.Sin(t * Mathf.PI / 2f));
    public LTDescr setEaseInOutSine() => Ease(t => (1f - Mathf.Cos(t * Mathf.PI)) / 2f);
    public LTDescr setEaseInCirc() => Ease(t => 1f - Mathf.Sqrt(Mathf.Max(0f, 1f - t * t)));
    public LTDescr setEaseOutBack() => Ease(t => 1f + 2.70158f * (t - 1f) * (t - 1f) * (t - 1f) + 1.70158f * (t - 1f) * (t - 1f));

    LTDescr With(Action change)
    {
        change();
        return this;
    }

    LTDescr Ease(Func<float, float> curve)
    {
        ease = curve;
        return this;
    }

    bool Dead
    {
        get { return done || ((kind != Kind.Call || go is not null) && target == null); }
    }

    internal void Drop()
    {
        done = true;
        LeanTween.tweens.Remove(this);
    }

    /// Advances the tween by one frame of its clock.
    internal void Step()
    {
        if (Dead)
        {
            Drop();
            return;
        }
        float left = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!started)
        {
            delay -= left;
            if (delay > 0f)
            {
                return;
            }
            left = -delay;
            started = true;
            Begin();
            Call(onStart);
            if (Dead)
            {
                Drop();
                return;
            }
        }
        while (true)
        {
            float need = time - elapsed;
            bool end = left >= need;
            elapsed = end ? time : elapsed + left;
            Apply(time > 0f ? elapsed / time : 1f);
            if (Dead)
            {
                Drop();
                return;
            }
            if (!end)
            {
                return;
            }
            left -= need;
            if (loops == 1)
            {
                Drop();
                Call(onComplete);
                if (destroyOnComplete && go != null)
                {
                    UnityEngine.Object.Destroy(go);
                }
                return;
            }
            if (loops > 1)
            {
                loops--;
            }
            backward = pingPong && !backward;
            elapsed = 0f;
            if (kind == Kind.Call)
            {
                Call(onComplete);
            }
            if (done || left <= 0f || time <= 0f)
            {
                return;
            }
        }
    }

    /// Captures the start value, once the delay is over.
    void Begin()
    {
        Transform tr = go != null ? go.transform : null;
        switch (kind)
        {
            case Kind.Move: from = tr.position; break;
            case Kind.MoveX: from.x = tr.position.x; break;
            case Kind.MoveY: from.x = tr.position.y; break;
            case Kind.MoveLocalY: from.x = tr.localPosition.y; break;
            case Kind.MoveYRect: from.x = ((RectTransform)tr).anchoredPosition.y; break;
            case Kind.RotateLocal:
                from = tr.localEulerAngles;
                to = new Vector3(Closest(from.x, to.x), Closest(from.y, to.y), Closest(from.z, to.z));
                break;
            case Kind.RotateZ: from.x = tr.eulerAngles.z; to.x = Closest(from.x, to.x); break;
            case Kind.Scale: from = tr.localScale; break;
            case Kind.ScaleX: from.x = tr.localScale.x; break;
            case Kind.ScaleY: from.x = tr.localScale.y; break;
            case Kind.Size: from = ((RectTransform)tr).sizeDelta; break;
            case Kind.Alpha: Graphic g = go.GetComponent<Graphic>(); from.x = g != null ? g.color.a : 1f; break;
            case Kind.AlphaCanvas: from.x = ((CanvasGroup)target).alpha; break;
            case Kind.Color:
            case Kind.ColorRect:
                SpriteRenderer sr = kind == Kind.Color ? go.GetComponent<SpriteRenderer>() : null;
                Graphic gr = go.GetComponent<Graphic>();
                fromColor = sr != null ? sr.color : gr != null ? gr.color : Color.white;
                break;
        }
    }

    /// The angle equal to `to` (mod 360) closest to `from`, so a rotation takes the short way.
    static float Closest(float from, float to)
    {
        return to + 360f * Mathf.Floor((from - to) / 360f + 0.5f);
    }

    /// Sets the tweened property at `ratio` (0..1) of the current cycle and calls the update callbacks.
    void Apply(float ratio)
    {
        float e = ease(backward ? 1f - ratio : ratio);
        Vector3 v = from + (to - from) * e;
        float value = e;
        Transform tr = go != null ? go.transform : null;
        Vector3 p;
        switch (kind)
        {
            case Kind.Move: tr.position = v; break;
            case Kind.MoveX: p = tr.position; tr.position = new Vector3(v.x, p.y, p.z); value = v.x; break;
            case Kind.MoveY: p = tr.position; tr.position = new Vector3(p.x, v.x, p.z); value = v.x; break;
            case Kind.MoveLocalY: p = tr.localPosition; tr.localPosition = new Vector3(p.x, v.x, p.z); value = v.x; break;
            case Kind.MoveYRect: var rt = (RectTransform)tr; rt.anchoredPosition = new Vector2(rt.anchoredPosition.x, v.x); value = v.x; break;
            case Kind.Spline: v = SplinePoint(Mathf.Clamp01(e)); tr.position = v; break;
            case Kind.RotateLocal: tr.localEulerAngles = v; break;
            case Kind.RotateZ: p = tr.eulerAngles; tr.eulerAngles = new Vector3(p.x, p.y, v.x); value = v.x; break;
            case Kind.Scale: tr.localScale = v; break;
            case Kind.ScaleX: p = tr.localScale; tr.localScale = new Vector3(v.x, p.y, p.z); value = v.x; break;
            case Kind.ScaleY: p = tr.localScale; tr.localScale = new Vector3(p.x, v.x, p.z); value = v.x; break;
            case Kind.Size: ((RectTransform)tr).sizeDelta = v; break;
            case Kind.AlphaCanvas: ((CanvasGroup)target).alpha = v.x; value = v.x; break;
            case Kind.Alpha:
                foreach (Graphic g in Graphics<Graphic>())
                {
                    Color c = g.color;
                    c.a = v.x;
                    g.color = c;
                }
                value = v.x;
                break;
            case Kind.Color:
            case Kind.ColorRect:
                Color col = new Color(fromColor.r + (toColor.r - fromColor.r) * e, fromColor.g + (toColor.g - fromColor.g) * e,
                    fromColor.b + (toColor.b - fromColor.b) * e, fromColor.a + (toColor.a - fromColor.a) * e);
                SpriteRenderer sr = kind == Kind.Color ? go.GetComponent<SpriteRenderer>() : null;
                if (sr != null)
                {
                    sr.color = col;
                    break;
                }
                foreach (Graphic g in Graphics<Image>())
                {
                    g.color = col;
                }
                v = new Vector3(col.r, col.g, col.b);
                break;
        }
        if (onUpdateFloat != null)
        {
            Call(() => onUpdateFloat(value));
        }
        if (onUpdateVector != null)
        {
            Call(() => onUpdateVector(v));
        }
    }

    /// The object's own Graphic and, when recursive, the children's graphics of type T.
    List<Graphic> Graphics<T>() where T : Graphic
    {
        var list = new List<Graphic>();
        Graphic own = go.GetComponent<Graphic>();
        if (own != null)
        {
            list.Add(own);
        }
        if (recursive)
        {
            foreach (T g in go.GetComponentsInChildren<T>(true))
            {
                if (!list.Contains(g))
                {
                    list.Add(g);
                }
            }
        }
        return list;
    }

    /// A Catmull-Rom curve through the inner points; the first and last points only steer it.
    Vector3 SplinePoint(float t)
    {
        int n = path.Length;
        if (n < 4)
        {
            if (n == 0)
            {
                return go.transform.position;
            }
            float s0 = t * (n - 1);
            int k = Math.Min((int)s0, Math.Max(n - 2, 0));
            return n == 1 ? path[0] : path[k] + (path[k + 1] - path[k]) * (s0 - k);
        }
        int segments = n - 3;
        float s = t * segments;
        int i = Math.Min((int)s, segments - 1);
        float u = s - i;
        Vector3 a = path[i], b = path[i + 1], c = path[i + 2], d = path[i + 3];
        return 0.5f * (2f * b + (c - a) * u + (2f * a - 5f * b + 4f * c - d) * (u * u) + (3f * b - a - 3f * c + d) * (u * u * u));
    }

    static void Call(Action callback)
    {
        if (callback != null)
        {
            PlayerLoop.Guard(callback);
        }
    }
}
