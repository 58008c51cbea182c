// Stand-in for UnityEngine.Application, Screen, QualitySettings, SleepTimeout and SystemInfo (Unity engine,
// not available here): the host's data folder, the window size and the platform facts.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        LinuxPlayer,
        OSXPlayer,
        IPhonePlayer,
        WebGLPlayer
    }

    public static class Application
    {
        static string _dataFolder = "playerdata";

        /// Host: the folder that holds the prefs, the save and the caches.
        internal static string dataFolder
        {
            get { return _dataFolder; }
            set { _dataFolder = Path.GetFullPath(value); }
        }

        public static string persistentDataPath
        {
            get { return Folder(_dataFolder); }
        }

        public static string dataPath
        {
            get { return Folder(Path.Combine(_dataFolder, "game")); }
        }

        public static string temporaryCachePath
        {
            get { return Folder(Path.Combine(_dataFolder, "cache")); }
        }

        static string Folder(string path)
        {
            Directory.CreateDirectory(path);
            return Path.GetFullPath(path);
        }

        public static bool isEditor
        {
            get { return false; }
        }

        public static RuntimePlatform platform
        {
            // Always LinuxPlayer, whatever the host OS; Unity reports the platform the player
            // actually runs on.
            get { return RuntimePlatform.LinuxPlayer; }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static void Quit()
        {
            PlayerLoop.quitRequested = true;
        }

        public static void OpenURL(string url)
        {
            // Only writes the URL to stdout; Unity's OpenURL hands it to the system to open.
            Console.WriteLine("[open url] " + url);
        }
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 1920;
        public static int height { get; internal set; } = 1080;
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    public static class SystemInfo
    {
        public static string operatingSystem
        {
            get { return RuntimeInformation.OSDescription; }
        }
    }
}
