/*
 * Backs the account movement report page: it loads movement rows for one account code and date
 * range from a remote service, relabels their fixed text values in the current language, and
 * exports the bound grid to a landscape PDF. The constructor loads language texts, sets the
 * default date range and starts reading stored parameters without waiting for them.
 * InitializeAsync then takes the account list model from the navigation data and starts a refresh.
 * The refresh and the PDF header both use CariPageModel when it is set and fall back to the
 * default account code in Myparams otherwise; both commands drive IsBusy to show progress.
 */
namespace dalsanor.mobile.ViewModels.Raporlar
{
    using dalsanor.architecture.Base;
    using dalsanor.architecture.Helper;
    using dalsanor.architecture.Models.Common;
    using dalsanor.architecture.Services.Connectivity;
    using dalsanor.architecture.Services.Dialog;
    using dalsanor.architecture.Services.Navigation;
    using dalsanor.architecture.Services.Settings;
    using dalsanor.language.Mobile;
    using dalsanor.mobile.DependencyServices;
    using dalsanor.mobile.Models.Mobil;
    using dalsanor.mobile.Models.Mobil.Base;
    using dalsanor.mobile.Services.Mobile.MikroXVI;
    using Newtonsoft.Json;
    using Plugin.Settings;
    using Syncfusion.Pdf.Graphics;
    using Syncfusion.SfDataGrid.XForms;
    using Syncfusion.SfDataGrid.XForms.Exporting;
    using Xamarin.Forms;
    using dalsanor.architecture.Services.LocalStorage;
    using System.Windows.Input;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.IO;
    using System.Text;
    using Syncfusion.Pdf;

    public class CariHareketFoyuPageViewModel : ViewModelBase
    {
        #region DataFields

        private IMikro_XVI_CariHareketleriServices cariharservices;
        private IConnectivityService connectivityService;
        private IDialogService dialogService;
        private ILocalStorageService localFileService;
        private IPlgSettingsService settingsService;
        private DateTime ilkTarih;
        private DateTime sonTarih;
        /// <summary>
        /// Account list page model received as navigation data; when null, the refresh and the PDF
        /// header use the default account code from Myparams.
        /// </summary>
        private RprCariListPageViewModel cariPageModel;
        /// <summary>
        /// Parameters read from local storage by GetLoadParams; until that read finishes, the lazy
        /// getter of Myparams hands out an empty MobilParams.
        /// </summary>
        private MobilParams _myparams;
        private IList<CariHareketFoyuBase> myCariHarFoyu;
        private CariHareketFoyuPageLanguage langView;
        private CariHareketFoyuViewModelLanguage langModel;
        /// <summary>
        /// Font data handed to a new PdfTrueTypeFont by PdfExport_CellExporting for each cell that
        /// holds non-ASCII text.
        /// </summary>
        private Stream fontStream;

        #endregion

        #region PropertyFields

        public DateTime IlkTarih
        {
            get => ilkTarih;
            set
            {
                ilkTarih = value;
                RaisePropertyChanged(() => IlkTarih);
            }
        }

        public DateTime SonTarih
        {
            get => sonTarih;
            set
            {
                sonTarih = value;
                RaisePropertyChanged(() => SonTarih);
            }
        }

        public RprCariListPageViewModel CariPageModel
        {
            get => cariPageModel;
            set
            {
                cariPageModel = value;
                RaisePropertyChanged(() => CariPageModel);
            }
        }

        /// <summary>
        /// Never null: the getter creates an empty MobilParams on first read, so callers can reach
        /// its members before GetLoadParams has loaded anything.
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
        /// Never null: the getter creates an empty ObservableCollection on first read. The refresh
        /// assigns a new collection before filling it, so the grid sees one property change and
        /// then one collection change per added row.
        /// </summary>
        public IList<CariHareketFoyuBase> MyCariHarFoyu
        {
            get
            {
                if (myCariHarFoyu == null)
                {
                    myCariHarFoyu = new ObservableCollection<CariHareketFoyuBase>();
                }
                return myCariHarFoyu;
            }
            set
            {
                myCariHarFoyu = value;
                RaisePropertyChanged(() => MyCariHarFoyu);
            }
        }

