// Stand-in for Unity's player loop (Unity engine, not available here). The host (example/) drives it:
// it builds the scenes, runs frames and hands in the player's input. Messages go out in Unity's order:
// Awake/OnEnable on activation, Start before the first update, FixedUpdate at a fixed step, Update,
// awaits that resumed (on this thread, as Unity's synchronization context runs them), invokes and
// coroutines, LateUpdate, OnPostRender to the scripts on each camera's object (nothing is
// drawn), end-of-frame coroutines, then the destroys of the frame.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        /// Builds the named scene's objects; the host sets it.
        public static Action<string> sceneBuilder;
        /// Set by Application.Quit; the host ends its run when it sees it.
        public static bool quitRequested;
        /// How many script exceptions were logged (tests check it stays 0).
        public static int exceptions;

        internal static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
        static readonly List<(Object obj, float at)> destroyQueue = new List<(Object, float)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly Queue<Action> pointerEvents = new Queue<Action>();
        static string pendingScene;
        internal static bool loadingScene;
        static float fixedAccumulator;
        static readonly MainThreadContext mainThread = new MainThreadContext();

        /// Scripts' async methods still running (a mail being sent); the host waits for them in real time.
        public static int pendingAsync
        {
            get { return mainThread.pending; }
        }

        /// An await in a frame resumes on the frame's thread in a later frame.
        class MainThreadContext : SynchronizationContext
        {
            internal readonly ConcurrentQueue<(SendOrPostCallback work, object state)> posted = new ConcurrentQueue<(SendOrPostCallback, object)>();
            internal int pending;

            public override void Post(SendOrPostCallback work, object state)
            {
                posted.Enqueue((work, state));
            }

            public override void OperationStarted()
            {
                Interlocked.Increment(ref pending);
            }

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref pending);
            }
        }

        internal class Timer
        {
            public readonly MonoBehaviour owner;
            public readonly string method;
            public float at;
            public readonly float repeat;

            public Timer(MonoBehaviour owner, string method, float at, float repeat)
            {
                this.owner = owner;
                this.method = method;
                this.at = at;
                this.repeat = repeat;
            }
        }

        /// Loads a scene at the start of the next frame, as SceneManager.LoadScene does.
        public static void LoadScene(string name)
        {
            pendingScene = name;
        }

        /// Queues an input action (a pointer event from the host) for the next frame's event phase.
        public static void QueueInput(Action inputEvent)
        {
            pointerEvents.Enqueue(inputEvent);
        }

        /// Builds the scene as Unity loads one: every object and field first, then Awake and OnEnable.
        static void BuildScene(string scene)
        {
            loadingScene = true;
            try
            {
                sceneBuilder?.Invoke(scene);
            }
            finally
            {
                loadingScene = false;
            }
            foreach (GameObject go in GameObject.SceneObjects())
            {
                if (go.transform.parent == null)
                {
                    go.UpdateActive();
                }
            }
        }

        /// Runs one frame of dt seconds of real time.
        public static void Frame(float dt)
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(mainThread);
            try
            {
                RunFrame(dt);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        static void RunFrame(float dt)
        {
            Time.Advance(dt);
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                GameObject.UnloadScene();
                Time.LevelLoaded();
                BuildScene(scene);
            }
            StartPass();
            while (pointerEvents.Count > 0)
            {
                Guard(pointerEvents.Dequeue());
            }
            FixedSteps();
            Each("Update");
            while (mainThread.posted.TryDequeue(out var resumed))
            {
                Guard(() => resumed.work(resumed.state));
            }
            RunTimers();
            StepCoroutines(false);
            Each("LateUpdate");
            Render();
            StepCoroutines(true);
            RunDestroys();
            Input.EndFrame();
            PlayerPrefs.Flush(false);
        }

        /// Ends the run: OnApplicationQuit goes to every live script and the prefs are written.
        public static void Shutdown()
        {
            // Only OnApplicationQuit is sent here. Unity then disables and destroys the scene's
            // objects on quit, so its scripts also get OnDisable and OnDestroy; in this stub they
            // never hear those at shutdown.
            foreach (MonoBehaviour mb in live.ToArray())
            {
                Send(mb, "OnApplicationQuit");
            }
            PlayerPrefs.Flush(true);
        }

        static void StartPass()
        {
            foreach (MonoBehaviour mb in live.ToArray())
            {
                if (!mb.started && Runs(mb))
                {
                    mb.started = true;
                    Send(mb, "Start");
                }
            }
        }

        static bool Runs(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.go.activeInHierarchy;
        }

        static void Each(string message)
        {
            foreach (MonoBehaviour mb in live.ToArray())
            {
                if (mb.started && Runs(mb))
                {
                    Send(mb, message);
                }
            }
        }

        /// The cameras render (nothing is drawn); then the scripts on each enabled camera's object hear OnPostRender.
        static void Render()
        {
            foreach (MonoBehaviour mb in live.ToArray())
            {
                if (mb.started && Runs(mb) && Find(mb.GetType(), "OnPostRender") != null && mb.GetComponent<Camera>() is Camera cam && cam.enabled)
                {
                    Send(mb, "OnPostRender");
                }
            }
        }

        static void FixedSteps()
        {
            // The lag cap is fixed here at about a third of a second, where Unity takes it from
            // Time.maximumDeltaTime (same default). Steps past the cap are dropped: with
            // fixedDeltaTime 0.02 and one 1-second frame, the accumulator is cut to 0.3333 and 16
            // FixedUpdates run, not 50.
            fixedAccumulator = Math.Min(fixedAccumulator + Time.deltaTime, 0.3333f);
            while (fixedAccumulator >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0)
            {
                fixedAccumulator -= Time.fixedDeltaTime;
                Time.inFixedStep = true;
                Each("FixedUpdate");
                Time.inFixedStep = false;
            }
        }

        static void RunTimers()
        {
            foreach (MonoBehaviour mb in live.ToArray())
            {
                foreach (Timer t in mb.invokes.ToArray())
                {
                    if (mb.destroyed || Time.time < t.at || !mb.invokes.Contains(t))
                    {
                        continue;
                    }
                    if (t.repeat > 0)
                    {
                        t.at += t.repeat;
                    }
                    else
                    {
                        mb.invokes.Remove(t);
                    }
                    Send(mb, t.method);
                }
            }
        }

        static void StepCoroutines(bool endOfFrame)
        {
            foreach (MonoBehaviour mb in live.ToArray())
            {
                foreach (Coroutine co in mb.coroutines.ToArray())
                {
                    if (mb.destroyed || !mb.go.activeInHierarchy)
                    {
                        break;
                    }
                    if (co.Ready(endOfFrame))
                    {
                        Step(mb, co);
                    }
                }
            }
        }

        internal static void Step(MonoBehaviour mb, Coroutine co)
        {
            bool more = false;
            Guard(() => more = co.routine.MoveNext());
            if (!more)
            {
                co.done = true;
                mb.coroutines.Remove(co);
                return;
            }
            co.Wait(co.routine.Current);
        }

        static void RunDestroys()
        {
            foreach (var entry in destroyQueue.ToArray())
            {
                if (entry.at <= Time.time)
                {
                    destroyQueue.Remove(entry);
                    Object.DestroyImmediate(entry.obj);
                }
            }
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            destroyQueue.Add((obj, Time.time + delay));
        }

        internal static void Activate(Component c)
        {
            if (!c.awoken)
            {
                c.awoken = true;
                if (c is MonoBehaviour mb)
                {
                    live.Add(mb);
                }
                Send(c, "Awake");
            }
            if (c is Behaviour b && b.enabled && !c.enabledCalled && c.go.activeInHierarchy && !c.destroyed)
            {
                c.enabledCalled = true;
                Send(c, "OnEnable");
            }
        }

        internal static void Deactivate(Component c)
        {
            if (c.enabledCalled)
            {
                c.enabledCalled = false;
                Send(c, "OnDisable");
            }
            if (c is MonoBehaviour mb && !c.go.activeState)
            {
                mb.coroutines.Clear();
            }
        }

        internal static void SendDestroy(Component c)
        {
            if (c.awoken)
            {
                Send(c, "OnDestroy");
            }
            if (c is MonoBehaviour mb)
            {
                live.Remove(mb);
            }
        }

        internal static void Send(Component c, string message)
        {
            MethodInfo m = Find(c.GetType(), message);
            if (m == null)
            {
                return;
            }
            if (m.ReturnType == typeof(void))
            {
                c.messages ??= new Dictionary<string, Action>();
                if (!c.messages.TryGetValue(message, out Action call))
                {
                    call = (Action)Delegate.CreateDelegate(typeof(Action), c, m);
                    c.messages[message] = call;
                }
                Guard(call);
                return;
            }
            Guard(() =>
            {
                // Any message whose method returns an IEnumerator is started as a coroutine here,
                // Update and Awake included; Unity allows that only for Start and some event
                // messages.
                if (m.Invoke(c, null) is IEnumerator routine && c is MonoBehaviour mb)
                {
                    mb.StartCoroutine(routine);
                }
            });
        }

        static MethodInfo Find(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found))
            {
                return found;
            }
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            }
            methods[(type, name)] = found;
            return found;
        }

        /// Runs a script's code; an exception is logged and the loop goes on, as in Unity.
        internal static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                // Only the exception's type, message and first stack line are logged, where
                // Unity's console keeps the whole trace.
                Debug.LogError(e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Trim().Split('\n')[0].Trim());
                exceptions++;
            }
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly IEnumerator routine;
        internal bool done;
        bool endOfFrame;
        float resumeAt;
        Coroutine inner;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        internal void Wait(object current)
        {
            endOfFrame = current is WaitForEndOfFrame;
            resumeAt = current is WaitForSeconds w ? Time.time + w.seconds : 0f;
            // Only a yielded Coroutine is waited on. A bare IEnumerator, which Unity would run as
            // a nested coroutine, is not run here and just resumes in the next frame, like null or
            // any other value.
            inner = current as Coroutine;
        }

        internal bool Ready(bool endOfFramePhase)
        {
            return endOfFrame == endOfFramePhase && Time.time >= resumeAt && (inner == null || inner.done);
        }
    }
}
