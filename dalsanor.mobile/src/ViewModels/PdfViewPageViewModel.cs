/*
 * Backs a page that shows a PDF fetched from a URL passed in at navigation and lets the user share
 * that document as a file. InitializeAsync stores the URL and starts SetStreamAsync, which checks
 * the configured service host and device connectivity before calling DownloadPdfStream. A non-null
 * result is published through PdfDocumentStream for the bound viewer. The constructor loads
 * localized texts first, so alerts use stored texts or the defaults of LangModel, and then starts
 * reading saved parameters for the selected database. The download and share paths report failures
 * through dialog alerts and reset IsBusy and IsEnable.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using Plugin.Settings;
using Syncfusion.SfPdfViewer.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels
{
    public class PdfViewPageViewModel: ViewModelBase
    {
        private IConnectivityService _connectivityService;
        private IDialogService _dialogService;
        private ILocalStorageService _localFileService;
        private IPlgSettingsService _settingsService;
        
        #region Property
        MobilParams _myparams;
        /// <summary>
        /// Created on first read so bindings never see null; GetLoadParams replaces the whole
        /// object when saved parameters exist.
        /// </summary>
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null) _myparams = new MobilParams();
                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }
        PdfViewPageLanguage langView;
        public PdfViewPageLanguage LangView
        {
            get
            {
                if (langView == null) langView = new PdfViewPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        PdfViewPageViewModelLanguge langModel;
        /// <summary>
        /// The lazy default keeps the alert texts usable even when no stored language entry matches
        /// this page.
        /// </summary>
        public PdfViewPageViewModelLanguge LangModel
        {
            get
            {
                if (langModel == null) langModel = new PdfViewPageViewModelLanguge();
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        private Stream _pdfDocumentStream;
        /// <summary>
        /// Assigned only when DownloadPdfStream returns a non-null stream; the change notification
        /// is what lets a bound viewer pick up the document.
        /// </summary>
        public Stream PdfDocumentStream
        {
            get => _pdfDocumentStream;
            set
            {
                _pdfDocumentStream = value;
                RaisePropertyChanged(() => PdfDocumentStream);
            }
        }
        private string _url;
        /// <summary>
        /// Besides being the download source, its last '/' segment becomes the saved file name when
        /// sharing.
        /// </summary>
        public string Url
        {
            get => _url;
            set
            {
                _url = value;
                RaisePropertyChanged(() => Url);
            }
        }
        /// <summary>
        /// The parameter must be the SfPdfViewer itself; any other value skips saving and sharing
        /// but still resets the busy flags. Example: a Url ending in "/docs/report.pdf" saves under
        /// "report.pdf", and the share title is the last segment of the path that ISave returns.
        /// </summary>
        public ICommand MenuShareCommand => new Command(async o =>
        {
            try
            {
                IsBusy = true;
                IsEnable = false;
                if (o is SfPdfViewer viewer)
                {
                    MemoryStream stream = viewer.SaveDocument() as MemoryStream;
                    // The ISave implementation resolved through DependencyService writes the
                    // stream and returns the path that the share request then points at.
                    var path = await DependencyService.Get<ISave>().Save(stream, Url.Split('/').Last());
                    await Share.RequestAsync(new ShareFileRequest
                    {
                        Title = path.Split('/').Last(),
                        File = new ShareFile(path),
                    });
                }
                IsBusy = false;
                IsEnable = true;
            }
            catch (Exception ex)
            {
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(LangModel.MsjIslemHata + " : " + ex.Message, LangModel.MsjIslemTitle, LangModel.MsjIslemBtn);
            }
        });

        #endregion

        #region Ctor
        /// <summary>
        /// LoadLanguage runs before GetLoadParams so later alerts can use the loaded texts. The
        /// Task from GetLoadParams is not awaited, so Myparams may be filled only after
        /// construction returns.
        /// </summary>
        public PdfViewPageViewModel(
            IConnectivityService connectivityService,
            IDialogService dialogService,
            ILocalStorageService localFileService,
            IPlgSettingsService settingsService
            )
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _localFileService = localFileService;
            _settingsService = settingsService;

            LoadLanguage();
            GetLoadParams();
        }


        #endregion

        #region Action

        /// <summary>
        /// Started without awaiting from InitializeAsync, so it handles its own exceptions. The
        /// download runs only when the configured host and port answer within the 1000 argument and
        /// the device reports a connection; otherwise the user sees the internet message.
        /// </summary>
        private async void SetStreamAsync()
        {
            try
            {
                
                if (await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && _connectivityService.IsConnected)
                {
                    Stream stream = await DownloadPdfStream(Url);
                    if (stream is not null)
                    {
                        PdfDocumentStream = stream;
                    }
                    else
                    {
                        IsBusy = false;
                        IsEnable = true;
                        await _dialogService.ShowAlertAsync(LangModel.MsjIslemHata, LangModel.MsjIslemTitle, LangModel.MsjIslemBtn);
                    }
                }
                else
                {
                    IsBusy = false;
                    IsEnable = true;
                    await _dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                }
            }
            catch (Exception e)
            {
                // The exception detail is discarded; the user sees the generic internet message,
                // not the cause.
                _ = e;
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
            }
            finally
            {
                // Runs on every exit, so the page is re-enabled after success as well as after
                // each failure branch.
                IsBusy = false;
                IsEnable = true;
            }
        }

        /// <summary>
        /// Fetches the PDF body from URL, following at most one 302 (Found) hop; a final status
        /// outside the success range raises an exception instead of being read as the document.
        /// On exception the user sees the error text and null is returned, which the
        /// caller treats as failure.
        /// </summary>
        private async Task<Stream> DownloadPdfStream(string URL)
        {
            try
            {
                HttpClient httpClient = new HttpClient();
                HttpResponseMessage httpResponse = await httpClient.GetAsync(URL);
                if (httpResponse.StatusCode == HttpStatusCode.Found)
                {
                    // Only the Location of the first 302 is fetched; if that response redirects
                    // again, it is not followed further.
                    httpResponse = await httpClient.GetAsync(httpResponse.Headers.Location.AbsoluteUri);
                    httpResponse.EnsureSuccessStatusCode();
                    return await httpResponse.Content.ReadAsStreamAsync();
                }
                else
                {
                    // Any status that is not 302 goes straight to the success check, so a
                    // non-success status never reaches the viewer as document content.
                    httpResponse.EnsureSuccessStatusCode();
                    return await httpResponse.Content.ReadAsStreamAsync();
                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsjIslemHata + " : " + ex.Message, LangModel.MsjIslemTitle, LangModel.MsjIslemBtn);
                return null;
            }
        }

        /// <summary>
        /// The file name joins a fixed prefix with the "selectedDB" setting. When that setting is
        /// absent the value is null, and the name is the prefix alone. Null or empty file content
        /// leaves Myparams at its lazy default.
        /// </summary>
        public async Task GetLoadParams()
        {
            var selDB = _settingsService.GetValueOrDefault("selectedDB", null);
            var param = await _localFileService.ReadFileAsString("MikroDB_V16_" + selDB, "param");
            if (!string.IsNullOrEmpty(param))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(param);
            }
        }

        #endregion

        #region Language
        private void LoadLanguage()
        {
            // The key's presence is checked on CrossSettings directly, while its value is read
            // through _settingsService; without the key both language objects keep their defaults.
            if (CrossSettings.Current.Contains("language"))
            {
                ObservableCollection<MobilLanguage> mLanguage = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));
                MobilLanguage mview = mLanguage.FirstOrDefault(i => i.MobilLangPage == "PdfViewPageLanguage");
                MobilLanguage mmodel = mLanguage.FirstOrDefault(i => i.MobilLangPage == "PdfViewPageViewModelLanguge");
                // Each page entry is matched by its MobilLangPage name, and a missing entry falls
                // back to a fresh default instance rather than null.
                LangView = mview is not null ? JsonConvert.DeserializeObject<PdfViewPageLanguage>(mview.MobilLangDetail) : new PdfViewPageLanguage();
                LangModel = mmodel is not null ? JsonConvert.DeserializeObject<PdfViewPageViewModelLanguge>(mmodel.MobilLangDetail) : new PdfViewPageViewModelLanguge();
            }
        }

        #endregion
        public override Task InitializeAsync(object navigationData)
        {
            // Null or whitespace navigation data leaves Url unset and skips the download, but the
            // base initialization still runs.
            if (navigationData is not null && !string.IsNullOrWhiteSpace(navigationData.ToString()))
            {
                Url = navigationData.ToString();
                SetStreamAsync();
            }
            return base.InitializeAsync(navigationData);
        }
    }
}