        /// <summary>
        /// Page texts; replaced by LoadLanguage when stored language data exists, and read by
        /// GridContentLoadLanguage to relabel row values.
        /// </summary>
        public CariHareketFoyuPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new CariHareketFoyuPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        public CariHareketFoyuViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new CariHareketFoyuViewModelLanguage();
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

        #region MenuCommands

        /// <summary>
        /// A new Command is built on every read of this property. It checks that the service host
        /// answers within 1000 ms and that the device is connected, reads the stored user JSON,
        /// then requests rows for the chosen account and date range and loads them into a fresh
        /// collection. Blank user JSON ends the refresh with no message; no connection shows the
        /// internet alert; an exception shows its message in an alert.
        /// </summary>
        public ICommand MenuRefreshCommand => new Command(async (o) =>
        {
            try
            {
                IsBusy = true;
                if (await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                {
                    // The stored user record supplies the SQL server name and login for the
                    // request, so without it no request can be built.
                    string mobilejson = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                    if (string.IsNullOrWhiteSpace(mobilejson))
                    {
                        IsBusy = false;
                        return;
                    }
                    var mobiluser = JsonConvert.DeserializeObject<MobilKullanicilarBase>(mobilejson);

                    // The database name is the fixed prefix plus the key saved under selectedDB;
                    // GetLoadParams uses the same combined name as its storage folder.
                    string selectedDB = settingsService.GetValueOrDefault("selectedDB", null, null);
                    var cariSelected = (CariPageModel == null) ? Myparams.KullaniciParams.CariKoduVarsayilan : CariPageModel.SingleSelectCariHesap.CariHesapKodu;
                    // Dates are sent as text in day.month.four-digit-year form, so a range that
                    // starts on the first of February is sent as 01.02 followed by the year.
                    var cariHarListResponse = await cariharservices.GetCariHesapFoyuBaseListAsync(
                        PriorityType.MustHave,
                        mobiluser.KullaniciFirma.FirmaSqlAdi,
                        "MikroDB_V16_" + selectedDB,
                        mobiluser.KullaniciFirma.FirmaSqlKullaniciAdi,
                        mobiluser.KullaniciFirma.FirmaSqlSifre,
                        cariSelected,
                        IlkTarih.ToString("dd.MM.yyyy"),
                        SonTarih.ToString("dd.MM.yyyy"));
                    // Replacing the list before the response is checked means rows from an earlier
                    // refresh never remain after a failed request.
                    MyCariHarFoyu = new ObservableCollection<CariHareketFoyuBase>();

                    // Rows are accepted only when Result is true, Message equals the exact string
                    // compared here and Data is not null; each row is relabeled in place before it
                    // is added.
                    if (cariHarListResponse.Result && cariHarListResponse.Message == "succses" && cariHarListResponse.Data != null)
                    {
                        foreach (var item in cariHarListResponse.Data)
                        {
                            MyCariHarFoyu.Add(GridContentLoadLanguage(item));
                        }
                    }
                    else
                    {
                        MyCariHarFoyu = new ObservableCollection<CariHareketFoyuBase>();
                    }
                    IsBusy = false;
                    return;
                }
                IsBusy = false;
                // Reached only when the host did not answer or the device reports no connection.
                await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
            }
            catch (Exception Ex)
            {
                IsBusy = false;
                // The exception text is appended to the localized message, separated by a space.
                await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + Ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
            }
            finally
            {
                // Resets IsBusy on every path, including the early returns above.
                IsBusy = false;
            }
        });

        /// <summary>
        /// The argument must be the SfDataGrid itself; any other value does nothing. IsBusy and
        /// IsEnable are restored when the export ends, and an exception is shown as an alert.
        /// </summary>
        public ICommand MenuExportCommand => new Command(async (o) =>
        {
            if (o != null)
            {
                var dataGrid = o as SfDataGrid;
                if (dataGrid != null)
                {
                    IsBusy = true;
                    IsEnable = false;
                    try
                    {

                    //Initialize the PDF export controller
                    var pdfexport = new DataGridPdfExportingController();
                    //handeling the pdf export event
                    pdfexport.HeaderAndFooterExporting += (p, e) =>
                    {
                        // This handler runs during the export below. It draws a 20-point bold
                        // title and an 11-point bold footer line, each in a band 38 points high
                        // across the page's client width, with the text placed 70 points from the
                        // left and 3 points from the top.
                        PdfFont header = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);
                        PdfFont footer = new PdfStandardFont(PdfFontFamily.TimesRoman, 11, PdfFontStyle.Bold);
                        float width = e.PdfPage.GetClientSize().Width;
                        PdfPageTemplateElement header_page = new PdfPageTemplateElement(width, 38);
                        // The title uses the selected account's long name, or the default account
                        // code when no account page model was passed in.
                        var uzunisim = (CariPageModel == null) ? Myparams.KullaniciParams.CariKoduVarsayilan : CariPageModel.SingleSelectCariHesap.CariHesapUzunIsim;
                        header_page.Graphics.DrawString(uzunisim + " Cari Hareket Föyü", header, PdfPens.Black, 70, 3);
                        e.PdfDocumentTemplate.Top = header_page;
                        PdfPageTemplateElement footer_page = new PdfPageTemplateElement(width, 38);
                        // The footer text is a fixed string and is the same on every page.
                        footer_page.Graphics.DrawString("http://www.softwarehouse.example", footer, PdfPens.Black, 70, 3);
                        e.PdfDocumentTemplate.Bottom = footer_page;
                    };

                    //Initializing the stream
                    MemoryStream stream = new MemoryStream();

                    //Create a PDF document
                    var document = new PdfDocument();

                    //Setting the page orientation
                    document.PageSettings.Orientation = PdfPageOrientation.Landscape;

                    //Create a new page to the PDF document
                    var page = document.Pages.Add();

                    //Using export to pdf grid, we can directly export the DataGrid to PDF
                    pdfexport.ExportToPdfGrid(dataGrid, dataGrid.View, new DataGridPdfExportOption()
                    {
                        FitAllColumnsInOnePage = true,
                        ExportAllPages = true,
                        AutoFitRowHeight = true,
                        ExportColumnWidth = true,
                        ExportGroups = true,
                        ExportGroupSummary = true,
                        ExportHeader = true,
                        ExportStackedHeaders = true
                    }, document).Draw(page, new Syncfusion.Drawing.PointF(5, 5));

                    //Saving the document
                    document.Save(stream);

                    //Closing the document.
                    document.Close(true);

                    // By this point the document has been saved into the memory stream and closed,
                    // so the stream alone carries the output. On Windows and Windows Phone it goes
                    // to the Windows save service, elsewhere to the general one; both get the same
                    // file name and MIME type.
                    if (Device.OS == TargetPlatform.WinPhone || Device.OS == TargetPlatform.Windows)
                    {
                        await DependencyService.Get<ISaveWindows>().Save("CariHareketFoyu.pdf", "application/pdf", stream);
                    }
                    else
                    {
                        await DependencyService.Get<ISave>().Save("CariHareketFoyu.pdf", "application/pdf", stream);
                    }

                    }
                    catch (Exception Ex)
                    {
                        await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + Ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
                    }
                    finally
                    {
                        IsBusy = false;
                        IsEnable = true;
                    }
                }
            }
        });

