// A stand-in for the Unity engine: saved preferences, kept in PlayerPrefs.json in
// Application.persistentDataPath so that they outlive a run.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
        }

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        static Store Load() => File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();

        static void Save(Store store) => File.WriteAllText(FilePath, JsonSerializer.Serialize(store));

        public static int GetInt(string key) => Load().Ints.TryGetValue(key, out int value) ? value : 0;

        public static string GetString(string key) => Load().Strings.TryGetValue(key, out string value) ? value : "";

        /// <summary>
        /// Each set writes the file at once in this stub, while Unity keeps changes in memory until
        /// PlayerPrefs.Save or quitting.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            var store = Load();
            store.Ints[key] = value;
            Save(store);
        }

        public static void SetString(string key, string value)
        {
            var store = Load();
            store.Strings[key] = value;
            Save(store);
        }
    }
}
