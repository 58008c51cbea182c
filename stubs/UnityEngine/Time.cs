// Stand-in for UnityEngine.Time (Unity engine, not available here): the clocks the PlayerLoop advances.
namespace UnityEngine
{
    public static class Time
    {
        static float _deltaTime;
        static float _timeScale = 1f;
        static float _fixedDeltaTime = 0.02f;
        static float _time;
        static float _realtime;
        static float _levelLoadTime;
        internal static bool inFixedStep;

        public static float deltaTime
        {
            get { return inFixedStep ? _fixedDeltaTime : _deltaTime; }
        }

        public static float unscaledDeltaTime { get; private set; }

        public static float fixedDeltaTime
        {
            get { return _fixedDeltaTime; }
            set { _fixedDeltaTime = value; }
        }

        public static float fixedUnscaledDeltaTime
        {
            get { return _timeScale > 0 ? _fixedDeltaTime / _timeScale : _fixedDeltaTime; }
        }

        public static float timeScale
        {
            get { return _timeScale; }
            set { _timeScale = value; }
        }

        public static float time
        {
            get { return _time; }
        }

        public static float unscaledTime
        {
            get { return _realtime; }
        }

        /// <summary>
        /// Advances only through Advance, just like unscaledTime; Unity reads the real clock here,
        /// so its value also changes within a frame.
        /// </summary>
        public static float realtimeSinceStartup
        {
            get { return _realtime; }
        }

        public static float timeSinceLevelLoad
        {
            get { return _time - _levelLoadTime; }
        }

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            _deltaTime = dt * _timeScale;
            _time += _deltaTime;
            _realtime += dt;
        }

        internal static void LevelLoaded()
        {
            _levelLoadTime = _time;
        }
    }
}
