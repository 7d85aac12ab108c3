/*
 * Thin wrappers behind injectable interfaces: alerts and action sheets on the Xamarin.Forms main
 * page, Acr.UserDialogs loading indicators, string settings in CrossSettings with typed reads,
 * text files under local application data, network and TCP reachability checks, and a cache of one
 * Refit client per endpoint interface. The cache reads GlobalSettings.BaseEndPoint on each request
 * and rebuilds the client when that address differs from the one the client was built with.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using Plugin.Settings;
using Refit;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.architecture.Services
{
    /// <summary>Marker of the apps' services: ViewModelLocator registers every class that has it.</summary>
    public interface IBaseService
    {
    }
}

namespace dalsanor.architecture.Services.Dialog
{
    public interface IDialogService
    {
        Task ShowAlertAsync(string message, string title, string buttonText);
        Task<string> ShowOptionsAlertAsync(string title, string cancel, params string[] buttons);
        void ShowLoading(string text);
        void HideLoading();
    }

    public class DialogService : IDialogService
    {
        public Task ShowAlertAsync(string message, string title, string buttonText)
        {
            // The interface takes the message first and DisplayAlert takes the title first, hence
            // the swapped order; a MainPage must already be set.
            return Application.Current.MainPage.DisplayAlert(title, message, buttonText);
        }

        /// <summary>Returns the text of the chosen button (or the cancel text).</summary>
        public Task<string> ShowOptionsAlertAsync(string title, string cancel, params string[] buttons)
        {
            // No destructive button is shown.
            return Application.Current.MainPage.DisplayActionSheet(title, cancel, null, buttons);
        }

        public void ShowLoading(string text)
        {
            UserDialogs.Instance.ShowLoading(text);
        }

        public void HideLoading()
        {
            UserDialogs.Instance.HideLoading();
        }
    }
}

namespace dalsanor.architecture.Services.Settings
{
    /// <summary>The same store as CrossSettings.Current.</summary>
    public interface IPlgSettingsService
    {
        bool Contains(string key, string fileName = null);
        string GetValueOrDefault(string key, string defaultValue = null, string fileName = null);
        T GetValueOrDefault<T>(string key, T defaultValue, string fileName = null);
        bool AddOrUpdateValue(string key, string value, string fileName = null);
        void Remove(string key, string fileName = null);
    }

    public class PlgSettingsService : IPlgSettingsService
    {
        public bool Contains(string key, string fileName = null)
        {
            return CrossSettings.Current.Contains(key, fileName);
        }

        public string GetValueOrDefault(string key, string defaultValue = null, string fileName = null)
        {
            return CrossSettings.Current.GetValueOrDefault(key, defaultValue, fileName);
        }

        public T GetValueOrDefault<T>(string key, T defaultValue, string fileName = null)
        {
            // A missing key returns the default at once, so no conversion of a null value is
            // attempted.
            if (!Contains(key, fileName))
                return defaultValue;
            // Values are stored as text and converted with the invariant culture, so '3' read as
            // int gives 3 and '1.5' read as double gives 1.5 whatever the device culture; text
            // that does not fit T throws.
            return (T)Convert.ChangeType(GetValueOrDefault(key, null, fileName), typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        public bool AddOrUpdateValue(string key, string value, string fileName = null)
        {
            return CrossSettings.Current.AddOrUpdateValue(key, value, fileName);
        }

        public void Remove(string key, string fileName = null)
        {
            CrossSettings.Current.Remove(key, fileName);
        }
    }
}

namespace dalsanor.architecture.Services.LocalStorage
{
    /// <summary>Text files at &lt;LocalApplicationData&gt;/&lt;folder&gt;/&lt;file&gt;.</summary>
    public interface ILocalStorageService
    {
        Task<string> ReadFileAsString(string folder, string file);
        Task SaveFileFromStringContent(string folder, string file, string content);
        Task DeleteFileAsync(string folder, string file);
    }

    public class LocalStorageService : ILocalStorageService
    {
        static string PathOf(string folder, string file)
        {
            // DoNotVerify returns the path even when the folder does not yet exist.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), folder, file);
        }

        /// <summary>Null when the file is missing.</summary>
        public async Task<string> ReadFileAsString(string folder, string file)
        {
            var path = PathOf(folder, file);
            return File.Exists(path) ? await File.ReadAllTextAsync(path) : null;
        }

        public Task SaveFileFromStringContent(string folder, string file, string content)
        {
            var path = PathOf(folder, file);
            // WriteAllTextAsync does not create folders, so the folder is made first; an existing
            // file is overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return File.WriteAllTextAsync(path, content);
        }

        public Task DeleteFileAsync(string folder, string file)
        {
            var path = PathOf(folder, file);
            // A missing file is not an error, and the task is already complete.
            if (File.Exists(path))
                File.Delete(path);
            return Task.CompletedTask;
        }
    }
}

namespace dalsanor.architecture.Services.Connectivity
{
    public interface IConnectivityService
    {
        bool IsConnected { get; }
        Task<bool> IsRemoteReachable(string host, int port, int milliseconds = 5000);
    }

    public class ConnectivityService : IConnectivityService
    {
        /// <summary>
        /// Only full internet access counts; local-only or constrained access reads as not
        /// connected.
        /// </summary>
        public bool IsConnected => Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet;

        /// <summary>True when a TCP connection to host:port opens within the given time.</summary>
        public async Task<bool> IsRemoteReachable(string host, int port, int milliseconds = 5000)
        {
            using (var client = new TcpClient())
            using (var timeout = new CancellationTokenSource(milliseconds))
            {
                try
                {
                    // A timeout after the given milliseconds, a refused connection or a failed
                    // name lookup all end in the catch and read as unreachable; the client is
                    // disposed either way.
                    await client.ConnectAsync(host, port, timeout.Token);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}

namespace dalsanor.architecture.Services.Api
{
    public interface IApiRequestSelector<T>
    {
        T GetApiRequestByPriority(PriorityType priorityType);
    }

    /// <summary>One client for every priority, made anew when GlobalSettings.BaseEndPoint changes: the class of T's assembly that implements T (the Refit-generated client).</summary>
    public class ApiRequestSelector<T> : IApiRequestSelector<T>
    {
        /// <summary>
        /// The cached client and the base address it was built with, shared by all priorities.
        /// </summary>
        T _api;
        string _baseEndPoint;

        public T GetApiRequestByPriority(PriorityType priorityType)
        {
            var baseEndPoint = GlobalSettings.Instance.BaseEndPoint;
            // Rebuilt on first use or when the setting changes, for example after only the port is
            // edited; priorityType does not affect which client is returned.
            if (_api == null || baseEndPoint != _baseEndPoint)
            {
                // Single throws unless exactly one class in T's assembly implements T.
                var client = typeof(T).Assembly.GetTypes().Single(t => t.IsClass && typeof(T).IsAssignableFrom(t));
                // A missing or invalid setting gives a null BaseEndPoint, and new Uri then throws;
                // the services' Call methods turn that into an error response.
                _api = (T)Activator.CreateInstance(client, new HttpClient { BaseAddress = new Uri(baseEndPoint) }, RequestBuilder.ForType<T>());
                _baseEndPoint = baseEndPoint;
            }
            return _api;
        }
    }
}