        #endregion

        #region HelperMethods

        /// <summary>
        /// Header and footer handler with the signature of the exporting controller's event. The
        /// title is the selected account's first title field followed by the fixed report name, and
        /// the footer uses the same 20-point font as the header.
        /// </summary>
        private void PdfExport_HeaderAndFooterExporting(object sender, PdfHeaderFooterEventArgs e)
        {
            PdfFont header = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);
            float width = e.PdfPage.GetClientSize().Width;
            PdfPageTemplateElement header_page = new PdfPageTemplateElement(width, 38);
            var uzunisim = (CariPageModel == null) ? Myparams.KullaniciParams.CariKoduVarsayilan : CariPageModel.SingleSelectCariHesap.CariHesapUzunIsim;
            header_page.Graphics.DrawString(CariPageModel.SingleSelectCariHesap.CariHesapUnvan1 + " Cari Hareket Föyü", header, PdfPens.Black, 70, 3);
            e.PdfDocumentTemplate.Top = header_page;
            PdfPageTemplateElement footer_page = new PdfPageTemplateElement(width, 38);
            footer_page.Graphics.DrawString("http://www.softwarehouse.example", header, PdfPens.Black, 70, 3);
            e.PdfDocumentTemplate.Bottom = footer_page;
        }

        /// <summary>
        /// Cell handler for PDF export. When a cell's text contains any non-ASCII character, the
        /// cell's font is replaced by a TrueType font built from fontStream with the same size and
        /// style, because the standard PDF fonts cover only a small character set. Cells with a
        /// null value keep their font.
        /// </summary>
        private void PdfExport_CellExporting(object sender, DataGridCellPdfExportingEventArgs e)
        {
            if (e.CellValue != null && IsUnicode(e.CellValue.ToString()))
            {
                var style = e.PdfGridCell.Style.Font;
                var pdfFont = new PdfTrueTypeFont(fontStream, style.Size, style.Style);
                e.PdfGridCell.Style.Font = pdfFont;
            }
        }

