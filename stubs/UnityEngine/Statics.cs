// Stand-in for the engine: time, randomness, saved preferences, input, screen and log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1f;

        /// <summary>The frame's length times timeScale.</summary>
        public static float deltaTime { get; internal set; }

        /// <summary>The sum of deltaTime since the scene was loaded.</summary>
        public static float timeSinceLevelLoad { get; internal set; }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        /// <summary>min up to max - 1.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }

        /// <summary>min up to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)generator.NextDouble() * (max - min);
        }
    }

    /// <summary>Saved values, kept in PlayerPrefs.txt in the working folder, one "key value" a line.</summary>
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Read().TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> values = Read();
            values[key] = value;
            File.WriteAllLines(FileName, values.Select(pair => pair.Key + " " + pair.Value));
        }

        public static void DeleteAll()
        {
            File.Delete(FileName);
        }

        static Dictionary<string, int> Read()
        {
            var values = new Dictionary<string, int>();
            if (File.Exists(FileName))
            {
                foreach (string line in File.ReadAllLines(FileName))
                {
                    string[] parts = line.Split(' ');
                    if (parts.Length == 2 && int.TryParse(parts[1], out int value))
                    {
                        values[parts[0]] = value;
                    }
                }
            }
            return values;
        }
    }

    public static class Input
    {
        internal static bool pressed;

        public static Vector3 mousePosition { get; internal set; }

        /// <summary>True only in the frame the pointer went down.</summary>
        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && pressed;
        }
    }

    public static class Screen
    {
        public static int width { get { return 1000; } }
    }

    public static class Debug
    {
        /// <summary>Everything logged, for the host to read and clear.</summary>
        public static readonly List<string> messages = new List<string>();

        public static void Log(object message)
        {
            messages.Add(message.ToString());
        }
    }
}
