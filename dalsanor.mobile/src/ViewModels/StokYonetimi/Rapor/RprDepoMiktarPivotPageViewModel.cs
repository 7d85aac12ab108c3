/*
 * Builds a stock-by-warehouse quantity report screen. The filter tab collects a code kind, a code
 * range or pattern, and a warehouse choice. The refresh command sends these to the report service
 * and builds a grid from the returned rows inside the layout passed as its parameter.
 * InitializeAsync loads the warehouse list from the local store, and KodSec opens pick popups,
 * with IlkSonKod telling them which end of the range to fill. The export command renders that same
 * grid into a landscape PDF and hands it to the platform save service, so a refresh must happen
 * first.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models.Enums;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using Newtonsoft.Json;
using Plugin.Settings;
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
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Rapor
{
    /// <summary>
    /// Stock quantities by warehouse, computed by the web service: one row a stock, one column a
    /// warehouse. The filter tab picks the kind of code (Filters), its range (IlkKod..SonKod) or a
    /// code pattern (KodYapisi with FilterContent), and the warehouses.
    /// </summary>
    public class RprDepoMiktarPivotPageViewModel : ViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Injected once by the constructor; the data store is read only in InitializeAsync, and
        /// the others are used by the commands.
        /// </summary>
        private IDialogService _dialogService;
        private IPlgSettingsService _settingsService;
        private ILocalStorageService _localFileService;
        private IConnectivityService _connectivityService;
        private IMikro_XVI_RaporlarServices _raporServices;
        private IDataStoreAsync<Depolar> _deposervices;

        /// <summary>
        /// Caption sets stay null until LoadLanguage runs or a getter first reads them; the getters
        /// then fall back to the default captions.
        /// </summary>
        private RprDepoMiktarPivotPageLanguage langView;
        private RprDepoMiktarPivotPageViewModelLanguage langModel;
        private string _ilkKod;
        private string _sonKod;
        private string _kodYapisi;
        private int _ilkSonKod;
        private FiltersType? _filters;
        private bool _isEnableKodYapi = true;
        private bool _depoSecim;
        /// <summary>
        /// Holds the captions as shown, not codes; KodDeseni compares FilterContentSecim against
        /// the current LangModel captions, so a caption set swapped after picking makes the match
        /// fall through to equality.
        /// </summary>
        private string _filtreSecim;
        private string _filterContentSecim;
        private int _tabSelectedIndex;
        /// <summary>
        /// Each warehouse's own DepoSecim flag is toggled by taps in the list and read when the
        /// report is refreshed.
        /// </summary>
        private IList<Depolar> _mikroSQLiteDepolar;
        private IList<DynamicModel> _myDepoMiktarPivot;
        #endregion

        #region PROPERTIES
        public RprDepoMiktarPivotPageLanguage LangView
        {
            get
            {
                // Creating on first read means bindings never see a null caption set, even if no
                // stored language exists.
                if (langView == null) langView = new RprDepoMiktarPivotPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public RprDepoMiktarPivotPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null) langModel = new RprDepoMiktarPivotPageViewModelLanguage();
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        public string IlkKod
        {
            get { return _ilkKod; }
            set
            {
                _ilkKod = value;
                RaisePropertyChanged(() => IlkKod);
            }
        }
        public string SonKod
        {
            get { return _sonKod; }
            set
            {
                _sonKod = value;
                RaisePropertyChanged(() => SonKod);
            }
        }
        public string KodYapisi
        {
            get { return _kodYapisi; }
            set
            {
                _kodYapisi = value;
                RaisePropertyChanged(() => KodYapisi);
            }
        }
        /// <summary>
        /// Which end of the range the pick popups fill: 0 the first code, 1 the last.
        /// </summary>
        public int IlkSonKod
        {
            get { return _ilkSonKod; }
            set
            {
                _ilkSonKod = value;
                RaisePropertyChanged(() => IlkSonKod);
            }
        }
        /// <summary>
        /// The kind of code the report filters on; null until the user picks one.
        /// </summary>
        public FiltersType? Filters
        {
            get { return _filters; }
            set
            {
                _filters = value;
                RaisePropertyChanged(() => Filters);
            }
        }
        public bool IsEnableKodYapi
        {
            get { return _isEnableKodYapi; }
            set
            {
                _isEnableKodYapi = value;
                RaisePropertyChanged(() => IsEnableKodYapi);
            }
        }
        /// <summary>
        /// On: only the warehouses switched on in the list; off: all warehouses.
        /// </summary>
        public bool DepoSecim
        {
            get { return _depoSecim; }
            set
            {
                _depoSecim = value;
                RaisePropertyChanged(() => DepoSecim);
            }
        }
        public string FiltreSecim
        {
            get { return _filtreSecim; }
            set
            {
                _filtreSecim = value;
                RaisePropertyChanged(() => FiltreSecim);
            }
        }
        public string FilterContentSecim
        {
            get { return _filterContentSecim; }
            set
            {
                _filterContentSecim = value;
                RaisePropertyChanged(() => FilterContentSecim);
            }
        }
        public int TabSelectedIndex
        {
            get { return _tabSelectedIndex; }
            set
            {
                _tabSelectedIndex = value;
                RaisePropertyChanged(() => TabSelectedIndex);
            }
        }
        public IList<Depolar> MikroSQLiteDepolar
        {
            get
            {
                // An empty ObservableCollection lets the list bind before InitializeAsync replaces
                // it with the loaded, sorted list.
                if (_mikroSQLiteDepolar == null) _mikroSQLiteDepolar = new ObservableCollection<Depolar>();
                return _mikroSQLiteDepolar;
            }
            set
            {
                _mikroSQLiteDepolar = value;
                RaisePropertyChanged(() => MikroSQLiteDepolar);
            }
        }
        /// <summary>
        /// The report's rows as the service sent them (column name to value).
        /// </summary>
        public IList<DynamicModel> MyDepoMiktarPivot
        {
            get
            {
                // An empty list stands in until the first successful refresh assigns the service's
                // rows.
                if (_myDepoMiktarPivot == null) _myDepoMiktarPivot = new List<DynamicModel>();
                return _myDepoMiktarPivot;
            }
            set
            {
                _myDepoMiktarPivot = value;
                RaisePropertyChanged(() => MyDepoMiktarPivot);
            }
        }
        #endregion

        #region COMMAND
        /// <summary>
        /// Each read of an expression-bodied command property builds a new Command; this one copies
        /// the tab control's index into TabSelectedIndex.
        /// </summary>
        public ICommand TabViewSelectedChangeCommand => new Command(o =>
        {
            if (o is Syncfusion.XForms.TabView.SelectionChangedEventArgs e)
                TabSelectedIndex = e.Index;
        });

        /// <summary>
        /// Asks for the kind of code, then how the typed code structure matches; clears the range.
        /// </summary>
        public ICommand MnuFilterCommand => new Command(async () =>
        {
            // The action sheet returns the tapped button's text, the cancel text, or null on
            // dismiss. IndexOf over the same four captions turns it into 0..3; for example,
            // picking LangModel.Isim gives 1, while cancel or dismiss gives -1 and leaves every
            // filter value untouched.
            var secim = await Application.Current.MainPage.DisplayActionSheet(LangView.KodYapisi, LangModel.MsgFiltreVazgec, null, LangModel.Kod, LangModel.Isim, LangModel.AnaGrupKod, LangModel.MarkaKod);
            var tipler = new[] { LangModel.Kod, LangModel.Isim, LangModel.AnaGrupKod, LangModel.MarkaKod };
            var index = Array.IndexOf(tipler, secim);
            if (index < 0)
                return;
            // Cancelling this second sheet is not fatal: the match choice below falls back to
            // LangModel.Esittir.
            var icerik = await Application.Current.MainPage.DisplayActionSheet(secim, LangModel.MsgFiltreVazgec, null, LangModel.Esittir, LangModel.IleBaslar, LangModel.IleBiter, LangModel.IcindeGecer);
            // The cast assumes FiltersType's numeric values follow the same order as the captions:
            // code, name, main group, brand.
            Filters = (FiltersType)index;
            FiltreSecim = secim;
            FilterContentSecim = new[] { LangModel.Esittir, LangModel.IleBaslar, LangModel.IleBiter, LangModel.IcindeGecer }.Contains(icerik) ? icerik : LangModel.Esittir;
            // Clearing both ends and the pattern keeps codes chosen for a different kind from
            // being sent with the new one.
            IlkKod = SonKod = KodYapisi = string.Empty;
            IsEnableKodYapi = true;
        });

        /// <summary>
        /// The argument becomes IlkSonKod: 0 fills the first code, 1 the last.
        /// </summary>
        public ICommand TxtIlkKodCommand => new Command(async () => await KodSec(0));
        public ICommand TxtSonKodCommand => new Command(async () => await KodSec(1));

        /// <summary>
        /// Shows the report tab; the refresh button there computes it.
        /// </summary>
        public ICommand GoFilterCommand => new Command(() => TabSelectedIndex = 1);

        /// <summary>
        /// A tapped warehouse is switched on or off.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command(o =>
        {
            if ((o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData is Depolar depo)
                depo.DepoSecim = !depo.DepoSecim;
        });

        /// <summary>
        /// Asks the web service for the report and shows it in the given layout as a table.
        /// </summary>
        public ICommand MnuRefreshCommand => new Command(async o =>
        {
            try
            {
                IsBusy = true;
                IsEnable = false;
                // Both the host check on the configured service URL and port and the device
                // connection must pass; the early return still runs the finally block, so the busy
                // flags are reset.
                if (!(await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && _connectivityService.IsConnected))
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                    return;
                }
                // The stored user JSON supplies the firm ID; a missing or unreadable file, or a
                // null result, throws and lands in the catch below as an error alert.
                var user = JsonConvert.DeserializeObject<MobilKullanicilarBase>(await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser"));
                // With DepoSecim on, the numbers of switched-on warehouses are joined with commas,
                // e.g. warehouses 1 and 3 give "1,3". If none is switched on, the result is the
                // same empty string as with DepoSecim off.
                var depos = DepoSecim ? string.Join(",", MikroSQLiteDepolar.Where(i => i.DepoSecim).Select(i => i.DepoNo)) : "";
                // The database name is the fixed prefix plus the "selectedDB" setting; with no
                // kind picked, 99 is sent in place of a FiltersType value, and null range ends go
                // as empty strings.
                var res = await _raporServices.GetStokDepoMiktarPivotRpr(PriorityType.Normal, user.KullaniciFirma.FirmaID,
                    "MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null), Filters.HasValue ? (byte)Filters.Value : (byte)99,
                    IlkKod ?? "", SonKod ?? "", KodDeseni(), depos);
                // On a failed call or no data, the earlier grid and rows are left as they were.
                if (!res.Result || res.Data == null)
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgServisVeriYokMessage, LangModel.MsgServisVeriYokTitle, LangModel.MsgServisVeriYokBtn);
                    return;
                }
                MyDepoMiktarPivot = res.Data;
                // The command parameter must be the layout holding the grid; any other parameter
                // still stores the rows, but nothing is drawn.
                if (o is StackLayout stack)
                {
                    stack.Children.Clear();
                    stack.Children.Add(Tablo(res.Data));
                }
                // Switching to the report tab shows the freshly built grid.
                TabSelectedIndex = 1;
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + ex.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
            }
            finally { IsBusy = false; IsEnable = true; }
        });

        /// <summary>
        /// Saves the report's table (the grid in the given layout) as a PDF, as the other reports do.
        /// </summary>
        public ICommand MenuExportCommand => new Command(async o =>
        {
            // Looks for the first grid in the passed layout; before any refresh there is none, so
            // the export silently does nothing.
            var dataGrid = (o as StackLayout)?.Children.OfType<SfDataGrid>().FirstOrDefault();
            if (dataGrid == null)
                return;
            var pdfExport = new DataGridPdfExportingController();
            pdfExport.HeaderAndFooterExporting += (sender, e) =>
            {
                // The header is a 38-unit strip across the page width, with the title drawn 70
                // units in and 3 down.
                var header = new PdfPageTemplateElement(e.PdfPage.GetClientSize().Width, 38);
                header.Graphics.DrawString(LangView.PageTitle, new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold), PdfPens.Black, 70, 3);
                e.PdfDocumentTemplate.Top = header;
            };
            var stream = new MemoryStream();
            var document = new PdfDocument();
            // Landscape gives a warehouse-per-column table more width before the columns are
            // squeezed to fit.
            document.PageSettings.Orientation = PdfPageOrientation.Landscape;
            var page = document.Pages.Add();
            // FitAllColumnsInOnePage scales every column onto the page width instead of spilling
            // columns onto extra pages; the grid is drawn 5 units in from the page's top-left
            // corner.
            pdfExport.ExportToPdfGrid(dataGrid, dataGrid.View, new DataGridPdfExportOption { FitAllColumnsInOnePage = true, ExportHeader = true }, document).Draw(page, new PointF(5, 5));
            // The document is written into the memory stream before Close(true) disposes it, and
            // only that stream goes to the save service.
            document.Save(stream);
            document.Close(true);
            await DependencyService.Get<ISave>().Save("DepoMiktarPivot.pdf", "application/pdf", stream);
        });
        #endregion

        #region CONSTRUCTION
        public RprDepoMiktarPivotPageViewModel(IDialogService dialogService, IPlgSettingsService settingsService, ILocalStorageService localFileService,
            IConnectivityService connectivityService, IMikro_XVI_RaporlarServices raporServices, IDataStoreAsync<Depolar> deposervices)
        {
            _dialogService = dialogService;
            _settingsService = settingsService;
            _localFileService = localFileService;
            _connectivityService = connectivityService;
            _raporServices = raporServices;
            _deposervices = deposervices;
            LoadLanguage();
        }

        public override async Task InitializeAsync(object navigationData)
        {
            // A null result from the store is treated as no warehouses, so the list binds to an
            // empty collection rather than failing.
            var depolar = await _deposervices.GetItemsAsync(null) ?? new List<Depolar>();
            MikroSQLiteDepolar = depolar.OrderBy(i => i.DepoNo).ToObservableCollection();
        }
        #endregion

        #region METHODS
        async Task KodSec(int ilkSon)
        {
            // The end is stored before the popup opens, and the popup receives this view model as
            // its navigation parameter.
            IlkSonKod = ilkSon;
            // A null Filters matches no case, so tapping a code box does nothing until a kind has
            // been picked; code and name share the stock list popup.
            switch (Filters)
            {
                case FiltersType.Kod:
                case FiltersType.Isim:
                    await NavigationService.NavigateToPopupAsync<StokListPopupPageViewModel>(this);
                    break;
                case FiltersType.AnaGrup:
                    // The static selection type is set before navigating, which lets one record
                    // popup serve both main groups and brands.
                    KayitSecimPopupPageViewModel.KayitSecimTurus = KayitSecimTuruEnum.AnaGrup;
                    await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
                    break;
                case FiltersType.Marka:
                    KayitSecimPopupPageViewModel.KayitSecimTurus = KayitSecimTuruEnum.Marka;
                    await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
                    break;
            }
        }

        /// <summary>
        /// The code structure as a SQL LIKE pattern: equal "A", starts "A%", ends "%A", contains "%A%".
        /// </summary>
        string KodDeseni()
        {
            // A blank structure sends an empty pattern; otherwise, for example, "AB" with the
            // ends-with choice returns "%AB".
            if (string.IsNullOrWhiteSpace(KodYapisi))
                return "";
            if (FilterContentSecim == LangModel.IleBaslar) return KodYapisi + "%";
            if (FilterContentSecim == LangModel.IleBiter) return "%" + KodYapisi;
            if (FilterContentSecim == LangModel.IcindeGecer) return "%" + KodYapisi + "%";
            // The equals choice, or any caption that matches none of the three above, passes the
            // text through unchanged.
            return KodYapisi;
        }

        SfDataGrid Tablo(IList<DynamicModel> rows)
        {
            var grid = new SfDataGrid { ItemsSource = rows };
            // Columns are the union of keys over all rows, in first-seen order; e.g. rows with
            // keys {code, name, D1} and {code, name, D2} give four columns, and a row missing a
            // key shows an empty cell.
            var kolonlar = rows.SelectMany(i => i.Keys).Distinct().ToList();
            // The first two columns get the stock code and name captions; every later column, one
            // per warehouse, uses its key as the header.
            for (int c = 0; c < kolonlar.Count; c++)
                grid.Columns.Add(new GridTextColumn { MappingName = kolonlar[c], HeaderText = c == 0 ? LangModel.GrdHeaderStokKodu : c == 1 ? LangModel.GrdHeaderStokIsmi : kolonlar[c] });
            return grid;
        }

        private void LoadLanguage()
        {
            // Without a stored "language" entry, nothing is assigned here and the lazy getters
            // supply the default captions.
            if (CrossSettings.Current.Contains("language"))
            {
                // The stored list holds caption sets for many pages; each one is found by page
                // name and its detail JSON is deserialized, falling back to defaults when the
                // entry is absent.
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));
                var vw = langList.FirstOrDefault(i => i.MobilLangPage == "RprDepoMiktarPivotPageLanguage");
                var mdl = langList.FirstOrDefault(i => i.MobilLangPage == "RprDepoMiktarPivotPageViewModelLanguage");
                LangView = vw == null ? new RprDepoMiktarPivotPageLanguage() : JsonConvert.DeserializeObject<RprDepoMiktarPivotPageLanguage>(vw.MobilLangDetail);
                LangModel = mdl == null ? new RprDepoMiktarPivotPageViewModelLanguage() : JsonConvert.DeserializeObject<RprDepoMiktarPivotPageViewModelLanguage>(mdl.MobilLangDetail);
            }
        }
        #endregion
    }
}
