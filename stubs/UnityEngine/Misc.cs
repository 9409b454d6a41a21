// Stands in for the engine's small services: Time, Screen, Application, PlayerPrefs, Resources, Debug.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; private set; }
        internal static void Advance() { time += Engine.Step; }
        internal static void Reset() { time = 0; }
    }

    public static class Screen
    {
        /// <summary>Set by the host (default 1024x768).</summary>
        public static int width { get; set; } = 1024;
        public static int height { get; set; } = 768;
        public static int sleepTimeout { get; set; }
    }

    public static class Application
    {
        /// <summary>Always false: the store code grants purchases for free in the editor.</summary>
        public static bool isEditor => false;
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
                // Unlike Unity's per-platform application folder, this is the GAME_DATA_PATH
                // variable or a gamedata folder under the working directory, and every read
                // creates that folder.
                p = Path.GetFullPath(string.IsNullOrEmpty(p) ? "gamedata" : p);
                Directory.CreateDirectory(p);
                return p;
            }
        }
        /// <summary>Where OpenURL prints the address (stdout unless set).</summary>
        public static TextWriter UrlOut { get => urlOut ?? Console.Out; set => urlOut = value; }
        static TextWriter urlOut;
        /// <summary>
        /// Only prints the address, where Unity opens it in the system's browser or handler.
        /// </summary>
        public static void OpenURL(string url) => UrlOut.WriteLine("OpenURL " + url);
        public static void LoadLevel(string name) => Engine.RequestLoad(name, false);
        public static void LoadLevelAdditive(string name) => Engine.RequestLoad(name, true);
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string File => Path.Combine(Application.persistentDataPath, "playerprefs.txt");

        /// <summary>One "key\ttype\tvalue" a line; reread whenever the data folder changes.</summary>
        static Dictionary<string, string> Values
        {
            get
            {
                string f = File;
                if (values == null || loadedFrom != f)
                {
                    values = new Dictionary<string, string>();
                    loadedFrom = f;
                    if (System.IO.File.Exists(f))
                        foreach (var line in System.IO.File.ReadAllLines(f))
                        {
                            int i = line.IndexOf('\t');
                            if (i > 0) values[Unescape(line.Substring(0, i))] = Unescape(line.Substring(i + 1));
                        }
                }
                return values;
            }
        }
        static string loadedFrom;
        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        static string Unescape(string s) => s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");

        public static void Save()
        {
            var lines = new List<string>();
            foreach (var kv in Values) lines.Add(Escape(kv.Key) + "\t" + Escape(kv.Value));
            System.IO.File.WriteAllLines(File, lines);
        }
        public static bool HasKey(string key) => Values.ContainsKey(key);
        /// <summary>
        /// Each set writes the whole file at once, where Unity keeps changes in memory until Save
        /// is called or the application quits.
        /// </summary>
        public static void SetInt(string key, int v) { Values[key] = v.ToString(); Save(); }
        public static void SetString(string key, string v) { Values[key] = v; Save(); }
        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int def) => Values.TryGetValue(key, out var s) && int.TryParse(s, out int v) ? v : def;
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string def) => Values.TryGetValue(key, out var s) ? s : def;
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        /// <summary>No art ships: a blank texture named by the path (the same one for the same path);
        /// a path ending in "prefab" gives a blank prefab GameObject (outside the scene) to Instantiate.</summary>
        public static Object Load(string path)
        {
            if (!cache.TryGetValue(path, out var o))
            {
                if (path.EndsWith("prefab", StringComparison.OrdinalIgnoreCase)) o = Engine.Prefab(path);
                else o = Engine.Asset(new Texture2D(Texture2D.PlaceholderSize, Texture2D.PlaceholderSize) { name = path });
                cache[path] = o;
            }
            return o;
        }
        /// <summary>
        /// Does nothing here, so the cache keeps every loaded asset, where Unity's frees assets
        /// that nothing references.
        /// </summary>
        public static void UnloadUnusedAssets() { }
    }

    public static class Debug
    {
        /// <summary>Where Log prints (stderr unless set).</summary>
        public static TextWriter Out { get => output ?? Console.Error; set => output = value; }
        static TextWriter output;
        public static void Log(object message) => Out.WriteLine(message);
    }
}
