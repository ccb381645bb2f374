// Stand-in for Unity's player services: Input (what the console host holds down), PlayerPrefs
// (whole numbers kept in a small text file in the working folder), Application.Quit, and
// Analytics, which prints each event.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum KeyCode
    {
        Escape,
        LeftArrow,
        RightArrow,
        UpArrow,
        DownArrow
    }

    public static class Input
    {
        /// <summary>
        /// The keys and the touch that the host holds for the coming frame.
        /// </summary>
        public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
        public static bool touched;

        public static bool GetKey(KeyCode key) => keysHeld.Contains(key);

        public static bool GetMouseButtonDown(int button) => button == 0 && touched;

        /// <summary>
        /// The arrow keys: -1, 0 or 1 on the "Horizontal" and "Vertical" axes.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            if (axisName == "Horizontal")
            {
                return (GetKey(KeyCode.RightArrow) ? 1 : 0) - (GetKey(KeyCode.LeftArrow) ? 1 : 0);
            }
            if (axisName == "Vertical")
            {
                return (GetKey(KeyCode.UpArrow) ? 1 : 0) - (GetKey(KeyCode.DownArrow) ? 1 : 0);
            }
            throw new ArgumentException("Input Axis " + axisName + " is not setup.");
        }
    }

    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, int>();
                    foreach (string line in File.Exists(FileName) ? File.ReadAllLines(FileName) : new string[0])
                    {
                        string[] pair = line.Split('=');
                        values[pair[0]] = int.Parse(pair[1]);
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key) => Values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        static void Save()
        {
            var lines = new List<string>();
            foreach (KeyValuePair<string, int> pair in Values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(FileName, lines);
        }
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName)
        {
            Console.WriteLine("Analytics event: " + customEventName);
        }
    }
}
