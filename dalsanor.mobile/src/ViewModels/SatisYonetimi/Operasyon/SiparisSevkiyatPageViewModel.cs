/*
 * Loads a customer's CariSiparisFoyu order rows from the order service and shows them in a grid,
 * filtered by a date range and by Siparisdurum (0, 1 or 2). It can also export the grid to a
 * landscape PDF, and lets the user turn a tapped open-order row, or its whole order, into a sales
 * irsaliye or fatura request. The constructor sets defaults, loads language texts and starts
 * reading the stored params. InitializeAsync then takes an optional RprCariListPageViewModel and
 * triggers a refresh, and each filter button changes Siparisdurum and refreshes again. The tap
 * handler fills SipToSipIrsaliyeOrFatura and SelectedCariSiparisFoyu before it passes this view
 * model to the popup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.ViewModels.Popup;
using dalsanor.mobile.ViewModels.Raporlar;
using Newtonsoft.Json;
using Syncfusion.Data.Extensions;
using Syncfusion.Drawing;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfDataGrid.XForms.Exporting;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Xamarin.Forms;
using Plugin.Settings;

namespace dalsanor.mobile.ViewModels.SatisYonetimi.Operasyon
{
    public class SiparisSevkiyatPageViewModel : ViewModelBase
    {
        #region "Tanimlamalar"

        //********* Servis Tanimlama *********
        private readonly IMikro_XVI_SiparisServices siparisservices;
        /// <summary>
        /// Used only by MenuRefreshCommand, to test that the service host is reachable before it
        /// loads data.
        /// </summary>
        private readonly IConnectivityService connectivityService;
        private readonly IDialogService dialogService;
        /// <summary>
        /// Supplies the stored "mobileuser" JSON for refresh and the per-database "param" JSON for
        /// GetLoadParams.
        /// </summary>
        private readonly ILocalStorageService localFileService;
        /// <summary>
        /// Holds the "selectedDB" name that forms the database name, and the serialized language
        /// list.
        /// </summary>
        private readonly IPlgSettingsService settingsService;

        //********* Parametreler *********
        private MobilParams _myparams;
        /// <summary>
        /// IlkTarih and SonTarih are sent to the service as dd.MM.yyyy strings, so their time part
        /// is dropped.
        /// </summary>
        private DateTime ilkTarih;
        private DateTime sonTarih;
        /// <summary>
        /// The three check flags mirror Siparisdurum: each filter button sets exactly one of them
        /// true, and ChkAcik alone gates the tap actions.
        /// </summary>
        private bool _chkHepsi;
        private bool _chkAcik;
        private bool _chkKapali;
        /// <summary>
        /// Grid source; each refresh replaces it with a new collection instead of clearing it.
        /// </summary>
        private IList<CariSiparisFoyu> myCariSiparisFoyu;
        private IList<CariSiparisFoyu> _selectedSiparisList;
        private CariSiparisFoyu _selectedCariSiparisFoyu;

        /// <summary>
        /// Request object that the tap handler fills just before it opens the conversion popup.
        /// </summary>
        private SiparisToIrssaliyeOrFatura _sipToSipIrsaliyeOrFatura;

        /// <summary>
        /// Set only from navigation data in InitializeAsync; when present, it supplies both the
        /// cari code for the query and the name in the PDF header.
        /// </summary>
        private RprCariListPageViewModel myCariModel;
        /// <summary>
        /// Status filter passed as the last service argument: 0 from BtnHepsi, 1 from BtnAcik, 2
        /// from BtnKapali.
        /// </summary>
        private byte siparisdurum;

        //Dil Desteği
        private SiparisSevkiyatPageLanguage langView;
        /// <summary>
        /// Source of every alert text this view model shows.
        /// </summary>
        private SiparisSevkiyatPageViewModelLanguage langModel;
        #endregion

        #region Commands



        /// <summary>
        /// The expression-bodied getter builds a new Command on every access, so Execute(null)
        /// elsewhere always runs a fresh instance of this body. The body checks reachability (1000
        /// ms timeout) and the connection flag, reads the stored user, chooses a cari code, calls
        /// the service and rebuilds the list. The finally block clears IsBusy on every path.
        /// </summary>
        public ICommand MenuRefreshCommand => new Command(async o =>
        {
            try
            {
                IsBusy = true;
                // Internet varligi kontrol ediliyor
                if (await connectivityService
                    .IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl,
                    GlobalSettings.Instance.Port, 1000)
                    && connectivityService.IsConnected)
                {
                    // Without a stored user the refresh stops silently and the current list is
                    // left in place.
                    string userJson = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                    if (string.IsNullOrWhiteSpace(userJson))
                    {
                        IsBusy = false;
                        return;
                    }
                    MobilKullanicilarBase kullanici = JsonConvert.DeserializeObject<MobilKullanicilarBase>(userJson);
                    // The stored name becomes the suffix of "MikroDB_V16_"; a null value
                    // concatenates as empty, so only the prefix is sent.
                    string selectedDb = settingsService.GetValueOrDefault("selectedDB", null);
                    var cariKod = string.Empty;
                    // Cari code order: a chosen MyCariModel always wins; otherwise the user's
                    // default code is used if not blank; otherwise a single space is sent. For
                    // example, with no model and a blank default, the service receives " ".
                    if (MyCariModel == null && !string.IsNullOrWhiteSpace(this.Myparams.KullaniciParams.CariKoduVarsayilan))
                    {
                        cariKod = this.Myparams.KullaniciParams.CariKoduVarsayilan;
                    }
                    else if (MyCariModel != null)
                    {
                        cariKod = MyCariModel.SingleSelectCariHesap.CariHesapKodu;
                    }
                    else
                    {
                        cariKod = " ";
                    }

                    // Arguments: firm SQL server, database name, SQL user and password, user
                    // e-mail, cari code, both dates and the status filter.
                    var response = await siparisservices.GetCariSiparisFoyuListAsync(PriorityType.Normal, kullanici.KullaniciFirma.FirmaSqlAdi,
                        "MikroDB_V16_" + selectedDb, kullanici.KullaniciFirma.FirmaSqlKullaniciAdi, kullanici.KullaniciFirma.FirmaSqlSifre,
                        kullanici.KullaniciEposta, cariKod, IlkTarih.ToString("dd.MM.yyyy"), SonTarih.ToString("dd.MM.yyyy"), Siparisdurum);
                    // The list is reset before the response is checked, so a failed or unexpected
                    // response leaves the grid empty instead of showing the previous rows.
                    this.MyCariSiparisFoyu = new ObservableCollection<CariSiparisFoyu>();
                    // Success requires Result to be true and Message to equal this exact literal;
                    // any other message counts as failure.
                    if (response.Result && response.Message == "succses")
                    {
                        if (response.Data != null)
                        {
                            // Rows are added one by one to the new ObservableCollection, which was
                            // already assigned to the bound property, so the grid sees each Add.
                            foreach (var item in response.Data)
                            {
                                this.MyCariSiparisFoyu.Add(item);
                            }
                        }
                        else
                        {
                            this.MyCariSiparisFoyu = new ObservableCollection<CariSiparisFoyu>();
                        }
                    }
                    else
                    {
                        this.MyCariSiparisFoyu = new ObservableCollection<CariSiparisFoyu>();
                    }

                    IsBusy = false;
                }
                else
                {
                    // When the host is unreachable, the user gets an alert and the existing rows
                    // stay on screen.
                    IsBusy = false;
                    await this.dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                    return;
                }
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                // The exception text is appended to the localized message so the user sees the
                // underlying cause.
                await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
            }
            finally
            {
                IsBusy = false;
            }
        });

        /// <summary>
        /// Expects the SfDataGrid itself as the command parameter; any other object, or null, does
        /// nothing.
        /// </summary>
        public ICommand MenuExportCommand => new Command(async o =>
        {
            if (o != null)
            {

                var grid = o as SfDataGrid;
                if (grid != null)
                {


                    // Initialize the Pdf exporting controller
                    DataGridPdfExportingController pdfExport = new DataGridPdfExportingController();

                    // Handle HeaderAndFooter export event to create a header and footer in pdf.
                    pdfExport.HeaderAndFooterExporting += (object p, PdfHeaderFooterEventArgs e) =>
                    {
                        //create pdf font
                        PdfFont font = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);

                        // Smaller 11-point font, used only for the footer line.
                        PdfFont subFont = new PdfStandardFont(PdfFontFamily.TimesRoman, 11, PdfFontStyle.Bold);

                        //get the page width
                        float pageWidth = e.PdfPage.GetClientSize().Width;

                        //create pdf page templete
                        PdfPageTemplateElement headerElement = new PdfPageTemplateElement(pageWidth, 38);

                        // The header shows the chosen cari's long name, or, when no cari model was
                        // passed in, the default cari code instead of a name.
                        string vCariIsmi = MyCariModel == null ? this.Myparams.KullaniciParams.CariKoduVarsayilan : MyCariModel.SingleSelectCariHesap.CariHesapUzunIsim;

                        //draw text on header graphics
                        headerElement.Graphics.DrawString(vCariIsmi + " Cari Siparis Föyü", font,
                            PdfPens.Black, 70, 3);

                        // Assigning Top and Bottom on the document template makes the header and
                        // footer part of the page template rather than drawing them on one page.
                        e.PdfDocumentTemplate.Top = headerElement;

                        PdfPageTemplateElement footerElement = new PdfPageTemplateElement(pageWidth, 38);

                        //draw text on footer graphics
                        footerElement.Graphics.DrawString("http://www.company.example", subFont,
                            PdfPens.Black, 70, 3);


                        e.PdfDocumentTemplate.Bottom = footerElement;
                    };

                    //Create pdf in sfDataGrid
                    MemoryStream stream = new MemoryStream();
                    // Orientation is set before the first page is added, so that page is created
                    // landscape.
                    PdfDocument pdfDocument = new PdfDocument();
                    pdfDocument.PageSettings.Orientation = PdfPageOrientation.Landscape;
                    PdfPage pdfpage = pdfDocument.Pages.Add();

                    // Exports grid.View, so the PDF follows the grid's current view, including its
                    // groups and group summaries. All columns are fitted to the page width, and
                    // the resulting PdfGrid is drawn at offset 5,5 on the first page.
                    pdfExport.ExportToPdfGrid(grid, grid.View,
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
                        }, pdfDocument)
                    .Draw(pdfpage, new PointF(5, 5));
                    // The document is written to the memory stream before Close(true) releases it;
                    // the stream itself stays open and is handed to the platform saver.
                    pdfDocument.Save(stream);
                    pdfDocument.Close(true);
                    // Windows targets resolve ISaveWindows and every other platform resolves ISave
                    // through DependencyService; both get the same file name and PDF MIME type.
                    if (Device.OS == TargetPlatform.WinPhone || Device.OS == TargetPlatform.Windows)
                    {
                        await DependencyService.Get<ISaveWindows>().Save("CariSiparisFoyu.pdf", "application/pdf", stream);
                    }
                    else
                    {
                        await DependencyService.Get<ISave>().Save("CariSiparisFoyu.pdf", "application/pdf", stream);
                    }
                }
            }
        });

        /// <summary>
        /// Acts only while the open-orders filter (ChkAcik) is on, and only when the parameter is a
        /// GridTappedEventArgs whose RowData is a CariSiparisFoyu. Any exception, including a null
        /// SipKalanMiktar on .Value, is caught below and shown as an alert.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            try
            {
            if (ChkAcik)
            {
                if (o != null)
                {
                    object data;
                    var tapArgs = o as GridTappedEventArgs;
                    if (tapArgs != null)
                    {

                        data = tapArgs.RowData;

                        // Check if the tapped row is not null
                        if (data != null)
                        {
                            var rowValue = data as CariSiparisFoyu;
                            if (rowValue != null)
                            {
                                // Collects the loaded rows of the same order (same seri, sira and
                                // cari code). The count decides the choices: a one-line order gets
                                // the two single-row options, while an order with, say, three
                                // loaded lines also gets the two whole-order options.
                                var siplist = MyCariSiparisFoyu.Where(i => i.SipEvrakSeri == rowValue.SipEvrakSeri && i.SipEvrakSira == rowValue.SipEvrakSira && i.SipCariKodu == rowValue.SipCariKodu).ToObservableCollection();
                                var secim = "";

                                // If neither branch shows a dialog, secim stays empty and the
                                // switch below does nothing.
                                if (siplist.Count == 1)
                                {
                                    secim = await this.dialogService.ShowOptionsAlertAsync("Lütfen Seçim Yapınız ?",
                                                                                    "Vazgeç", new string[]
                                                                                    {
                                                                                        "Seçili Satır İçin Satış İrsaliyesi Olulştur",
                                                                                        "Seçili Satır İçin Satış Faturası Oluştur"
                                                                                    });
                                }
                                if (siplist.Count() > 1)
                                {
                                    secim = await this.dialogService.ShowOptionsAlertAsync("Lütfen Seçim Yapınız ?",
                                                                                            "Vazgeç", new string[]
                                                                                            {
                                                                                                "Seçili Satır İçin Satış İrsaliyesi Olulştur",
                                                                                                "Seçili Satır İçin Satış Faturası Oluştur",
                                                                                                "Seçili Siparişin Tümü İçin Satış İrsaliyesi Oluştur",
                                                                                                "Seçili Siparişin Tümü İçin Satış Faturası Oluştur"
                                                                                            });
                                }

                                // A fresh request for every tap, so values from an earlier choice
                                // never carry over; the setter also raises a change notification.
                                SipToSipIrsaliyeOrFatura = new SiparisToIrssaliyeOrFatura();
                                // The switch compares the text the user picked, so every case
                                // label must stay character for character the same as the option
                                // strings above. If no dialog was shown, secim stays empty and no
                                // case matches.
                                switch (secim)
                                {
                                    case "Vazgeç":
                                        break;
                                    case "Seçili Satır İçin Satış İrsaliyesi Olulştur":

                                        // The page is marked busy and disabled while the popup is
                                        // open, then restored after the navigation await returns.
                                        this.IsBusy = true;
                                        this.IsEnable = false;

                                        // SelectedCariSiparisFoyu ends up holding the tapped row
                                        // itself, which the popup can reach through this view
                                        // model.
                                        this.SelectedCariSiparisFoyu = new CariSiparisFoyu();
                                        SelectedCariSiparisFoyu = rowValue;
                                        // SiparisGuid comes from SipKayitNo and the series from
                                        // the user's irsaliye series. Both dates are today with
                                        // the time stripped, and Miktar starts equal to the
                                        // remaining quantity, like SipKalanMiktar.
                                        SipToSipIrsaliyeOrFatura.SiparisGuid = rowValue.SipKayitNo;
                                        SipToSipIrsaliyeOrFatura.EvrakSeri = Myparams.KullaniciParams.SatisIrsaliyeEvrakSeri;
                                        SipToSipIrsaliyeOrFatura.EvrakTarihi = System.DateTime.Now.Date;
                                        SipToSipIrsaliyeOrFatura.BelgeTarihi = System.DateTime.Now.Date;
                                        SipToSipIrsaliyeOrFatura.Miktar = rowValue.SipKalanMiktar.Value;
                                        SipToSipIrsaliyeOrFatura.SipKalanMiktar = rowValue.SipKalanMiktar.Value;
                                        // The enum value is what tells the popup that only this
                                        // row is meant and that an irsaliye is wanted.
                                        SipToSipIrsaliyeOrFatura.SiparisToIrsaliyeOrFaturaEnums = SiparisToIrsaliyeOrFaturaEnum.SeciliSatirIcinIrsaliyeOlustur;

                                        // This view model is passed as navigation data, so the
                                        // popup receives it with the request and selection already
                                        // set.
                                        await NavigationService.NavigateToPopupAsync<SiparisToIrsaliyeOrFaturaPopupPageViewModel>(this);

                                        this.IsBusy = false;
                                        this.IsEnable = true;
                                        break;
                                    case "Seçili Satır İçin Satış Faturası Oluştur":
                                        this.IsBusy = true;
                                        this.IsEnable = false;

                                        this.SelectedCariSiparisFoyu = new CariSiparisFoyu();
                                        SelectedCariSiparisFoyu = rowValue;
                                        SipToSipIrsaliyeOrFatura.SiparisGuid = rowValue.SipKayitNo;
                                        // Same as the irsaliye branch except that the fatura
                                        // series is used.
                                        SipToSipIrsaliyeOrFatura.EvrakSeri = Myparams.KullaniciParams.SatisFaturaEvrakSeri;
                                        SipToSipIrsaliyeOrFatura.EvrakTarihi = System.DateTime.Now.Date;
                                        SipToSipIrsaliyeOrFatura.BelgeTarihi = System.DateTime.Now.Date;
                                        SipToSipIrsaliyeOrFatura.Miktar = rowValue.SipKalanMiktar.Value;
                                        SipToSipIrsaliyeOrFatura.SipKalanMiktar = rowValue.SipKalanMiktar.Value;
                                        SipToSipIrsaliyeOrFatura.SiparisToIrsaliyeOrFaturaEnums = SiparisToIrsaliyeOrFaturaEnum.SeciliSatirIcinFaturaOlustur;

                                        await NavigationService.NavigateToPopupAsync<SiparisToIrsaliyeOrFaturaPopupPageViewModel>(this);

                                        this.IsBusy = false;
                                        this.IsEnable = true;
                                        break;
                                    // Whole-order irsaliye: the request still carries the tapped
                                    // row's SipKayitNo and quantity, and only the enum marks the
                                    // scope as the whole order.
                                    case "Seçili Siparişin Tümü İçin Satış İrsaliyesi Oluştur":
                                        this.IsBusy = true;
                                        this.IsEnable = false;

                                        this.SelectedCariSiparisFoyu = new CariSiparisFoyu();
                                        SelectedCariSiparisFoyu = rowValue;
                                        SipToSipIrsaliyeOrFatura.SiparisGuid = rowValue.SipKayitNo;
                                        SipToSipIrsaliyeOrFatura.EvrakSeri = Myparams.KullaniciParams.SatisIrsaliyeEvrakSeri;
                                        SipToSipIrsaliyeOrFatura.EvrakTarihi = System.DateTime.Now.Date;
                                        SipToSipIrsaliyeOrFatura.BelgeTarihi = System.DateTime.Now.Date;
                                        SipToSipIrsaliyeOrFatura.Miktar = rowValue.SipKalanMiktar.Value;
                                        SipToSipIrsaliyeOrFatura.SipKalanMiktar = rowValue.SipKalanMiktar.Value;
                                        SipToSipIrsaliyeOrFatura.SiparisToIrsaliyeOrFaturaEnums = SiparisToIrsaliyeOrFaturaEnum.SeciliEvrakIcinIrsaliyeOlustur;

                                        await NavigationService.NavigateToPopupAsync<SiparisToIrsaliyeOrFaturaPopupPageViewModel>(this);

                                        this.IsBusy = false;
                                        this.IsEnable = true;
                                        break;
                                    // Whole-order fatura: fatura series plus the whole-order
                                    // fatura enum; the other fields are as in the single-row
                                    // cases.
                                    case "Seçili Siparişin Tümü İçin Satış Faturası Oluştur":
                                        this.IsBusy = true;
                                        this.IsEnable = false;

                                        this.SelectedCariSiparisFoyu = new CariSiparisFoyu();
                                        SelectedCariSiparisFoyu = rowValue;
                                        SipToSipIrsaliyeOrFatura.SiparisGuid = rowValue.SipKayitNo;
                                        SipToSipIrsaliyeOrFatura.EvrakSeri = Myparams.KullaniciParams.SatisFaturaEvrakSeri;
                                        SipToSipIrsaliyeOrFatura.EvrakTarihi = System.DateTime.Now.Date;
                                        SipToSipIrsaliyeOrFatura.BelgeTarihi = System.DateTime.Now.Date;
                                        SipToSipIrsaliyeOrFatura.Miktar = rowValue.SipKalanMiktar.Value;
                                        SipToSipIrsaliyeOrFatura.SipKalanMiktar = rowValue.SipKalanMiktar.Value;
                                        SipToSipIrsaliyeOrFatura.SiparisToIrsaliyeOrFaturaEnums = SiparisToIrsaliyeOrFaturaEnum.SeciliEvrakIcinFaturaOlustur;

                                        await NavigationService.NavigateToPopupAsync<SiparisToIrsaliyeOrFaturaPopupPageViewModel>(this);

                                        this.IsBusy = false;
                                        this.IsEnable = true;
                                        break;


                                }
                            }

                        }
                    }
                }
            }
            }
            catch (Exception hata)
            {
                // Restores the busy and enabled state that a case may have changed before the
                // exception.
                IsBusy = false;
                IsEnable = true;
                await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + hata.Message, LangModel.ExpTitle, LangModel.ExpBtn);
            }
        });


        /// <summary>
        /// Shows every status. Execute starts the async refresh without waiting for it, so the
        /// button command returns while loading goes on.
        /// </summary>
        public ICommand BtnHepsiCommand => new Command(() =>
        {

            this.ChkAcik = false;
            this.ChkKapali = false;
            this.ChkHepsi = true;

            this.Siparisdurum = 0;
            MenuRefreshCommand.Execute(null);

        });

        /// <summary>
        /// Status 1; this is the only filter under which grid taps offer conversions.
        /// </summary>
        public ICommand BtnAcikCommand => new Command(() =>
        {

            this.ChkAcik = true;
            this.ChkKapali = false;
            this.ChkHepsi = false;


            this.Siparisdurum = 1;
            MenuRefreshCommand.Execute(null);
        });

        /// <summary>
        /// Status 2; with ChkAcik cleared, taps on these rows do nothing.
        /// </summary>
        public ICommand BtnKapaliCommand => new Command(() =>
        {

            this.ChkAcik = false;
            this.ChkKapali = true;
            this.ChkHepsi = false;


            this.Siparisdurum = 2;
            MenuRefreshCommand.Execute(null);
        });

        #endregion

        #region ControlProperties

        /// <summary>
        /// Bound check state; it is set only through the three filter button commands and the
        /// constructor.
        /// </summary>
        public bool ChkHepsi
        {
            get => _chkHepsi;
            set { _chkHepsi = value; RaisePropertyChanged(() => ChkHepsi); }
        }

        public bool ChkAcik
        {
            get => _chkAcik;
            set { _chkAcik = value; RaisePropertyChanged(() => ChkAcik); }
        }

        public bool ChkKapali
        {
            get => _chkKapali;
            set { _chkKapali = value; RaisePropertyChanged(() => ChkKapali); }
        }



        /// <summary>
        /// The getter creates an empty collection whenever the field is null, so bindings never
        /// receive null even after null is assigned.
        /// </summary>
        public IList<CariSiparisFoyu> MyCariSiparisFoyu
        {
            get
            {
                if (myCariSiparisFoyu == null)
                    myCariSiparisFoyu = new ObservableCollection<CariSiparisFoyu>();
                return myCariSiparisFoyu;
            }
            set
            {
                myCariSiparisFoyu = value;
                RaisePropertyChanged(() => MyCariSiparisFoyu);
            }
        }

        public RprCariListPageViewModel MyCariModel
        {
            get => myCariModel;
            set
            {
                myCariModel = value;
                RaisePropertyChanged(() => MyCariModel);
            }
        }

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
        /// <summary>
        /// Created empty on first access; GetLoadParams later replaces it with the stored params
        /// when that file has content.
        /// </summary>
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null)
                    _myparams = new MobilParams();
                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }

        /// <summary>
        /// The setter raises a change notification but does not refresh on its own; the button
        /// commands call MenuRefreshCommand themselves.
        /// </summary>
        public byte Siparisdurum
        {
            get => siparisdurum;
            set
            {
                siparisdurum = value;
                RaisePropertyChanged(() => Siparisdurum);
            }
        }



        /// <summary>
        /// Falls back to a default instance when LoadLanguage did not set one.
        /// </summary>
        public SiparisSevkiyatPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new SiparisSevkiyatPageLanguage();
                }

                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public SiparisSevkiyatPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new SiparisSevkiyatPageViewModelLanguage();
                }

                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        public IList<CariSiparisFoyu> SelectedSiparisList
        {
            get
            {
                if (_selectedSiparisList == null)
                {
                    _selectedSiparisList = new ObservableCollection<CariSiparisFoyu>();
                }
                return _selectedSiparisList;
            }
            set
            {
                _selectedSiparisList = value;
                RaisePropertyChanged(() => SelectedSiparisList);
            }
        }

        /// <summary>
        /// Created on demand so it is never null when read; the tap handler replaces it on every
        /// tap.
        /// </summary>
        public SiparisToIrssaliyeOrFatura SipToSipIrsaliyeOrFatura
        {
            get
            {
                if (_sipToSipIrsaliyeOrFatura == null)
                {
                    _sipToSipIrsaliyeOrFatura = new SiparisToIrssaliyeOrFatura();
                }
                return _sipToSipIrsaliyeOrFatura;
            }
            set
            {
                _sipToSipIrsaliyeOrFatura = value;
                RaisePropertyChanged(() => SipToSipIrsaliyeOrFatura);
            }
        }
        /// <summary>
        /// Set by the tap handler to the tapped row just before the popup opens.
        /// </summary>
        public CariSiparisFoyu SelectedCariSiparisFoyu
        {
            get { return _selectedCariSiparisFoyu; }
            set
            {
                _selectedCariSiparisFoyu = value;
                RaisePropertyChanged(() => SelectedCariSiparisFoyu);
            }

        }
        #endregion

        /// <summary>
        /// Language texts are loaded first so that alerts have text. GetLoadParams is called
        /// without await, so the constructor returns before the stored params are read, and until
        /// then Myparams holds a default instance.
        /// </summary>
        public SiparisSevkiyatPageViewModel(IMikro_XVI_SiparisServices _siparisservices, IConnectivityService _connectivityService, IDialogService _dialogService, ILocalStorageService _localFileService, IPlgSettingsService _settingsService)
        {
            connectivityService = _connectivityService;
            dialogService = _dialogService;
            localFileService = _localFileService;
            settingsService = _settingsService;

            this.siparisservices = _siparisservices;
            LoadLanguage();

            // The start date is day 1 of the previous month in the current year. In January,
            // AddMonths(-1).Month would give 12 with the current year, a date in the future, so
            // the first day of the current year is used instead.
            if (DateTime.Now.Month != 1)
            {
                IlkTarih = new DateTime(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month, 1);
            }
            else
            {
                IlkTarih = new DateTime(DateTime.Now.Year, 1, 1);
            }
            // The end date is the current moment; only its date part reaches the service.
            SonTarih = DateTime.Now;
            Siparisdurum = 0;
            this.ChkHepsi = true;
            GetLoadParams();
        }

        /// <summary>
        /// Builds the same header and footer as the export lambda but draws the footer in the
        /// 20-point font as well; its signature matches the HeaderAndFooterExporting event.
        /// </summary>
        private void PdfExport_HeaderAndFooterExporting(object sender, PdfHeaderFooterEventArgs e)
        {

            //create pdf font
            PdfFont font = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);

            //get the page width
            float pageWidth = e.PdfPage.GetClientSize().Width;

            //create pdf page templete
            PdfPageTemplateElement headerElement = new PdfPageTemplateElement(pageWidth, 38);

            string vCariIsmi = MyCariModel == null ? this.Myparams.KullaniciParams.CariKoduVarsayilan : MyCariModel.SingleSelectCariHesap.CariHesapUzunIsim;

            //draw text on header graphics
            headerElement.Graphics.DrawString(vCariIsmi + " Cari Sipariş Föyü", font,
                PdfPens.Black, 70, 3);

            e.PdfDocumentTemplate.Top = headerElement;

            PdfPageTemplateElement footerElement = new PdfPageTemplateElement(pageWidth, 38);

            //draw text on footer graphics
            footerElement.Graphics.DrawString("http://www.company.example", font,
                PdfPens.Black, 70, 3);


            e.PdfDocumentTemplate.Bottom = footerElement;
        }

        /// <summary>
        /// Any navigation data other than an RprCariListPageViewModel is ignored and MyCariModel is
        /// left unchanged. The refresh is started with Execute and is not awaited, so the base
        /// initialization runs while the load is still in progress.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                var cariListModel = navigationData as RprCariListPageViewModel;
                if (cariListModel != null)
                {
                    this.MyCariModel = cariListModel;
                }
            }
            MenuRefreshCommand.Execute(null);
            return base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// Reads the "param" file from the folder named after the selected database; an empty or
        /// missing result keeps the current Myparams.
        /// </summary>
        public async Task GetLoadParams()
        {
            string selectedDb = settingsService.GetValueOrDefault("selectedDB", null);
            string paramsJson = await localFileService.ReadFileAsString("MikroDB_V16_" + selectedDb, "param");
            if (!string.IsNullOrEmpty(paramsJson))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(paramsJson);
            }

        }

        /// <summary>
        /// Runs only when the "language" key exists; the check uses CrossSettings, but the value is
        /// read through settingsService. Each of the two pages' entries is looked up by its page
        /// name, and a missing entry falls back to a default language instance.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langList =
                    JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
                var pageLang =
                   langList.FirstOrDefault(i => i.MobilLangPage == "SiparisSevkiyatPageLanguage");

                var modelLang =
                   langList.FirstOrDefault(i => i.MobilLangPage == "SiparisSevkiyatPageViewModelLanguage");

                LangView = pageLang == null
                        ? new SiparisSevkiyatPageLanguage()
                        : JsonConvert.DeserializeObject<SiparisSevkiyatPageLanguage>(pageLang.MobilLangDetail);

                LangModel = modelLang == null
                       ? new SiparisSevkiyatPageViewModelLanguage()
                       : JsonConvert.DeserializeObject<SiparisSevkiyatPageViewModelLanguage>(modelLang.MobilLangDetail);
            }
        }
    }
}
