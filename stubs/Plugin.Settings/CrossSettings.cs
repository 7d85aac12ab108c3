// Stand-in for Plugin.Settings CrossSettings / ISettings: key-value pairs kept in <LocalApplicationData>/settings.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        bool Contains(string key, string fileName = null);
        string GetValueOrDefault(string key, string defaultValue = null, string fileName = null);
        bool GetValueOrDefault(string key, bool defaultValue, string fileName = null);
        bool AddOrUpdateValue(string key, string value, string fileName = null);
        bool AddOrUpdateValue(string key, bool value, string fileName = null);
        void Remove(string key, string fileName = null);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        /// <summary>
        /// Plugin.Settings backs Current with the platform's preferences (SharedPreferences on
        /// Android), where each fileName names a separate store; here every call goes to the one
        /// JSON file.
        /// </summary>
        public static ISettings Current { get; } = new JsonFileSettings();
    }

    /// <summary>
    /// Reads the file on every call, so the folder (XDG_DATA_HOME) and other writers are always seen.
    /// The file name argument is ignored: every key lives in the one file.
    /// </summary>
    internal class JsonFileSettings : ISettings
    {
        static readonly object Gate = new object();

        static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "settings.json");

        static Dictionary<string, string> Load()
        {
            return File.Exists(FilePath)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                : new Dictionary<string, string>();
        }

        static bool Change(Action<Dictionary<string, string>> change)
        {
            lock (Gate)
            {
                var values = Load();
                change(values);
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
                return true;
            }
        }

        public bool Contains(string key, string fileName = null)
        {
            lock (Gate)
                return Load().ContainsKey(key);
        }

        public string GetValueOrDefault(string key, string defaultValue = null, string fileName = null)
        {
            lock (Gate)
                return Load().TryGetValue(key, out var value) ? value : defaultValue;
        }

        public bool GetValueOrDefault(string key, bool defaultValue, string fileName = null)
        {
            return bool.TryParse(GetValueOrDefault(key, null, fileName), out var value) ? value : defaultValue;
        }

        public bool AddOrUpdateValue(string key, string value, string fileName = null)
        {
            return Change(values => values[key] = value);
        }

        public bool AddOrUpdateValue(string key, bool value, string fileName = null)
        {
            // A bool is kept as the text True or False, where Plugin.Settings stores a typed
            // boolean, so here the same key also reads back as a string, and a stored string that
            // parses as a bool reads as one.
            return AddOrUpdateValue(key, value.ToString(), fileName);
        }

        public void Remove(string key, string fileName = null)
        {
            Change(values => values.Remove(key));
        }
    }
}
