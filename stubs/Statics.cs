// Stand-in for the Unity engine (not the engine itself): time, keyboard buttons, the log and
// PlayerPrefs, which keeps its values in a plain text file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// Scaled seconds of this frame; inside FixedUpdate, the physics step.
        /// </summary>
        public static float deltaTime;
        public static float time;
        public static float fixedDeltaTime = 0.02f;
    }

    public static class Input
    {
        static readonly HashSet<string> held = new HashSet<string>();

        public static bool GetButton(string buttonName)
        {
            return held.Contains(buttonName);
        }

        /// <summary>
        /// For the host: holds or releases a keyboard button.
        /// </summary>
        public static void SetButton(string buttonName, bool down)
        {
            if (down)
                held.Add(buttonName);
            else
                held.Remove(buttonName);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// Values live in memory and go to the file, one "key=value" a line, on Save.
    /// </summary>
    public static class PlayerPrefs
    {
        static string path = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        /// <summary>
        /// For the host: the file, "PlayerPrefs.txt" in the working directory unless set.
        /// </summary>
        public static string filePath
        {
            get { return path; }
            set { path = value; values = null; }
        }

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                    values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
                return values;
            }
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out var value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static void Save()
        {
            File.WriteAllLines(path, Values.Select(p => p.Key + "=" + p.Value));
        }
    }
}
