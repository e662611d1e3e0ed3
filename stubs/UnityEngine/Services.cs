// Stand-in for Unity's static services: Time, Input, PlayerPrefs (kept in a file), Application,
// Resources (the project's shipped text files), Screen, QualitySettings, Debug and SceneManager
// (a build list of scene names; each scene's objects come from the builder the host registered).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }

        internal static void Advance(float seconds)
        {
            deltaTime = seconds * timeScale;
            time += deltaTime;
        }

        internal static void Reset() { timeScale = 1f; deltaTime = 0; time = 0; }
    }

    public enum KeyCode { Alpha1 = 49, Alpha2 = 50 }

    public static class Input
    {
        private static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        private static readonly HashSet<int> buttonsDown = new HashSet<int>();
        public static Vector3 mousePosition;

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static bool GetMouseButtonDown(int button) => buttonsDown.Contains(button);

        /// <summary>Host-facing: the key is down for the next frame.</summary>
        public static void PressKey(KeyCode key) => keysDown.Add(key);

        /// <summary>Host-facing: the button is pressed at the position for the next frame.</summary>
        public static void PressMouse(int button, Vector3 position)
        {
            mousePosition = position;
            buttonsDown.Add(button);
        }

        internal static void Clear() { keysDown.Clear(); buttonsDown.Clear(); }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private static string file;

        internal static void Use(string folder)
        {
            values.Clear();
            Directory.CreateDirectory(folder);
            file = Path.Combine(folder, "playerprefs.txt");
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0) values[Uri.UnescapeDataString(line.Substring(0, tab))] = Uri.UnescapeDataString(line.Substring(tab + 1));
            }
        }

        private static void Write()
        {
            if (file == null) Use(Application.persistentDataPath);
            File.WriteAllLines(file, values.Select(p => Uri.EscapeDataString(p.Key) + "\t" + Uri.EscapeDataString(p.Value)));
        }

        private static string Get(string key)
        {
            if (file == null) Use(Application.persistentDataPath);
            return values.TryGetValue(key, out string v) ? v : null;
        }

        public static int GetInt(string key, int defaultValue = 0) => int.TryParse(Get(key), out int v) ? v : defaultValue;
        public static string GetString(string key) => Get(key) ?? "";
        /// <summary>
        /// Each SetInt, SetString and DeleteAll rewrites the whole file at once, unlike Unity,
        /// which holds changes in memory until PlayerPrefs.Save or quitting.
        /// </summary>
        public static void SetInt(string key, int value) { Get(key); values[key] = value.ToString(); Write(); }
        public static void SetString(string key, string value) { Get(key); values[key] = value; Write(); }
        public static void DeleteAll() { Get(""); values.Clear(); Write(); }
    }

    public static class Application
    {
        internal static string dataPath;

        /// <summary>The save folder: PERSISTENT_DATA_PATH, or a folder under the user's local data.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (dataPath == null)
                {
                    dataPath = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH")
                               ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity-standin");
                    Directory.CreateDirectory(dataPath);
                }
                return dataPath;
            }
        }

        /// <summary>Host-facing: true once a script asked to quit.</summary>
        public static bool quitRequested { get; internal set; }
        /// <summary>
        /// Quit only raises the flag; scripts and frames keep running, unlike Unity, where a built
        /// player closes.
        /// </summary>
        public static void Quit() => quitRequested = true;
    }

    public class TextAsset : Object
    {
        public TextAsset(string text) { alive = true; this.text = text; }
        public string text { get; }
    }

    /// <summary>Reads the project's shipped files under Resources/ beside the program.</summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            // Any type but TextAsset gives null, and only a .txt file is looked for, unlike Unity,
            // which loads sprites, clips and other assets and reads text assets from several
            // extensions.
            if (typeof(T) != typeof(TextAsset) || !File.Exists(file)) return null;
            return new TextAsset(File.ReadAllText(file)) as T;
        }
    }

    [Serializable]
    public struct Resolution
    {
        public int width, height, refreshRate;
        public override string ToString() => $"{width} x {height} @ {refreshRate}Hz";
    }

    /// <summary>A display of 1920x1080 at 60 Hz offering three modes; what is set is remembered.</summary>
    public static class Screen
    {
        public static Resolution[] resolutions;
        public static Resolution currentResolution;
        public static int width, height;
        public static bool fullScreen;

        static Screen() => Reset();

        internal static void Reset()
        {
            resolutions = new[] {
                new Resolution { width = 1280, height = 720, refreshRate = 60 },
                new Resolution { width = 1600, height = 900, refreshRate = 60 },
                new Resolution { width = 1920, height = 1080, refreshRate = 60 },
            };
            currentResolution = resolutions[2];
            width = 1920;
            height = 1080;
            fullScreen = true;
        }

        public static void SetResolution(int w, int h, bool fullscreen)
        {
            width = w;
            height = h;
            fullScreen = fullscreen;
        }
    }

    public static class QualitySettings
    {
        private static int level = 2;
        internal static void Reset() => level = 2;
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index) => level = index;
        /// <summary>
        /// The applyExpensiveChanges flag is ignored; both overloads only store the index, with no
        /// range check.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
    }

    public static class Debug
    {
        /// <summary>Host-facing: what the scripts logged, exceptions included.</summary>
        public static readonly List<string> Messages = new List<string>();
        public static void Log(object message) => Messages.Add(message?.ToString() ?? "Null");
        public static void LogException(Exception e) => Messages.Add("Exception: " + e);
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public int buildIndex { get; internal set; }
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        private static string[] buildList;
        private static Scene active = new Scene { buildIndex = -1 };
        private static int? pending;

        public static UnityAction<Scene, LoadSceneMode> sceneLoaded;

        /// <summary>The scenes in build order, read from BuildSettings/scenes.txt beside the program.</summary>
        private static string[] BuildList => buildList ??= File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "BuildSettings", "scenes.txt"))
            .Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();

        public static Scene GetActiveScene() => active;

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= BuildList.Length)
                throw new ArgumentException($"Scene with build index {sceneBuildIndex} is not in the build list.");
            pending = sceneBuildIndex;
        }

        public static void LoadScene(string sceneName)
        {
            int index = Array.IndexOf(BuildList, sceneName);
            if (index < 0) throw new ArgumentException($"Scene '{sceneName}' is not in the build list.");
            pending = index;
        }

        /// <summary>A requested load happens at the end of the frame, as in Unity.</summary>
        internal static void LoadPending()
        {
            if (pending == null) return;
            int index = pending.Value;
            pending = null;
            Host.UnloadScene();
            active = new Scene { buildIndex = index, name = BuildList[index] };
            Host.BuildScene(index);
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
        }

        internal static void Reset()
        {
            sceneLoaded = null;
            pending = null;
            active = new Scene { buildIndex = -1 };
        }
    }
}
