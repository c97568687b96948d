// Stand-in for the Unity engine's PlayerPrefs: a JSON text file at Path, written on each change.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string path = "playerprefs.txt";
        static Dictionary<string, string> d;
        public static string Path { get => path; set { path = value; d = null; } }
        static Dictionary<string, string> D => d ??= File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();

        public static bool HasKey(string key) => D.ContainsKey(key);
        /// <summary>
        /// Values are kept as text, so a key set by SetString("5") reads back as 5 here; Unity
        /// keeps the type and gives the default.
        /// </summary>
        public static int GetInt(string key, int defaultValue = 0) => D.TryGetValue(key, out var v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => D.TryGetValue(key, out var v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : defaultValue;
        public static string GetString(string key, string defaultValue = "") => D.TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetInt(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, value);
        public static void DeleteKey(string key) { D.Remove(key); Save(); }
        public static void Save() => File.WriteAllText(path, JsonSerializer.Serialize(D));
        static void Set(string key, string value) { D[key] = value; Save(); }
    }
}
