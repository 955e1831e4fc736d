// Stand-in for the Unity engine (UnityEngine): input fed by the host, screen, time, application and player prefs.
// Only the members that src/, Joystick, ScreenshotManager and the example call; values are computed for real.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode { Escape }

    public enum RuntimePlatform { Android, WP8Player }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public Vector2 deltaPosition;
        public float deltaTime;
        public TouchPhase phase;
        public int tapCount;
    }

    /// <summary>The host sets the touches and keys of each frame through Player.</summary>
    public static class Input
    {
        internal static Touch[] current = new Touch[0];
        internal static HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> pressed = new HashSet<KeyCode>();

        public static int touchCount => current.Length;
        public static Touch[] touches => (Touch[])current.Clone();
        public static Touch GetTouch(int index) => current[index];
        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
    }

    /// <summary>A portrait phone screen, as WhatToMove's comments assume.</summary>
    public static class Screen
    {
        public static int width = 1080;
        public static int height = 1920;
    }

    public static class Time
    {
        public const float step = 1f / 60;
        public static float time;
        public static float deltaTime => step;
    }

    public static class Debug
    {
        public static void Log(object message) => Player.Log(Convert.ToString(message, CultureInfo.InvariantCulture));
    }

    public static class Application
    {
        public static RuntimePlatform platform => RuntimePlatform.Android;

        /// <summary>The app's own folder on disk; the host may point it elsewhere before the scene starts.</summary>
        public static string persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PoseApp");

        public static void Quit()
        {
            PlayerPrefs.Save();
            Player.quit = true;
            Player.Log("application quit");
        }

        /// <summary>Writes the renderer stand-in's text form of the screen.</summary>
        public static void CaptureScreenshot(string filename)
        {
            string path = Path.Combine(persistentDataPath, filename);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, Player.ScreenText());
            Player.Log("screenshot written: " + path);
        }
    }

    /// <summary>Kept in persistentDataPath/PlayerPrefs.txt, one "key=value" line each, so a later run sees them.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string loadedFrom;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null || loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values = File.Exists(FilePath)
                        ? File.ReadAllLines(FilePath).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1])
                        : new Dictionary<string, string>();
                }
                return values;
            }
        }

        internal static IReadOnlyDictionary<string, string> All => Values;

        /// <summary>A new run reads the file again.</summary>
        internal static void Forget() => values = null;

        public static string GetString(string key) => Values.TryGetValue(key, out string value) ? value : "";

        public static void SetString(string key, string value) => Values[key] = value;

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Values.Select(p => p.Key + "=" + p.Value));
        }
    }
}

namespace UnityEngine.UI
{
    /// <summary>Placeholder: loadpose.LoadMale.cs has an unused using of this namespace.</summary>
    public static class Placeholder { }
}

namespace Boo.Lang.Runtime
{
    /// <summary>Placeholder: TouchOrbit.cs has an unused using of this namespace.</summary>
    public static class Placeholder { }
}

namespace UnityScript.Lang
{
    /// <summary>UnityScript's built-in functions that the scripts call.</summary>
    public static class UnityBuiltins
    {
        public static float parseFloat(string value) => float.Parse(value, CultureInfo.InvariantCulture);

        public static int parseInt(float value) => (int)value;
    }
}
