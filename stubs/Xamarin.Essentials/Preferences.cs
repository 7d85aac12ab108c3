// Stand-in for Xamarin.Essentials Preferences: reads the app's settings file (<LocalApplicationData>/settings.json).
using System;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        /// <summary>
        /// sharedName is ignored, so all shared containers read one file, unlike Essentials.
        /// </summary>
        public static string Get(string key, string defaultValue, string sharedName)
        {
            var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "settings.json");
            if (!File.Exists(file))
                return defaultValue;
            using (var doc = JsonDocument.Parse(File.ReadAllText(file)))
            {
                if (!doc.RootElement.TryGetProperty(key, out var value))
                    return defaultValue;
                return value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText();
            }
        }
    }
}
