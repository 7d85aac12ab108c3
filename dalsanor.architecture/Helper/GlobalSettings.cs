using System;
using Plugin.Settings;

namespace dalsanor.architecture.Helper
{
    /// <summary>
    /// The web service's address, read each time from the setting "servisurl" ("http://host:port") that the
    /// settings popup writes, so a change is seen at once.
    /// </summary>
    public class GlobalSettings
    {
        public static GlobalSettings Instance { get; } = new GlobalSettings();

        /// <summary>Retries of a failed call; also the base of the wait (3, 9, 27 s).</summary>
        public int ServiceRetryCount { get; set; } = 3;

        static Uri Server => Uri.TryCreate(CrossSettings.Current.GetValueOrDefault("servisurl"), UriKind.Absolute, out var uri) ? uri : null;

        /// <summary>The bare host name.</summary>
        public string SafeServisUrl => Server?.Host;

        public int Port => Server?.Port ?? 0;

        /// <summary>scheme://host:port, without a path.</summary>
        public string BaseEndPoint => Server == null ? null : Server.GetLeftPart(UriPartial.Authority);
    }
}