        /// <summary>
        /// Compares the UTF-8 byte count with the character count. ASCII characters take one byte
        /// each and any other character takes two or more, so the counts differ exactly when a
        /// non-ASCII character is present. Example: "abc" gives 3 bytes for 3 characters and
        /// returns false; "Föy" gives 4 bytes for 3 characters, because ö takes 2 bytes, and
        /// returns true.
        /// </summary>
        public bool IsUnicode(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            int count = Encoding.UTF8.GetByteCount(value);
            if (count != value.Length)
                return true;
            else
                return false;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Language texts are loaded first so alerts and grid labels are ready before any refresh.
        /// GetLoadParams is started and not awaited, so the constructor returns while the stored
        /// parameters are still being read.
        /// </summary>
        public CariHareketFoyuPageViewModel(IMikro_XVI_CariHareketleriServices _cariharservices,
                                            IConnectivityService _connectivityService,
                                            IDialogService _dialogService,
                                            ILocalStorageService _localFileService,
                                            IPlgSettingsService _settingsService)
        {
            cariharservices = _cariharservices;
            connectivityService = _connectivityService;
            dialogService = _dialogService;
            localFileService = _localFileService;
            settingsService = _settingsService;

            LoadLanguage();

            // Start of the default range: the first day of the previous month, except in January,
            // where it is 1 January of the current year instead of 1 December of the last year.
            // Example: on 15 March the range starts at 01.02 of this year; on 10 January it starts
            // at 01.01.
            IlkTarih = DateTime.Now.Month != 1 ? new DateTime(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month, 1) : new DateTime(DateTime.Now.Year, 1, 1);
            // The range ends now; only the date part reaches the service, because of the format
            // used in the refresh.
            SonTarih = DateTime.Now;
            _ = GetLoadParams();
        }

        #endregion

        #region VmOverrideMethods

        /// <summary>
        /// Navigation data is used only when it is an RprCariListPageViewModel; any other value
        /// keeps the current CariPageModel. The refresh is started with Execute and not awaited, so
        /// the base initialization runs while rows are still loading.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                var cariListModel = navigationData as RprCariListPageViewModel;
                if (cariListModel != null)
                {
                    CariPageModel = cariListModel;
                }
            }
            MenuRefreshCommand.Execute(null);
            return base.InitializeAsync(navigationData);
        }

        #endregion

        #region HelperMethods

        /// <summary>
        /// Reads the parameter JSON stored under the folder named by the fixed prefix and the
        /// selectedDB key. A missing or empty file leaves Myparams unchanged; otherwise the
        /// assignment raises a property change.
        /// </summary>
        public async Task GetLoadParams()
        {
            string selectedDB = settingsService.GetValueOrDefault("selectedDB", null, null);
            var paramjson = await localFileService.ReadFileAsString("MikroDB_V16_" + selectedDB, "param");
            if (!string.IsNullOrEmpty(paramjson))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(paramjson);
            }
        }

        /// <summary>
        /// Does nothing when no language key is stored, so the lazily created default texts stay in
        /// use. Otherwise it picks this page's entry and this view model's entry from the stored
        /// list by page name and deserializes each entry's detail JSON. An entry that is not found
        /// falls back to a default object.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var txtjson = settingsService.GetValueOrDefault("language", null, null);
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(txtjson);
                var jsonlang = langList.FirstOrDefault(i => i.MobilLangPage == "CariHareketFoyuPageLanguage");
                var jsonmdl = langList.FirstOrDefault(i => i.MobilLangPage == "CariHareketFoyuViewModelLanguage");
                this.LangView = (jsonlang != null) ? JsonConvert.DeserializeObject<CariHareketFoyuPageLanguage>(jsonlang.MobilLangDetail) : new CariHareketFoyuPageLanguage();
                this.LangModel = (jsonmdl != null) ? JsonConvert.DeserializeObject<CariHareketFoyuViewModelLanguage>(jsonmdl.MobilLangDetail) : new CariHareketFoyuViewModelLanguage();
            }
        }

        /// <summary>
        /// Replaces fixed text values in five columns with the matching labels from LangView, one
        /// switch per column. Values that are not listed stay as received. The row is changed in
        /// place and the same instance is returned. Example: a row with Borç in ChaBorcAlacak and
        /// Satış faturası in ChaEvrakTipi gets LangView.GridContentBorc and
        /// LangView.GridContenEvrakTipiSatisFatura.
        /// </summary>
        private CariHareketFoyuBase GridContentLoadLanguage(CariHareketFoyuBase item)
        {
            switch (item.ChaEvrakTipi)
            {
                case "_DEVİR_":
                    item.ChaEvrakTipi = LangView.GridContentEvrakTipiDevir;
                    break;
                case "Tahsilat makbuzu":
                    item.ChaEvrakTipi = LangView.GridContentEvrakTipiTahsilat;
                    break;
                case "Tediye makbuzu":
                    item.ChaEvrakTipi = LangView.GridContentEvrakTipiTediye;
                    break;
                case "Satış faturası":
                    item.ChaEvrakTipi = LangView.GridContenEvrakTipiSatisFatura;
                    break;
                case "Alış faturası":
                    item.ChaEvrakTipi = LangView.GridContentEvrakTipiAlisFatura;
                    break;
                case "Bankaya gelen havale fişi":
                    item.ChaEvrakTipi = LangView.GridContentEvrakTipiGelenHavale;
                    break;
                case "Bankaya gönderilen havale fişi":
                    item.ChaEvrakTipi = LangView.GridContentEvrakTipiGidenHavale;
                    break;
                default:
                    break;
            }

            switch (item.ChaFaturaOdemeDurum)
            {
                case "Ödenmedi":
                    item.ChaFaturaOdemeDurum = LangView.GridContentOdemeDurumuOdenmedi;
                    break;
                case "Ödendi":
                    item.ChaFaturaOdemeDurum = LangView.GridContentOdemeDurumuOdendi;                    
                    break;
                default:
                    break;
            }

            switch (item.ChaCinsi)
            {
                // The same marker string is matched in the document type switch above, but here it
                // maps to the kind label.
                case "_DEVİR_":
                    item.ChaCinsi = LangView.GridContentEvrakCinsiDevir;
                    break;
                case "Nakit":
                    item.ChaCinsi = LangView.GridContentEvrakCinsiNakit;
                    break;
                case "Toptan fatura":
                    item.ChaCinsi = LangView.GridContentEvrakCinsiToptFat;
                    break;
                case "Perakende fatura":
                    item.ChaCinsi = LangView.GridContentEvrakCinsiPerkFat;
                    break;
                default:
                    break;
            }

            switch (item.ChaNormalIade)
            {
                case "Normal":
                    item.ChaNormalIade = LangView.GridContentNormal;
                    break;
                case "İade":
                    item.ChaNormalIade = LangView.GridContentIade;
                    break;
                default:
                    break;
            }

            switch (item.ChaBorcAlacak)
            {
                case "Borç":
                    item.ChaBorcAlacak = LangView.GridContentBorc;
                    break;
                case "Alacak":
                    item.ChaBorcAlacak = LangView.GridContentAlacak;
                    break;
                default:
                    break;
            }

            return item;
        }
        #endregion
    }
}
