// Stand-in for the Unity engine: Application (paths, platform, Quit) and Screen.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }

    public static class Application
    {
        internal static bool quitting;
        static string persistent;

        public static void Quit() { quitting = true; }
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return false; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static string version { get { return "1.0"; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        /// <summary>Scenes are events here (see SceneManager), so any scene can be loaded.</summary>
        public static bool CanStreamedLevelBeLoaded(string levelName) { return true; }
        /// <summary>Nothing is drawn, so there is no screen to save.</summary>
        public static void CaptureScreenshot(string filename) { }

        /// <summary>The built game's folder holds the data (Resources, StreamingAssets).</summary>
        public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }
        public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

        /// <summary>Writable data; the environment variable UNITY_PERSISTENT_DATA_PATH moves it.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (persistent == null)
                {
                    persistent = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                    if (string.IsNullOrEmpty(persistent)) persistent = Path.Combine(dataPath, "persistent");
                    Directory.CreateDirectory(persistent);
                }
                return persistent;
            }
            set { persistent = value; Directory.CreateDirectory(value); }
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }
}
