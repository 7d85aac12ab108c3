/*
 * View model for a page that lists received orders awaiting approval and lets the user approve or
 * close a single order line or a whole order document. The constructor loads localized text, sets
 * the default date range and starts loading stored parameters. MenuRefreshCommand reads the saved
 * mobile user, queries the order service for the current date range and replaces
 * MyCariSiparisOnay, which the page's grid binds to. GridOneTabbedCommand turns a tapped grid row
 * into one of four service calls, then reruns MenuRefreshCommand so the list shows the server's
 * new state. MenuExportCommand renders the grid passed as its parameter into a landscape PDF and
 * hands it to a platform-specific save service.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using Rg.Plugins.Popup.Services;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfDataGrid.XForms.Exporting;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.SatisYonetimi.Operasyon
{
    public class AlinanSiparisOnaylamaPageViewModel : ViewModelBase
    {
        #region Tanimlamalar
        /// <summary>
        /// Service dependencies, assigned only in the constructor; the commands dereference them
        /// without null checks, so the view model must be built through that constructor.
        /// </summary>
        IMikro_XVI_SiparisServices siparisservices;
        IConnectivityService connectivityService;
        IDialogService dialogService;
        ILocalStorageService localFileService;
        IPlgSettingsService settingsService;

        /// <summary>
        /// Each read of this property builds a new Command, so the tap handler's
        /// MenuRefreshCommand.Execute(null) runs a fresh copy of the same lambda.
        /// </summary>
        public ICommand MenuRefreshCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    try
                    {
                        IsBusy = true;
                        // The load runs only when the remote host answers within the given timeout
                        // and the device reports a connection; otherwise it falls through to the
                        // no-internet alert below.
                        if (await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                        {
                            // The logged-in user is stored as JSON in local storage; without it
                            // there are no company SQL credentials to send, so the refresh stops
                            // silently and leaves the current list untouched.
                            var userJson = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                            if (string.IsNullOrWhiteSpace(userJson))
                            {
                                IsBusy = false;
                                return;
                            }
                            MobilKullanicilarBase kullanici = Newtonsoft.Json.JsonConvert.DeserializeObject<MobilKullanicilarBase>(userJson);
                            // The database name sent to the service is the selected key with a
                            // fixed prefix, so a selected value of "2023" becomes
                            // MikroDB_V16_2023; the same name picks the folder GetLoadParams reads
                            // from.
                            var selectedDB = settingsService.GetValueOrDefault("selectedDB");
                            // Both range ends are sent as day.month.year strings, so the
                            // constructor's defaults on 15 March of a year become 01.02 to 15.03
                            // of that year.
                            var result = await siparisservices.GetAlinanSiparisOnayListAsync(PriorityType.High,
                                    kullanici.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}",
                                    kullanici.KullaniciFirma.FirmaSqlKullaniciAdi, kullanici.KullaniciFirma.FirmaSqlSifre,kullanici.KullaniciEposta,
                                    IlkTarih.ToString("dd.MM.yyyy"), SonTarih.ToString("dd.MM.yyyy"));
                            // A new collection is assigned before filling, so the grid gets one
                            // property change for the swap and then one collection change per
                            // added item.
                            MyCariSiparisOnay = new ObservableCollection<AlinanSiparisOnay>();
                            // Rows are shown only when Result is true, Message equals the literal
                            // "succses" exactly and Data is non-null; any other answer leaves the
                            // list empty with no message.
                            if (result.Result == true && result.Message == "succses" && result.Data != null)
                            {
                                foreach (var item in result.Data)
                                {
                                    MyCariSiparisOnay.Add(item);
                                }
                            }
                            else
                            {
                                MyCariSiparisOnay = new ObservableCollection<AlinanSiparisOnay>();
                            }
                            IsBusy = false;
                            return;
                        }
                        IsBusy = false;
                        await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                    }
                    catch (Exception hata)
                    {
                        // Any exception, including a failed JSON parse of the stored user, is
                        // reported with its message in the localized error alert instead of
                        // escaping the async lambda.
                        IsBusy = false;
                        await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + hata.Message, LangModel.ExpTitle, LangModel.ExpBtn);
                    }
                    finally
                    {
                        // Runs on every exit path, including the early return when no user is
                        // stored, so the busy indicator is cleared even after an exception.
                        IsBusy = false;
                    }
                });
            }
        }
        public ICommand MenuExportCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    // The command parameter must be the SfDataGrid itself; a null or any other
                    // object makes the command do nothing.
                    if (o != null)
                    {
                        if (o is SfDataGrid dataGrid)
                        {
                            DataGridPdfExportingController pdfExport = new DataGridPdfExportingController();

                            // The handler is attached to this export controller only; it sets a
                            // 38-unit-high top and bottom template as wide as the page's client
                            // area, with bold Helvetica text at x 70, y 3.
                            pdfExport.HeaderAndFooterExporting += (p, e) =>
                            {
                                PdfFont headerFont = new PdfStandardFont(PdfFontFamily.Helvetica, 20, PdfFontStyle.Bold);
                                PdfFont footerFont = new PdfStandardFont(PdfFontFamily.Helvetica, 11, PdfFontStyle.Bold);

                                float width = e.PdfPage.GetClientSize().Width;

                                //Draw header template
                                PdfPageTemplateElement header = new PdfPageTemplateElement(width, 38);
                                header.Graphics.DrawString("Siparis Listesi", headerFont, PdfPens.Black, 70, 3);
                                e.PdfDocumentTemplate.Top = header;

                                //Draw footer template
                                PdfPageTemplateElement footer = new PdfPageTemplateElement(width, 38);
                                footer.Graphics.DrawString("http://www.vendor.example", footerFont, PdfPens.Black, 70, 3);
                                e.PdfDocumentTemplate.Bottom = footer;
                            };

                            MemoryStream stream = new MemoryStream();
                            PdfDocument pdfDocument = new PdfDocument();
                            // Orientation is set before the first page is added so that page, and
                            // pages the export adds, use landscape.
                            pdfDocument.PageSettings.Orientation = PdfPageOrientation.Landscape;
                            PdfPage firstPage = pdfDocument.Pages.Add();
                            // The export option builds a PdfGrid from the grid's current view,
                            // including groups, summaries and stacked headers, scaled so all
                            // columns fit one page width; Draw places it at a 5,5 offset on the
                            // first page and continues onto further pages as needed.
                            pdfExport.ExportToPdfGrid(dataGrid, dataGrid.View, new DataGridPdfExportOption()
                            {
                                FitAllColumnsInOnePage = true,
                                ExportAllPages = true,
                                AutoFitRowHeight = true,
                                ExportColumnWidth = true,
                                ExportGroups = true,
                                ExportGroupSummary = true,
                                ExportHeader = true,
                                ExportStackedHeaders = true,
                            }, pdfDocument).Draw(firstPage, new PointF(5, 5));

                            // The PDF is written to the memory stream before Close(true) releases
                            // the document, since closing first would leave nothing to save.
                            pdfDocument.Save(stream);
                            pdfDocument.Close(true);

                            // Windows targets use the ISaveWindows dependency service and every
                            // other platform uses ISave; both receive the same file name, MIME
                            // type and stream.
                            if (Device.OS == TargetPlatform.WinPhone || Device.OS == TargetPlatform.Windows)
                            {
                                await DependencyService.Get<ISaveWindows>().Save("CariSiparisList.pdf", "application/pdf", stream);
                            }
                            else
                            {
                                await DependencyService.Get<ISave>().Save("CariSiparisList.pdf", "application/pdf", stream);
                            }
                        }
                    }
                    return;
                });
            }
        }
        public ICommand GridOneTabbedCommand
        {
            get
            {
                // Handles a row tap: the options dialog picks one of four actions, each guarded by
                // the same reachability check, and a success triggers a list reload.
                return new Command(async (o) =>
                {
                    try
                    {
                    // IsEnable and IsBusy are set first so the page reflects the running action
                    // while the options dialog and the service call are in progress.
                    IsEnable = false;
                    IsBusy = true;
                    if (o != null)
                    {
                        if (o is GridTappedEventArgs e)
                        {
                            if (e.RowData != null)
                            {
                                if (e.RowData is AlinanSiparisOnay row)
                                {
                                    // The returned string is compared against the same LangModel
                                    // texts passed as button labels, so the chosen branch depends
                                    // on the dialog returning the label exactly; a result matching
                                    // none of them falls through to the final reset.
                                    string action = await dialogService.ShowOptionsAlertAsync(LangModel.MsjIslemler,
                                   LangModel.MsjVazgec, LangModel.MsjSiparisSatirOnayla, LangModel.MsjSiparisSatirKapat,
                                   LangModel.MsjSiparisEvrakOnayla, LangModel.MsjSiparisEvrakKapat);

                                    // The user is read after the dialog closes, so a cancel still
                                    // costs one local file read before the cancel check below.
                                    var userJson = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                                    if (string.IsNullOrWhiteSpace(userJson))
                                    {
                                        IsBusy = false;
                                        return;
                                    }
                                    MobilKullanicilarBase kullanici = Newtonsoft.Json.JsonConvert.DeserializeObject<MobilKullanicilarBase>(userJson);
                                    var selectedDB = settingsService.GetValueOrDefault("selectedDB");
                                    // Cancel restores both flags itself and returns before any
                                    // connectivity check or service call.
                                    if (action == LangModel.MsjVazgec)
                                    {
                                        IsBusy = false;
                                        IsEnable = true;
                                        return;
                                    }
                                    if (action == LangModel.MsjSiparisSatirOnayla)
                                    {
                                        // The line-level actions identify the row by its
                                        // SiparisGuid string, while the document-level actions
                                        // further down use series, sequence and date.
                                        if (await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                                        {
                                            var result = await siparisservices.GetAlinanSiparisOnaySatirAsync(PriorityType.High,
                                            kullanici.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}",
                                            kullanici.KullaniciFirma.FirmaSqlKullaniciAdi, kullanici.KullaniciFirma.FirmaSqlSifre,kullanici.KullaniciEposta, 
                                            row.SiparisGuid.ToString());
                                            // Success requires Data to be exactly true (a bool?
                                            // that is null counts as failure) and Result to be
                                            // true.
                                            if (result.Data == true && result.Result)
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                // Execute starts the refresh lambda, which runs
                                                // until its first await and then returns here, so
                                                // the flag resets after the branches run while the
                                                // reload is still in progress.
                                                MenuRefreshCommand.Execute(null);
                                            }
                                        }
                                        else
                                        {
                                            IsBusy = false;
                                            IsEnable = true;
                                            await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                                        }
                                    }
                                    else if (action == LangModel.MsjSiparisSatirKapat)
                                    {
                                        if (await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                                        {
                                            // Closes the single order line identified by
                                            // SiparisGuid, with the same user credentials and
                                            // database name as the approve call.
                                            var result = await siparisservices.GetAlinanSiparisSatirKapatAsync(PriorityType.High,
                                            kullanici.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}",
                                            kullanici.KullaniciFirma.FirmaSqlKullaniciAdi, kullanici.KullaniciFirma.FirmaSqlSifre,kullanici.KullaniciEposta,
                                            row.SiparisGuid.ToString());
                                            if (result.Data == true && result.Result)
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                MenuRefreshCommand.Execute(null);
                                            }
                                            else
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                // Both a reachable server that reports failure and
                                                // this branch show the localized no-internet alert.
                                                await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                                            }
                                        }
                                    }
                                    else if (action == LangModel.MsjSiparisEvrakOnayla)
                                    {
                                        if (await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                                        {
                                            // SiparisEvrakSira and SiparisTarih are nullable;
                                            // .Value throws when either is null and that exception
                                            // is shown by the catch block. The date goes out as
                                            // day.month.year, matching the refresh's date format.
                                            var result = await siparisservices.GetAlinanSiparisOnayEvrakAsync(PriorityType.High,
                                            kullanici.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}",
                                            kullanici.KullaniciFirma.FirmaSqlKullaniciAdi, kullanici.KullaniciFirma.FirmaSqlSifre,kullanici.KullaniciEposta,
                                            row.SiparisEvrakSeri, row.SiparisEvrakSira.Value, row.SiparisTarih.Value.ToString("dd.MM.yyyy"));
                                            if (result.Data == true && result.Result)
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                MenuRefreshCommand.Execute(null);
                                            }
                                            else
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                                            }
                                        }
                                    }
                                    else if (action == LangModel.MsjSiparisEvrakKapat)
                                    {
                                        if (await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                                        {
                                            // Closes the whole order document identified by
                                            // series, sequence and date, mirroring the document
                                            // approve call above.
                                            var result = await siparisservices.GetAlinanSiparisEvrakKapatAsync(PriorityType.High,
                                            kullanici.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}",
                                            kullanici.KullaniciFirma.FirmaSqlKullaniciAdi, kullanici.KullaniciFirma.FirmaSqlSifre,kullanici.KullaniciEposta,
                                            row.SiparisEvrakSeri, row.SiparisEvrakSira.Value, row.SiparisTarih.Value.ToString("dd.MM.yyyy"));
                                            if (result.Data == true && result.Result)
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                MenuRefreshCommand.Execute(null);
                                            }
                                            else
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Common exit for non-cancel paths, including a null parameter, a non-row
                    // payload or an unrecognised dialog result.
                    IsBusy = false;
                    IsEnable = true;
                    return;
                    }
                    catch (Exception hata)
                    {
                        // Errors from the dialog, the user JSON parse or the service calls end
                        // here; both flags are reset so the page is usable again after the alert.
                        IsBusy = false;
                        IsEnable = true;
                        await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + hata.Message, LangModel.ExpTitle, LangModel.ExpBtn);
                    }
                });
            }
        }
        /// <summary>
        /// Start of the date range sent to the list query; the constructor sets it to the first day
        /// of the previous month.
        /// </summary>
        DateTime ilkTarih;
        /// <summary>
        /// Every assignment raises a change notification, even when the value is unchanged, so
        /// bound date pickers stay in sync.
        /// </summary>
        public DateTime IlkTarih
        {
            get
            {
                return ilkTarih;
            }
            set
            {
                ilkTarih = value;
                RaisePropertyChanged(() => IlkTarih);
            }
        }
        /// <summary>
        /// End of the date range; defaults to the moment the view model is built, time of day
        /// included, although only the date part is sent.
        /// </summary>
        DateTime sonTarih;
        public DateTime SonTarih
        {
            get
            {
                return sonTarih;
            }
            set
            {
                sonTarih = value;
                RaisePropertyChanged(() => SonTarih);
            }
        }

        /// <summary>
        /// Backing field for parameters deserialized from local storage by GetLoadParams.
        /// </summary>
        MobilParams _myparams;
        /// <summary>
        /// Never returns null: a default MobilParams is created on first read, so bindings work
        /// before GetLoadParams finishes or when no stored file exists.
        /// </summary>
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null)
                {
                    _myparams = new MobilParams();
                }
                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }


        /// <summary>
        /// Bound list of order rows; MenuRefreshCommand replaces it with a new ObservableCollection
        /// rather than clearing it.
        /// </summary>
        IList<AlinanSiparisOnay> _myCariSiparisOnay;
        /// <summary>
        /// Lazily creates an empty ObservableCollection so the grid can bind before the first
        /// refresh.
        /// </summary>
        public IList<AlinanSiparisOnay> MyCariSiparisOnay
        {
            get
            {
                if (_myCariSiparisOnay == null)
                {
                    _myCariSiparisOnay = new ObservableCollection<AlinanSiparisOnay>();
                }
                return _myCariSiparisOnay;
            }
            set
            {
                _myCariSiparisOnay = value;
                RaisePropertyChanged(() => MyCariSiparisOnay);
            }
        }
        #endregion

        #region Dil
        /// <summary>
        /// View-side texts for the page, filled from stored language data by LoadLanguage or left
        /// at the type's defaults.
        /// </summary>
        AlinanSiparisOnaylamaPageLanguage langView;
        public AlinanSiparisOnaylamaPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new AlinanSiparisOnaylamaPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        /// <summary>
        /// Message and button texts used by the commands; the option dialog's branch choice
        /// compares against these same strings.
        /// </summary>
        AlinanSiparisOnaylamaPageViewModelLanguage langModel;
        /// <summary>
        /// Never null, because the getter creates a default instance, so the commands can read
        /// message texts even when no language data was stored.
        /// </summary>
        public AlinanSiparisOnaylamaPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new AlinanSiparisOnaylamaPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        #endregion

        /// <summary>
        /// All five services are injected; language loading must run before any command uses
        /// LangModel, which is why it comes first.
        /// </summary>
        public AlinanSiparisOnaylamaPageViewModel( IMikro_XVI_SiparisServices _siparisservices, IConnectivityService _connectivityService, IDialogService _dialogService,
            ILocalStorageService _localFileService, IPlgSettingsService _settingsService)
        {
            connectivityService = _connectivityService;
            dialogService = _dialogService;
            localFileService = _localFileService;
            settingsService = _settingsService;
            siparisservices = _siparisservices;

            LoadLanguage();

            // Default start date: the first day of the previous month in the current year. On 15
            // March this gives 1 February; in January it gives 1 January of the same year instead
            // of a day in the previous year.
            DateTime myDate;
            if (DateTime.Now.Month != 1)
            {
                myDate = new DateTime(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month, 1);

            }
            else
            {
                myDate = new DateTime(DateTime.Now.Year, 1, 1);
            }
            IlkTarih = myDate;
            SonTarih = DateTime.Now;
            // The returned task is not awaited, so the constructor returns while the parameter
            // file is still being read and Myparams keeps its default until that read completes.
            GetLoadParams();
        }

        /// <summary>
        /// Draws the same kind of 38-unit header and footer as the inline handler in
        /// MenuExportCommand, but uses the 20-point font for both; MenuExportCommand attaches its
        /// own lambda, not this method.
        /// </summary>
        private void PdfExport_HeaderAndFooterExporting(object sender, PdfHeaderFooterEventArgs e)
        {
            PdfFont headerFont = new PdfStandardFont(PdfFontFamily.Helvetica, 20, PdfFontStyle.Bold);

            float width = e.PdfPage.GetClientSize().Width;

            //Draw header template
            PdfPageTemplateElement header = new PdfPageTemplateElement(width, 38);
            header.Graphics.DrawString("Sipariş Listesi", headerFont, PdfPens.Black, 70, 3);
            e.PdfDocumentTemplate.Top = header;

            //Draw footer template
            PdfPageTemplateElement footer = new PdfPageTemplateElement(width, 38);
            footer.Graphics.DrawString("http://www.vendor.example", headerFont, PdfPens.Black, 70, 3);
            e.PdfDocumentTemplate.Bottom = footer;
        }

        /// <summary>
        /// Loads stored parameters from a local folder named after the selected database, the same
        /// prefixed name the service calls use.
        /// </summary>
        public async Task GetLoadParams()
        {
            var selectedDB = settingsService.GetValueOrDefault("selectedDB");

            var paramsJson = await localFileService.ReadFileAsString($"MikroDB_V16_{selectedDB}", "param");

            // An empty or missing file leaves Myparams as it was, which the lazy getter makes a
            // default instance.
            if (!string.IsNullOrEmpty(paramsJson))
            {
                Myparams = Newtonsoft.Json.JsonConvert.DeserializeObject<MobilParams>(paramsJson);
            }
        }

        /// <summary>
        /// Runs only when a "language" entry exists; otherwise both language objects keep their
        /// default texts via the lazy getters.
        /// </summary>
        private void LoadLanguage()
        {
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                // The stored value is a JSON list of page entries; this page's view and view model
                // texts are located by their page-name keys.
                var list = Newtonsoft.Json.JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language"));
                MobilLanguage viewMobilLanguage = list.FirstOrDefault(i => i.MobilLangPage == "AlinanSiparisOnaylamaPageLanguage");
                MobilLanguage modelMobilLanguage = list.FirstOrDefault(i => i.MobilLangPage == "AlinanSiparisOnaylamaPageViewModelLanguage");
                // Each page's texts are a nested JSON string in MobilLangDetail; a missing entry
                // falls back to a new default object so the properties never become null from a
                // missing entry.
                LangView = (viewMobilLanguage != null) ? Newtonsoft.Json.JsonConvert.DeserializeObject<AlinanSiparisOnaylamaPageLanguage>(viewMobilLanguage.MobilLangDetail) : new AlinanSiparisOnaylamaPageLanguage();
                LangModel = (modelMobilLanguage != null) ? Newtonsoft.Json.JsonConvert.DeserializeObject<AlinanSiparisOnaylamaPageViewModelLanguage>(modelMobilLanguage.MobilLangDetail) : new AlinanSiparisOnaylamaPageViewModelLanguage();
            }
        }
    }
}
