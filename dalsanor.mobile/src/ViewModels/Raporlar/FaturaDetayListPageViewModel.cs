/*
 * Loads and shows the detail lines of one invoice and can export the displayed grid as a PDF. The
 * constructor loads the localized strings and starts reading stored parameters. InitializeAsync
 * takes the view model passed in by navigation, either the invoice list or the free-product
 * invoice page, and keeps it. It then runs MenuRefreshCommand. That command checks the connection,
 * reads the stored mobile user and the selected database key, and fetches the lines for the chosen
 * invoice's record number into MyFaturaListesi. MenuExportCommand turns the bound SfDataGrid into
 * a landscape PDF and passes it to a platform save service.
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
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.SfDataGrid.XForms.Exporting;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    public class FaturaDetayListPageViewModel : ViewModelBase
    {
        private IMikro_XVI_CariHareketleriServices cariharservices;
        private IConnectivityService connectivityService;
        private IDialogService dialogService;
        private ILocalStorageService localFileService;
        private IPlgSettingsService settingsService;

        /// <summary>
        /// Only one of these two is normally set by InitializeAsync, depending on which page
        /// navigated here. Refresh reads the selected invoice from whichever one holds a
        /// SingleFatura.
        /// </summary>
        private FaturaListPageViewModel myFatListPageModel;
        private FreeProductInvoicePageViewModel myFreeFatListPageModel;

        /// <summary>
        /// Each read of this property builds a new Command instance. InitializeAsync executes it
        /// directly, and the view can also bind to it.
        /// </summary>
        public ICommand MenuRefreshCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    try
                    {
                        // Nothing is fetched unless at least one source view model has a selected
                        // invoice. This guard also ensures the else-if branch further down finds a
                        // non-null SingleFatura.
                        if ((MyFatListPageModel == null || MyFatListPageModel.SingleFatura == null) &&
                            (MyFreeFatListPageModel == null || MyFreeFatListPageModel.SingleFatura == null))
                        {
                            return;
                        }

                        IsBusy = true;

                        // Both the remote reachability check and the device connection flag must
                        // pass before any service call is made. If either fails, the user sees the
                        // localized internet alert.
                        var isCloudReachable = await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port);

                        if (isCloudReachable == false || connectivityService.IsConnected == false)
                        {
                            IsBusy = false;
                            await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                            return;
                        }

                        // The logged-in user is stored as JSON in local storage. If that file is
                        // missing or blank, the refresh stops quietly without showing a message.
                        string userJson = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");

                        if (string.IsNullOrWhiteSpace(userJson))
                        {
                            IsBusy = false;
                            return;
                        }

                        MobilKullanicilarBase mobilUser = JsonConvert.DeserializeObject<MobilKullanicilarBase>(userJson);

                        // The selected database key is joined to the "MikroDB_V16_" prefix to form
                        // the database name sent to the service. GetLoadParams uses the same
                        // prefix as the folder for its parameter file.
                        string selectedVeri = settingsService.GetValueOrDefault("selectedDB", null);

                        string faturaKayitNo = "";

                        // The regular invoice list takes precedence. The free-product page is used
                        // only when the list model has no selected invoice.
                        if (MyFatListPageModel != null && MyFatListPageModel.SingleFatura != null)
                        {
                            faturaKayitNo = MyFatListPageModel.SingleFatura.ChaKayitNo.ToString();
                        }
                        else if (MyFreeFatListPageModel != null)
                        {
                            faturaKayitNo = MyFreeFatListPageModel.SingleFatura.ChaKayitNo.ToString();
                        }

                        // The SQL server, user and password come from the stored user's company
                        // record. The invoice is identified by its ChaKayitNo, turned into a
                        // string.
                        BaseResponse<List<FaturaDetayListesi>> fatDetayList = await cariharservices.GetFaturaDetayListAsync(PriorityType.P2, mobilUser.KullaniciFirma.FirmaSqlAdi, "MikroDB_V16_" + selectedVeri, mobilUser.KullaniciFirma.FirmaSqlKullaniciAdi, mobilUser.KullaniciFirma.FirmaSqlSifre, faturaKayitNo);
                        // A fresh collection is assigned before it is filled, so the old rows
                        // disappear from the grid even when the call returns nothing.
                        MyFaturaListesi = new ObservableCollection<FaturaDetayListesi>();

                        // Rows are copied only when Result is true, Message equals exactly
                        // "succses", and Data is not null. Any other response leaves an empty
                        // list.
                        if (fatDetayList.Result && fatDetayList.Message == "succses" && fatDetayList.Data != null)
                        {
                            foreach (FaturaDetayListesi item in fatDetayList.Data)
                            {
                                MyFaturaListesi.Add(item);
                            }
                        }
                        else
                        {
                            MyFaturaListesi = new ObservableCollection<FaturaDetayListesi>();
                        }

                        IsBusy = false;
                    }
                    catch (Exception ex)
                    {
                        IsBusy = false;
                        await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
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
                // The command parameter is expected to be the SfDataGrid itself. A null parameter,
                // or any other object type, makes the command do nothing.
                return new Command((o) =>
                {

                    if (o != null)
                    {
                        var dataGrid = o as Syncfusion.SfDataGrid.XForms.SfDataGrid;
                        if (dataGrid != null)
                        {
                            DataGridPdfExportingController pdfExport = new DataGridPdfExportingController();
                            // On export, every PDF page gets a 38-point header band with the title
                            // "Fatura Detay" in 20-point bold Times Roman. It also gets a footer
                            // band of the same height with a text line in 11-point bold. Both
                            // texts start at x=70, y=3 within their band.
                            pdfExport.HeaderAndFooterExporting += (object sender, PdfHeaderFooterEventArgs e) =>
                            {
                                PdfFont headerFont = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);
                                PdfFont footerFont = new PdfStandardFont(PdfFontFamily.TimesRoman, 11, PdfFontStyle.Bold);
                                float width = e.PdfPage.GetClientSize().Width;
                                PdfPageTemplateElement Header = new PdfPageTemplateElement(width, 38);
                                Header.Graphics.DrawString("Fatura Detay", headerFont, PdfPens.Black, 70, 3);
                                e.PdfDocumentTemplate.Top = Header;
                                PdfPageTemplateElement Footer = new PdfPageTemplateElement(width, 38);
                                Footer.Graphics.DrawString("http://www.vendor.example", footerFont, Syncfusion.Pdf.Graphics.PdfPens.Black, 70, 3);
                                e.PdfDocumentTemplate.Bottom = Footer;
                            };

                            MemoryStream stream = new MemoryStream();
                            PdfDocument document = new PdfDocument();
                            // Orientation is set before the first page is added, so that page uses
                            // landscape size.
                            document.PageSettings.Orientation = PdfPageOrientation.Landscape;
                            PdfPage page = document.Pages.Add();

                            // The export options put all columns on one page width and export
                            // every page of the grid's view. Group rows, group summaries, headers
                            // and stacked headers are included. The resulting PdfGrid is drawn on
                            // the added page at offset 5,5.
                            pdfExport.ExportToPdfGrid(dataGrid, dataGrid.View, 
                                    new DataGridPdfExportOption()
                                    {
                                        FitAllColumnsInOnePage = true,
                                        ExportAllPages = true,
                                        AutoFitRowHeight = true,
                                        ExportColumnWidth = true,
                                        ExportGroups = true,
                                        ExportGroupSummary = true,
                                        ExportHeader = true,
                                        ExportStackedHeaders = true
                                    }, document).Draw(page, new PointF(5, 5));

                            // Save writes the PDF into the memory stream. Close(true) then
                            // releases the document. The stream itself is what gets handed to the
                            // save service.
                            document.Save(stream);
                            document.Close(true);

                            // Windows and Windows Phone use the ISaveWindows dependency service.
                            // Every other platform uses ISave. Both receive the same file name and
                            // the PDF MIME type.
                            if(Device.OS == TargetPlatform.WinPhone || Device.OS == TargetPlatform.Windows)
                            {
                                DependencyService.Get<ISaveWindows>().Save("FaturaDetay.pdf", "application/pdf", stream);
                            }
                            else
                            {
                                DependencyService.Get<ISave>().Save("FaturaDetay.pdf", "application/pdf", stream);
                            }
                        }

                    }
                });
            }
        }

        void PdfExport_HeaderAndFooterExporting(object sender, PdfHeaderFooterEventArgs e)
        {
            PdfFont headerFont = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);
            float width = e.PdfPage.GetClientSize().Width;
            PdfPageTemplateElement Header = new PdfPageTemplateElement(width, 38);
            Header.Graphics.DrawString("Fatura Detay Listesi", headerFont, Syncfusion.Pdf.Graphics.PdfPens.Black, 70, 3);
            e.PdfDocumentTemplate.Top = Header;
            PdfPageTemplateElement Footer = new PdfPageTemplateElement(width, 38);
            Footer.Graphics.DrawString("http://www.vendor.example", headerFont, Syncfusion.Pdf.Graphics.PdfPens.Black, 70, 3);
            e.PdfDocumentTemplate.Bottom = Footer;
        }

        private IList<FaturaDetayListesi> myFaturaListesi;
        /// <summary>
        /// The getter creates an empty collection on first read, so bindings never see null.
        /// Assigning a new list raises PropertyChanged, which is how refresh updates the grid.
        /// </summary>
        public IList<FaturaDetayListesi> MyFaturaListesi
        {
            get { if (myFaturaListesi == null) myFaturaListesi = new ObservableCollection<FaturaDetayListesi>(); return myFaturaListesi; }
            set { myFaturaListesi = value; RaisePropertyChanged(() => MyFaturaListesi); }
        }

        private MobilParams _myparams;
        /// <summary>
        /// The getter returns a default MobilParams until GetLoadParams replaces it with the stored
        /// values.
        /// </summary>
        public MobilParams Myparams
        {
            get { if (_myparams == null) _myparams = new MobilParams(); return _myparams; }
            set { _myparams = value; RaisePropertyChanged(() => Myparams); }
        }


        private FaturaDetayListPageLanguage langView;
        /// <summary>
        /// These language objects fall back to new default instances when they are read before
        /// LoadLanguage assigns them, or when no stored translation exists.
        /// </summary>
        public FaturaDetayListPageLanguage LangView
        {
            get { if (langView == null) langView = new FaturaDetayListPageLanguage(); return langView; }
            set { langView = value; RaisePropertyChanged(() => LangView); }
        }

        private FaturaDetayListViewModelLanguage langModel;
        public FaturaDetayListViewModelLanguage LangModel
        {
            get { if (langModel == null) langModel = new FaturaDetayListViewModelLanguage(); return langModel; }
            set { langModel = value; RaisePropertyChanged(() => LangModel); }
        }

        /// <summary>
        /// The navigation source view models are exposed with change notification. Refresh reads
        /// their SingleFatura when it builds the request.
        /// </summary>
        public FaturaListPageViewModel MyFatListPageModel
        {
            get { return myFatListPageModel; }
            set { myFatListPageModel = value; RaisePropertyChanged(() => MyFatListPageModel); }
        }

        public FreeProductInvoicePageViewModel MyFreeFatListPageModel
        {
            get { return myFreeFatListPageModel; }
            set { myFreeFatListPageModel = value; RaisePropertyChanged(() => MyFreeFatListPageModel); }
        }



        /// <summary>
        /// LoadLanguage runs synchronously here. GetLoadParams is started without being awaited, so
        /// Myparams may still hold defaults when InitializeAsync runs.
        /// </summary>
        public FaturaDetayListPageViewModel(
            IMikro_XVI_CariHareketleriServices _cariharservices,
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
            GetLoadParams();
        }


        /// <summary>
        /// A navigationData of any other type, or null, sets neither source model. The refresh that
        /// follows then returns at its first guard without fetching anything.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is FaturaListPageViewModel)
                {
                    MyFatListPageModel = navigationData as FaturaListPageViewModel;
                }
            }

            if (navigationData != null)
            {
                if (navigationData is FreeProductInvoicePageViewModel)
                {
                    MyFreeFatListPageModel = navigationData as FreeProductInvoicePageViewModel;
                }
            }

            // Execute starts the async command without awaiting it. InitializeAsync returns the
            // base task while the fetch may still be running.
            MenuRefreshCommand.Execute(null);

            return base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// The parameter file is read from a folder named after the selected database. An empty or
        /// missing file leaves the current Myparams unchanged.
        /// </summary>
        public async Task GetLoadParams()
        {
            string selectedVeri = settingsService.GetValueOrDefault("selectedDB", null);
            string readParam = await localFileService.ReadFileAsString("MikroDB_V16_" + selectedVeri, "param");
            
            if (!string.IsNullOrEmpty(readParam))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(readParam);
            }
        }

            /// <summary>
            /// Translations are loaded only when a "language" setting exists. The JSON array is
            /// searched for the page entry and the view-model entry by their MobilLangPage names,
            /// and each one falls back to defaults if its entry is missing.
            /// </summary>
            void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langs = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));

                MobilLanguage mbPage = langs.FirstOrDefault(i => i.MobilLangPage == "FaturaDetayListPageLanguage");
                MobilLanguage mbModel = langs.FirstOrDefault(i => i.MobilLangPage == "FaturaDetayListViewModelLanguage");

                LangView = mbPage != null ? JsonConvert.DeserializeObject<FaturaDetayListPageLanguage>(mbPage.MobilLangDetail) : new FaturaDetayListPageLanguage();
                LangModel = mbModel != null ? JsonConvert.DeserializeObject<FaturaDetayListViewModelLanguage>(mbModel.MobilLangDetail) : new FaturaDetayListViewModelLanguage();
            }
        }


    }
}
