// Stand-in for UnityEngine.Input (Unity engine, not available here): keys, mouse and axes as the host
// feeds them; no touch screen.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None,
        Space,
        Escape,
        Alpha1,
        Alpha2,
        Alpha3,
        I,
        L,
        Q,
        T,
        U,
        UpArrow,
        DownArrow,
        LeftArrow,
        RightArrow
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public int fingerId { get; internal set; }
        public TouchPhase phase { get; internal set; }
        public Vector2 position { get; internal set; }
        public Vector2 deltaPosition { get; internal set; }
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
        static readonly bool[] mouseHeld = new bool[3];
        static readonly bool[] mouseDown = new bool[3];
        static readonly bool[] mouseUp = new bool[3];
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static Vector3 _mousePosition;

        /// <summary>
        /// Always false here, whatever the device; Unity reports whether the device has a touch
        /// screen.
        /// </summary>
        public static bool touchSupported
        {
            get { return false; }
        }

        public static int touchCount
        {
            get { return 0; }
        }

        public static Touch[] touches
        {
            get { return new Touch[0]; }
        }

        public static Touch GetTouch(int index)
        {
            throw new ArgumentException("Index out of bounds.");
        }

        public static Vector3 mousePosition
        {
            get { return _mousePosition; }
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }

        /// <summary>
        /// An unknown name gives false here, where Unity throws; names are matched to the enum
        /// names without spaces, not to Unity's key names, so "up" or "1" do not mean UpArrow or
        /// Alpha1.
        /// </summary>
        public static bool GetKeyDown(string name)
        {
            return Enum.TryParse(name.Replace(" ", ""), true, out KeyCode key) && keysDown.Contains(key);
        }

        public static bool GetMouseButton(int button)
        {
            return mouseHeld[button];
        }

        public static bool GetMouseButtonDown(int button)
        {
            return mouseDown[button];
        }

        public static bool GetMouseButtonUp(int button)
        {
            return mouseUp[button];
        }

        public static float GetAxis(string axisName)
        {
            // Raw arrow-key values of -1, 0 or 1 with no smoothing, unlike Unity's default axes;
            // an unknown axis name gives 0, where Unity throws.
            switch (axisName)
            {
                case "Vertical":
                    return (keysHeld.Contains(KeyCode.UpArrow) ? 1 : 0) - (keysHeld.Contains(KeyCode.DownArrow) ? 1 : 0);
                case "Horizontal":
                    return (keysHeld.Contains(KeyCode.RightArrow) ? 1 : 0) - (keysHeld.Contains(KeyCode.LeftArrow) ? 1 : 0);
            }
            return axes.TryGetValue(axisName, out float v) ? v : 0f;
        }

        /// Host: a key goes down (and is held) for this frame.
        internal static void PressKey(KeyCode key)
        {
            keysDown.Add(key);
            keysHeld.Add(key);
        }

        /// Host: the left mouse button goes down or up at a screen position.
        internal static void SetMouse(Vector3 position, bool down)
        {
            Vector3 delta = position - _mousePosition;
            axes["Mouse X"] = delta.x / 20f;
            axes["Mouse Y"] = delta.y / 20f;
            _mousePosition = position;
            if (down)
            {
                mouseDown[0] = !mouseHeld[0];
            }
            else
            {
                mouseUp[0] = mouseHeld[0];
            }
            mouseHeld[0] = down;
        }

        /// Host: the mouse wheel turns by delta this frame.
        internal static void Scroll(float delta)
        {
            axes["Mouse ScrollWheel"] = delta;
        }

        internal static void EndFrame()
        {
            keysDown.Clear();
            keysHeld.Clear();
            Array.Clear(mouseDown, 0, 3);
            Array.Clear(mouseUp, 0, 3);
            axes.Clear();
        }
    }
}
