// Stand-in for the Unity engine's static services (time, randomness, saved preferences, assets,
// the application, input, screen and log), written from what the game's scripts call. Not Unity's
// code.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;

        public static float deltaTime
        {
            get { return timeScale / EngineLoop.FramesPerSecond; }
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>A whole number from min to max, max left out.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }
    }

    /// <summary>
    /// Kept in a file of "key, tab, i or s, tab, value" lines: the path in UNITY_PLAYERPREFS, else
    /// PlayerPrefs.txt in the working folder. A missing file is empty prefs.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string loadedPath;

        static string Path
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
                return string.IsNullOrEmpty(path) ? "PlayerPrefs.txt" : path;
            }
        }

        static void Load()
        {
            if (loadedPath == Path)
            {
                return;
            }
            loadedPath = Path;
            values.Clear();
            if (!File.Exists(loadedPath))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(loadedPath))
            {
                string[] parts = line.Split('\t');
                if (parts.Length == 3)
                {
                    values[parts[0]] = parts[1] == "i" ? int.Parse(parts[2]) : (object)Unescape(parts[2]);
                }
            }
        }

        static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> pair in values)
            {
                lines.Add(pair.Key + "\t" + (pair.Value is int ? "i" : "s") + "\t" + Escape(pair.Value.ToString()));
            }
            File.WriteAllLines(loadedPath, lines);
        }

        static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        }

        static string Unescape(string value)
        {
            return value.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
        }

        public static int GetInt(string key)
        {
            Load();
            return values.TryGetValue(key, out object value) && value is int number ? number : 0;
        }

        public static string GetString(string key)
        {
            Load();
            return values.TryGetValue(key, out object value) && value is string text ? text : string.Empty;
        }

        public static void SetInt(string key, int value)
        {
            Load();
            values[key] = value;
            Save();
        }

        public static void SetString(string key, string value)
        {
            Load();
            values[key] = value;
            Save();
        }
    }

    /// <summary>No art or sound ships: every load gives a blank placeholder named after its path.</summary>
    public static class Resources
    {
        /// <summary>An untyped load cannot tell the asset's type; the game loads only sounds that way.</summary>
        public static Object Load(string path)
        {
            return Load<AudioClip>(path);
        }

        public static T Load<T>(string path) where T : Object, new()
        {
            T asset = new T();
            asset.name = path;
            return asset;
        }
    }

    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.LinuxPlayer; }
        }

        /// <summary>Reachable only when UNITY_WWW_SERVER points the game's hosts at this machine.</summary>
        public static NetworkReachability internetReachability
        {
            get { return WWW.Server == null ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork; }
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("open url: " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("quit");
            EngineLoop.quitRequested = true;
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key)
        {
            return false;
        }
    }

    public static class Screen
    {
        public static int width
        {
            get { return 1080; }
        }

        public static int height
        {
            get { return 1920; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine("log: " + message);
        }
    }
}
