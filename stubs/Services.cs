// Stand-in for the engine's services (UnityEngine): time, touch input, screen, saved preferences,
// application and quality settings. The host sets the touches; Quit and OpenURL print a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {
    public static class Time {
        public static float time;
        public static float deltaTime;
        public static float timeScale = 1;
        public static float fixedDeltaTime = 0.02f;
        public static int frameCount;
    }

    public struct Touch {
        public Vector2 position;
    }

    public static class Input {
        public static readonly List<Touch> touches = new List<Touch>();
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
    }

    public static class SleepTimeout {
        public const int NeverSleep = -1;
    }

    public static class Screen {
        public static int width = 800;
        /// <summary>
        /// A fixed 800 by 480 here, while Unity reports the real screen.
        /// </summary>
        public static int height = 480;
        public static int sleepTimeout;
    }

    public static class QualitySettings {
        static int level;
        public static int GetQualityLevel() { return level; }
        public static void SetQualityLevel(int index) { level = index; }
        /// <summary>
        /// applyExpensiveChanges is ignored here; Unity uses it to decide whether to apply costly
        /// changes at once.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
    }

    public static class Application {
        public static readonly List<string> openedURLs = new List<string>();
        public static bool quit;
        /// <summary>Asks the host to build scene n at the end of the frame.</summary>
        public static void LoadLevel(int index) { Engine.pendingLevel = index; }
        public static void Quit() { quit = true; Console.WriteLine("application: quit"); }
        public static void OpenURL(string url) { openedURLs.Add(url); Console.WriteLine("open url: " + url); }
    }

    /// <summary>A key-value store kept in a file between runs; a missing key reads as 0.</summary>
    public static class PlayerPrefs {
        public static string path = Environment.GetEnvironmentVariable("PLAYERPREFS")
            ?? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "garage-race", "playerprefs.txt");
        static Dictionary<string, object> prefs;
        static string loadedFrom;
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        static Dictionary<string, object> Prefs {
            get {
                if (prefs != null && loadedFrom == path) return prefs;
                prefs = new Dictionary<string, object>();
                loadedFrom = path;
                if (File.Exists(path))
                    foreach (var line in File.ReadAllLines(path)) {
                        var p = line.Split('\t');
                        if (p.Length == 3) prefs[p[0]] = p[1] == "f" ? float.Parse(p[2], inv) : (object)int.Parse(p[2], inv);
                    }
                return prefs;
            }
        }

        static void Save() {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path)));
            File.WriteAllLines(path, prefs.Select(p => p.Key + "\t" + (p.Value is float ? "f" : "i") + "\t" + ((IFormattable)p.Value).ToString(null, inv)));
        }

        public static int GetInt(string key) { return Prefs.TryGetValue(key, out var v) && v is int i ? i : 0; }
        public static float GetFloat(string key) { return Prefs.TryGetValue(key, out var v) && v is float f ? f : 0; }
        /// <summary>
        /// Every set writes the whole file here, while Unity writes only on Save or on quit.
        /// </summary>
        public static void SetInt(string key, int value) { Prefs[key] = value; Save(); }
        public static void SetFloat(string key, float value) { Prefs[key] = value; Save(); }
        public static void DeleteAll() { Prefs.Clear(); Save(); }
    }
}
