/*
 * Backs a report page that lists CariSiparisFoyu records for one cari code over a date range and
 * exports the grid showing them to PDF. The constructor sets the default dates and the status-0
 * filter, loads the localized texts and starts reading the saved parameters. InitializeAsync then
 * takes the selected cari from the navigation data and runs MenuRefreshCommand. That command
 * checks that the server can be reached, reads the stored mobile user, picks a cari code and asks
 * the order service for the list, which it puts into MyCariSiparisFoyu. The three filter commands
 * change Siparisdurum and rerun the refresh, and MenuExportCommand draws the bound SfDataGrid into
 * a landscape PDF and passes it to a platform save service.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.language.Mobile;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfDataGrid.XForms.Exporting;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    public class CariSiparisFoyuPageViewModel : architecture.Base.ViewModelBase
    {
        #region Sarys
        /// <summary>
        /// The constructor stores these services without null checks, and the commands,
        /// GetLoadParams and LoadLanguage call them directly.
        /// </summary>
        private IMikro_XVI_SiparisServices siparisservices;
        private IConnectivityService connectivityService;
        private IDialogService dialogService;
        private ILocalStorageService localFileService;
        private architecture.Services.Settings.IPlgSettingsService settingsService;
        #endregion
        #region Properties
        /// <summary>
        /// Holds the parameters read by GetLoadParams. Until that read finishes, Myparams lazily
        /// returns an empty MobilParams. The refresh and the PDF header read
        /// KullaniciParams.CariKoduVarsayilan from it.
        /// </summary>
        private MobilParams _myparams;
        /// <summary>
        /// The constructor and the three filter commands always leave exactly one of these flags
        /// true, paired with Siparisdurum 0, 1 or 2.
        /// </summary>
        private bool _chkHepsi;
        private bool _chkAcik;
        private bool _chkKapali;
        public bool ChkHepsi
        {
            get { return _chkHepsi; }
            set
            {
                _chkHepsi = value;
                RaisePropertyChanged(() => ChkHepsi);
            }
        }
        public bool ChkAcik
        {
            get { return _chkAcik; }
            set
            {
                _chkAcik = value;
                RaisePropertyChanged(() => ChkAcik);
            }
        }
        public bool ChkKapali
        {
            get { return _chkKapali; }
            set
            {
                _chkKapali = value;
                RaisePropertyChanged(() => ChkKapali);
            }
        }
        private IList<CariSiparisFoyu> myCariSiparisFoyu;
        /// <summary>
        /// Never returns null, because the first read creates an empty ObservableCollection. The
        /// refresh assigns a new collection through the setter so the bound view gets a property
        /// change, and then adds the rows one by one.
        /// </summary>
        public IList<CariSiparisFoyu> MyCariSiparisFoyu
        {
            get
            {
                if (myCariSiparisFoyu == null)
                {
                    myCariSiparisFoyu = new ObservableCollection<CariSiparisFoyu>();
                }
                return myCariSiparisFoyu;
            }
            set
            {
                myCariSiparisFoyu = value;
                RaisePropertyChanged(() => MyCariSiparisFoyu);
            }
        }

        /// <summary>
        /// Set only by InitializeAsync, when the navigation data is an RprCariListPageViewModel.
        /// While it is null, both the refresh and the PDF header fall back to the default cari code
        /// in Myparams.
        /// </summary>
        private RprCariListPageViewModel myCariModel;
        public RprCariListPageViewModel MyCariModel
        {
            get { return myCariModel; }
            set
            {
                myCariModel = value;
                RaisePropertyChanged(() => MyCariModel);
            }
        }
        
        /// <summary>
        /// Sent to the service as a day.month.year string with a two-digit day and month. No check
        /// keeps it earlier than SonTarih.
        /// </summary>
        private DateTime ilkTarih;
        public DateTime IlkTarih
        {
            get { return this.ilkTarih; }
            set
            {
                this.ilkTarih = value;
                this.RaisePropertyChanged(() => IlkTarih);
            }
        }
        private DateTime sonTarih;
        public DateTime SonTarih
        {
            get { return this.sonTarih; }
            set
            {
                this.sonTarih = value;
                this.RaisePropertyChanged(() => SonTarih);
            }
        }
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
        /// Passed unchanged as the siparisdurum argument of GetCariSiparisFoyuListAsync. Only
        /// BtnHepsiCommand, BtnAcikCommand and BtnKapaliCommand change it, to 0, 1 and 2.
        /// </summary>
        private byte siparisdurum;
        public byte Siparisdurum
        {
            get
            {
                return this.siparisdurum;
            }
            set
            {
                this.siparisdurum = value;
                this.RaisePropertyChanged(() => Siparisdurum);
            }
        }

        private CariSiparisFoyuPageLanguage langView;

        /// <summary>
        /// Created lazily, so bindings get default texts when LoadLanguage found no "language"
        /// setting. LoadLanguage replaces it when a matching entry exists.
        /// </summary>
        public CariSiparisFoyuPageLanguage LangView
        {
            get
            {
                if(this.langView == null)
                {
                    this.langView = new CariSiparisFoyuPageLanguage();
                }
                return this.langView;
            }
            set
            {
                this.langView = value;
                this.RaisePropertyChanged(() => LangView);
            }
        }

        private CariSiparisFoyuViewModelLanguage langModel;
        /// <summary>
        /// Supplies the titles, messages and button texts of every alert that the refresh and
        /// export commands show.
        /// </summary>
        public CariSiparisFoyuViewModelLanguage LangModel
        {
            get
            {
                if(this.langModel == null)
                {
                    this.langModel = new CariSiparisFoyuViewModelLanguage();
                }
                return this.langModel;
            }
            set
            {
                this.langModel = value;
                this.RaisePropertyChanged(() => LangModel);
            }
        }
        #endregion
        #region Construcor
        public CariSiparisFoyuPageViewModel(
            IMikro_XVI_SiparisServices _siparisservices,
            IConnectivityService _connectivityService,
            IDialogService _dialogService,
            ILocalStorageService _localFileService,
            architecture.Services.Settings.IPlgSettingsService _settingsService)
        {
            this.connectivityService = _connectivityService;
            this.dialogService = _dialogService;
            this.localFileService = _localFileService;
            this.settingsService = _settingsService;
            this.siparisservices = _siparisservices;
            // Runs before anything else so that LangModel holds its texts before any command can
            // show an alert.
            this.LoadLanguage();
            // IlkTarih defaults to the first day of the previous month. In January it is the first
            // day of January of the same year, because stepping back would change the year and
            // only the month is taken from AddMonths.
            IlkTarih = DateTime.Now.Month != 1 ? new DateTime(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month, 1) : new DateTime(DateTime.Now.Year, 1, 1);
            // The end of the range is the current moment, time of day included; only its date part
            // reaches the service.
            SonTarih = DateTime.Now;

            // Starts in the same state BtnHepsiCommand sets: status 0 paired with the ChkHepsi
            // flag.
            Siparisdurum = 0;
            ChkHepsi = true;
            // The task is not awaited, so the constructor returns while the param file is still
            // being read. A refresh that starts earlier sees the empty default Myparams.
            GetLoadParams();
        }
        #endregion
        /// <summary>
        /// Each read of the property returns a new Command around an async lambda. Execute
        /// therefore returns at the first await, and callers such as InitializeAsync and the filter
        /// commands do not wait for the list to load.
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
                       // Two checks must both pass: a reach test of the configured service address
                       // and port with a 1000 ms limit, and the device connection flag. If either
                       // fails, the localized no-connection alert is shown and the list stays as
                       // it was.
                       if ((await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, milliseconds: 1000)) && connectivityService.IsConnected)
                       {
                           // The logged-in user is stored as JSON. If the content is null, empty
                           // or whitespace, the refresh stops with no dialog.
                           var userJson = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");

                           if (string.IsNullOrWhiteSpace(userJson))
                           {
                               IsBusy = false;
                               return;
                           }
                           var mobilUser = JsonConvert.DeserializeObject<MobilKullanicilarBase>(userJson);
                           var selecteddb = settingsService.GetValueOrDefault("selectedDB", null);
                           // Chooses the cari code. A cari passed in by navigation always wins;
                           // without one, the non-blank default code from the user params is used.
                           // With neither, a single space is sent.
                           string cariKod = "";
                           if (MyCariModel == null && !string.IsNullOrWhiteSpace(Myparams.KullaniciParams.CariKoduVarsayilan))
                           {
                               cariKod = Myparams.KullaniciParams.CariKoduVarsayilan;
                           }
                           else if(MyCariModel != null)
                           {
                               cariKod = MyCariModel.SingleSelectCariHesap.CariHesapKodu;
                           }
                           else
                           {
                               cariKod = " ";
                           }
                           // The database name is the fixed prefix plus the selected DB setting;
                           // for example, a selection of "DEMO" gives MikroDB_V16_DEMO, the same
                           // name GetLoadParams uses as its folder. The server name and
                           // credentials come from the user's KullaniciFirma.
                           var cariSiparisFoyu = await siparisservices.GetCariSiparisFoyuListAsync(
                               priorityType: PriorityType.VeyaOlmazsaYerelVT,
                               server: mobilUser.KullaniciFirma.FirmaSqlAdi,
                               db: "MikroDB_V16_" + selecteddb,
                               user: mobilUser.KullaniciFirma.FirmaSqlKullaniciAdi,
                               psw: mobilUser.KullaniciFirma.FirmaSqlSifre,
                               email: mobilUser.KullaniciEposta,
                               cariKodu: cariKod,
                               ilkTarih: IlkTarih.ToString("dd.MM.yyyy"),
                               sonTarih: SonTarih.ToString("dd.MM.yyyy"),
                               siparisdurum: Siparisdurum
                               );
                           // The list is always replaced first, so rows from an earlier filter
                           // disappear even when this call returns nothing.
                           MyCariSiparisFoyu = new ObservableCollection<CariSiparisFoyu>();
                           // Rows are added only when Result is true, Message equals "succses"
                           // exactly and Data is not null. Any other answer leaves an empty list
                           // and shows no message.
                           if (cariSiparisFoyu.Result && cariSiparisFoyu.Message == "succses" && cariSiparisFoyu.Data != null) { foreach (var item in cariSiparisFoyu.Data) { MyCariSiparisFoyu.Add(item); } }
                           else { MyCariSiparisFoyu = new ObservableCollection<CariSiparisFoyu>(); }
                           IsBusy = false;
                       }
                       else
                       {
                           IsBusy = false;
                           await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                       }
                   }
                   catch (Exception ex)
                   {
                       // Cleared before the alert so the busy indicator is gone while the dialog
                       // is open. The finally block clears it again on every path.
                       IsBusy = false;
                       await dialogService.ShowAlertAsync(LangModel.ExpMesaj+" " + ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
                   }
                   finally
                   {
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
                     // The command parameter must be the SfDataGrid itself. A null or other
                     // argument, or an empty list, ends the command silently without touching
                     // IsBusy.
                     if (o != null)
                     {
                         var datagrid = o as SfDataGrid;
                         if (datagrid != null)
                         {
                             if (MyCariSiparisFoyu.Count() <= 0)
                             {
                                 return;
                             }
                             // IsBusy and IsEnable are reset once the export ends, saved or not.
                             IsBusy = true;
                             IsEnable = false;
                             try
                             {
                             DataGridPdfExportingController pdfExport = new DataGridPdfExportingController();
                             // Runs for each page's header and footer. It builds 38-unit-high
                             // bands as wide as the page's client area. The title is the cari long
                             // name, or the default code when no cari was passed in, followed by a
                             // fixed label. The footer holds fixed text in an 11-point font.
                             pdfExport.HeaderAndFooterExporting += new PdfHeaderFooterEventHandler((p, e) =>
                             {
                                 {
                                     PdfFont font = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);
                                     PdfFont footerFont = new PdfStandardFont(PdfFontFamily.TimesRoman, 11, PdfFontStyle.Bold);
                                     float width = e.PdfPage.GetClientSize().Width;
                                     PdfPageTemplateElement header = new PdfPageTemplateElement(width, 38);
                                     var cariBaslik = (MyCariModel == null) ? Myparams.KullaniciParams.CariKoduVarsayilan : MyCariModel.SingleSelectCariHesap.CariHesapUzunIsim;
                                     header.Graphics.DrawString(cariBaslik + " Cari Siparis Föyü", font, PdfPens.Black, 70, 3);
                                     e.PdfDocumentTemplate.Top = header;
                                     PdfPageTemplateElement footer = new PdfPageTemplateElement(width, 38);
                                     footer.Graphics.DrawString("http://www.vendor.example", footerFont, PdfPens.Black, 70, 3);
                                     e.PdfDocumentTemplate.Bottom = footer;
                                 }
                             });
                             var ms = new MemoryStream();

                             // Landscape is set before the page is added, so the page drawn on
                             // below uses that orientation.
                             PdfDocument pdfDocument = new PdfDocument();
                             {
                                 pdfDocument.PageSettings.Orientation = PdfPageOrientation.Landscape;
                             }

                             PdfPage page = pdfDocument.Pages.Add();

                             // The data grid is converted into a PDF grid over all its pages, with
                             // groups, group summaries, headers and stacked headers, and every
                             // column fitted to the page width. The result is drawn onto the added
                             // page at an offset of 5 by 5.
                             pdfExport.ExportToPdfGrid(datagrid,datagrid.View, new DataGridPdfExportOption
                             {
                                 FitAllColumnsInOnePage = true,
                                 ExportAllPages = true,
                                 AutoFitRowHeight = true,
                                 ExportColumnWidth = true,
                                 ExportGroups = true,
                                 ExportGroupSummary = true,
                                 ExportHeader = true,
                                 ExportStackedHeaders = true
                             }, pdfDocument)
                             .Draw(page, new Syncfusion.Drawing.PointF(5, 5));

                             // The document is written to the memory stream before Close(true)
                             // releases it, and that stream is what the save service receives.
                             pdfDocument.Save(ms);
                             pdfDocument.Close(true);

                             // Windows and Windows Phone resolve ISaveWindows; every other
                             // platform resolves ISave. Both are global instances and get the same
                             // file name and PDF MIME type.
                             if (Device.OS == TargetPlatform.WinPhone || Device.OS == TargetPlatform.Windows)
                             {
                                 await DependencyService.Get<ISaveWindows>(DependencyFetchTarget.GlobalInstance).Save("CariSiparisFoyu.pdf", "application/pdf", ms);
                             }
                             else
                             {
                                 await DependencyService.Get<ISave>(DependencyFetchTarget.GlobalInstance).Save("CariSiparisFoyu.pdf", "application/pdf", ms);
                             }
                             }
                             catch (Exception ex)
                             {
                                 // Export errors show the localized exception alert with the
                                 // exception message appended. The finally block then restores
                                 // IsBusy and IsEnable.
                                 IsBusy = false;
                                 await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
                             }
                             finally
                             {
                                 IsBusy = false;
                                 IsEnable = true;
                             }
                         }
                     }
                 });
            }
        }
        /// <summary>
        /// Builds the same header and footer layout as the handler inside MenuExportCommand, except
        /// that the footer here uses the 20-point bold title font.
        /// </summary>
        private void PdfExport_HeaderAndFooterExporting(object sender, PdfHeaderFooterEventArgs e)
        {
            {
                PdfFont font = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);
                float width = e.PdfPage.GetClientSize().Width;
                PdfPageTemplateElement header = new PdfPageTemplateElement(width, 38);
                var cariBaslik = (MyCariModel == null) ? Myparams.KullaniciParams.CariKoduVarsayilan : MyCariModel.SingleSelectCariHesap.CariHesapUzunIsim;
                header.Graphics.DrawString(cariBaslik + " Cari Sipariş Föyü", font, PdfPens.Black, 70, 3);
                e.PdfDocumentTemplate.Top = header;
                PdfPageTemplateElement footer = new PdfPageTemplateElement(width, 38);
                footer.Graphics.DrawString("http://www.vendor.example", font, PdfPens.Black, 70, 3);
                e.PdfDocumentTemplate.Bottom = footer;
            }
        }

        /// <summary>
        /// For a cell whose text contains any non-ASCII character, replaces the cell's font with a
        /// TrueType font built from fontStream, keeping the original size and style.
        /// </summary>
        private void PdfExport_CellExporting(object sender, DataGridCellPdfExportingEventArgs e)
        {
            {
                if (e.CellValue != null)
                {
                    if (IsUnicode(e.CellValue.ToString()))
                    {

                        PdfFont font = e.PdfGridCell.Style.Font;
                        PdfTrueTypeFont dynamicFont = new PdfTrueTypeFont(fontStream, font.Size, font.Style);
                        e.PdfGridCell.Style.Font = dynamicFont;
                    }
                }
            }
        }
        Stream fontStream;
        /// <summary>
        /// Every non-ASCII character takes at least two UTF-8 bytes, so the byte count exceeds
        /// Length exactly when one is present. For example, "Föy" has 3 characters but 4 bytes, so
        /// the method returns true, while "Foy" has 3 and 3 and returns false.
        /// </summary>
        public bool IsUnicode(string value)
        {
            if (value == null)
                return false;

            return (Encoding.UTF8.GetByteCount(value) != value.Length);
        }
        #region Command
        /// <summary>
        /// Sets ChkHepsi with status 0 and starts a refresh without waiting for it. BtnAcikCommand
        /// and BtnKapaliCommand below do the same with status 1 and 2.
        /// </summary>
        public ICommand BtnHepsiCommand
        {
            get
            {
                return
                    new Command(() =>
                    {
                        ChkAcik = false;
                        ChkKapali = false;
                        ChkHepsi = true;
                        Siparisdurum = 0;
                        MenuRefreshCommand.Execute(null);
                    });
            }
        }
        public ICommand BtnAcikCommand
        {
            get
            {
                return
                    new Command(() =>
                    {
                        ChkAcik = true;
                        ChkKapali = false;
                        ChkHepsi = false;
                        Siparisdurum = 1;
                        MenuRefreshCommand.Execute(null);
                    });
            }
        }
        public ICommand BtnKapaliCommand
        {
            get
            {
                return
                    new Command(() =>
                    {
                        ChkAcik = false;
                        ChkKapali = true;
                        ChkHepsi = false;
                        Siparisdurum = 2;
                        MenuRefreshCommand.Execute(null);
                    });
            }
        }
        #endregion
        #region Override VoidMethods
        /// <summary>
        /// Only navigation data of type RprCariListPageViewModel sets MyCariModel; any other value
        /// is ignored, and the default cari code is then used. The refresh starts in every case,
        /// before the base initialization runs.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                RprCariListPageViewModel cariListModel = navigationData as RprCariListPageViewModel;
                if (cariListModel != null)
                {
                    this.MyCariModel = cariListModel;
                }
            }

            MenuRefreshCommand.Execute(null);
            return base.InitializeAsync(navigationData);
        }
        #endregion
        #region VoidMethods
        /// <summary>
        /// Reads the "param" file from the folder named after the selected database. A null or
        /// empty result leaves Myparams as it was.
        /// </summary>
        public async Task GetLoadParams()
        {
            var selecteddb = settingsService.GetValueOrDefault("selectedDB", null);
            var myfile = await localFileService.ReadFileAsString("MikroDB_V16_" + selecteddb, "param");

            if (!String.IsNullOrEmpty(myfile))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(myfile);
            }
        }

        #endregion
        /// <summary>
        /// Does nothing when the "language" setting is missing, in which case the lazy getters
        /// later supply default texts.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                // The setting holds a JSON list of MobilLanguage entries. Each page and view model
                // picks its own entry by MobilLangPage name and deserializes that entry's
                // MobilLangDetail.
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(this.settingsService.GetValueOrDefault("language", null));

                var pageLang = langList.FirstOrDefault(i => i.MobilLangPage == "CariSiparisFoyuPageLanguage");
                var modelLang = langList.FirstOrDefault(i => i.MobilLangPage == "CariSiparisFoyuViewModelLanguage");

                // When an entry is missing, a fresh default language object is assigned instead,
                // so both properties are raised either way.
                if (pageLang != null) { LangView = JsonConvert.DeserializeObject<CariSiparisFoyuPageLanguage>(pageLang.MobilLangDetail); }
                else { LangView = new CariSiparisFoyuPageLanguage(); }

                if (modelLang != null) { LangModel = JsonConvert.DeserializeObject<CariSiparisFoyuViewModelLanguage>(modelLang.MobilLangDetail); }
                else { LangModel = new CariSiparisFoyuViewModelLanguage(); }
            }
        }
    }
}
