/*
 * The base class routes a stock search by its kind. The code and name kind opens the stock list
 * popup, and the barcode kind looks the code up in the local barcode table and then the stock
 * table. The group, sub-group, brand and shelf kinds fill StokGruplariBaseList with the groups
 * that match the search text. Subclasses supply the scan title and the alert texts, and decide in
 * BarkodBulundu what a found barcode does. BaslikKontrol must pass before the camera scanner
 * opens, and SetArama keeps the group list and barcode image visibility in step with the search
 * kind.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Evrak
{
    /// <summary>
    /// What the stock document screens (warehouse count, label print, production) add to the shared
    /// document base: a group, sub-group, brand or shelf search lists the matching groups, a tapped
    /// group opens the stock list with it, and a typed or scanned barcode is looked up locally and
    /// handed to BarkodBulundu. The warehouse and currency are written by the screens that have them.
    /// </summary>
    public abstract class StokEvrakPageViewModelBase : EvrakPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Barcode table; only BarkodOku reads it, to map a barcode to its stock code.
        /// </summary>
        private readonly IDataStoreAsync<StokBarkodTanimlari> barkodservices;
        /// <summary>
        /// This and the next three repositories are read only by GetStokGruplariBaseList, one for
        /// each group kind.
        /// </summary>
        private readonly IDataStoreAsync<StokAnaGruplari> anagrupservices;
        private readonly IDataStoreAsync<StokAltGruplari> altgrupservices;
        private readonly IDataStoreAsync<StokMarkalar> markaservices;
        private readonly IDataStoreAsync<StokReyonTanimlari> reyonservice;
        private IList<StokGruplariBase> _stokGruplariBaseList;
        private bool _isBarkodImage;
        private bool _mainlistgrupvisible;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Created empty on first read; SetArama replaces it so that switching the search kind
        /// drops the old group results.
        /// </summary>
        public IList<StokGruplariBase> StokGruplariBaseList { get { return _stokGruplariBaseList ?? (_stokGruplariBaseList = new ObservableCollection<StokGruplariBase>()); } set { _stokGruplariBaseList = value; RaisePropertyChanged(() => StokGruplariBaseList); } }
        /// <summary>Barcode mode; the production line popup then builds a new line from SingleStok and SinglePartiLot.</summary>
        public bool IsBarkodImage { get { return _isBarkodImage; } set { _isBarkodImage = value; RaisePropertyChanged(() => IsBarkodImage); } }
        /// <summary>
        /// True for the four group search kinds, which list groups instead of stocks; set in
        /// SetArama.
        /// </summary>
        public bool Mainlistgrupvisible { get { return _mainlistgrupvisible; } set { _mainlistgrupvisible = value; RaisePropertyChanged(() => Mainlistgrupvisible); } }
        #endregion

        #region COMMANDS
        /// <summary>A tapped group becomes the filter of the stock list popup, which lists that group's stocks.</summary>
        public ICommand ListViewGrupSelectedCommand => new Command(async o =>
        {
            var grup = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as StokGruplariBase;
            if (grup == null) return;
            // The group's code becomes the search text, and that filter is what the stock list
            // popup opens with.
            AramaFiltre = grup.GrupKodu;
            await StokListPopupAc();
        });

        public ICommand ImgBarkodStartCommand => new Command(async () =>
        {
            if (!await BaslikKontrol())
            {
                // A failed header check switches to the first tab and the scanner does not open.
                TabSelectedIndex = 0;
                return;
            }
            var scan = new ZXingScannerPage();
            scan.Title = ScanTitle;
            scan.AutoFocus();
            // Android shows the scanner modally and other platforms push it on the navigation
            // stack; the pop below uses the matching call for each platform.
            if (Device.RuntimePlatform == Device.Android)
                await Application.Current.MainPage.Navigation.PushModalAsync(scan);
            else
                await Application.Current.MainPage.Navigation.PushAsync(scan);
            // The scanner can report the same code repeatedly while it runs; this flag lets only
            // the first result count, so the page is popped once.
            var scanHandled = false;
            // The handler's work is posted to the main thread because it navigates and sets bound
            // properties.
            scan.OnScanResult += (result) => Device.BeginInvokeOnMainThread(async () =>
            {
                if (scanHandled)
                    return;
                scanHandled = true;
                // Scanning stops before the page is popped, so no further results arrive during
                // navigation.
                scan.IsScanning = false;
                if (Device.RuntimePlatform == Device.Android)
                    await scan.Navigation.PopModalAsync();
                else
                    await scan.Navigation.PopAsync();
                // The scanned text fills the search box and goes through the same lookup as a
                // typed barcode.
                AramaFiltre = result.Text;
                await BarkodOku(AramaFiltre);
            });
        });
        #endregion

        #region CONSTRUCTION
        protected StokEvrakPageViewModelBase(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<StokBarkodTanimlari> barkodservices,
            IDataStoreAsync<StokAnaGruplari> anagrupservices, IDataStoreAsync<StokAltGruplari> altgrupservices,
            IDataStoreAsync<StokMarkalar> markaservices, IDataStoreAsync<StokReyonTanimlari> reyonservice)
            : base(dialogService, localFileService, settingsService, deposervices, stkServices)
        {
            this.barkodservices = barkodservices;
            this.anagrupservices = anagrupservices;
            this.altgrupservices = altgrupservices;
            this.markaservices = markaservices;
            this.reyonservice = reyonservice;
        }
        #endregion

        #region METHODS
        protected abstract string ScanTitle { get; }
        protected abstract Task HataGoster(Exception ex);
        protected abstract Task BarkodBulunamadi();
        /// <summary>What the screen does with a barcode whose stock was found.</summary>
        protected abstract Task BarkodBulundu(StokBarkodTanimlari barkod, Stoklar stok);

        /// <summary>The caption of the search kind among the page's six texts.</summary>
        protected static string AramaCaptionSec(StokAramaTipi tip, string kodIsim, string anaGrup, string altGrup, string marka, string reyon, string barkod)
        {
            // Any kind not listed, including StokKodIsim, gets the code and name caption.
            switch (tip)
            {
                case StokAramaTipi.StokAnaGrupKodIsim: return anaGrup;
                case StokAramaTipi.StokAltGrupKodIsim: return altGrup;
                case StokAramaTipi.StokMarkaKodIsim: return marka;
                case StokAramaTipi.StokReyonKodIsim: return reyon;
                case StokAramaTipi.StokBarkod: return barkod;
                default: return kodIsim;
            }
        }

        /// <summary>The stock list popup of the code and name search and of a tapped group.</summary>
        protected virtual Task StokListPopupAc()
        {
            // Virtual, so a screen can open a different popup for both the code and name search
            // and a tapped group.
            return NavigationService.NavigateToPopupAsync<StokListPopupPageViewModel>(this);
        }

        protected override async Task StokListesiAc()
        {
            try
            {
                IsBusy = true;
                IsEnable = false;
                // Each search kind takes one branch; the four group kinds share the default
                // branch.
                switch (StokAramaTipi)
                {
                    case StokAramaTipi.StokKodIsim:
                        await StokListPopupAc();
                        break;
                    case StokAramaTipi.StokBarkod:
                        await BarkodOku(AramaFiltre);
                        break;
                    default:
                        await GetStokGruplariBaseList();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any branch are shown through the subclass's HataGoster, and the
                // finally block restores both flags.
                await HataGoster(ex);
            }
            finally { IsBusy = false; IsEnable = true; }
        }

        protected override void SetArama(StokAramaTipi tip)
        {
            base.SetArama(tip);
            // The group list shows only for the four group kinds, and the barcode image only for
            // the barcode kind.
            Mainlistgrupvisible = tip != StokAramaTipi.StokKodIsim && tip != StokAramaTipi.StokBarkod;
            IsBarkodImage = tip == StokAramaTipi.StokBarkod;
            StokGruplariBaseList = new ObservableCollection<StokGruplariBase>();
        }

        /// <summary>
        /// Empty hook; screens that keep a warehouse override it.
        /// </summary>
        protected override void DepoSecildi(Depolar depo)
        {
        }

        /// <summary>
        /// Empty hook; screens that keep a currency override it.
        /// </summary>
        protected override void DovizSecildi(Dovizler doviz)
        {
        }

        /// <summary>An unknown barcode clears the filter and shows the not-found alert.</summary>
        async Task BarkodOku(string barkod)
        {
            // Blank text skips the lookup. A barcode must match exactly, and its BarkodStokKodu
            // then selects the stock.
            var res = string.IsNullOrWhiteSpace(barkod) ? null : await barkodservices.GetItemAsync(i => i.Barkod == barkod);
            var stok = res == null ? null : await stkServices.GetItemAsync(i => i.StokKodu == res.BarkodStokKodu);
            // Blank text, an unknown barcode and a barcode whose stock code is missing from the
            // stock table all take this path.
            if (stok == null)
            {
                AramaFiltre = string.Empty;
                await BarkodBulunamadi();
                return;
            }
            await BarkodBulundu(res, stok);
        }

        async Task GetStokGruplariBaseList()
        {
            // Both the filter and the code-plus-name text are uppercased, so the match is a
            // case-insensitive substring over both. For example "abc" matches code X with name ABC
            // LTD, since "X ABC LTD" contains "ABC", and a null filter becomes "" and matches
            // every group.
            var filtre = (AramaFiltre ?? "").ToUpper();
            // Kinds not listed leave the list as it was; StokListesiAc sends only the four group
            // kinds here.
            switch (StokAramaTipi)
            {
                case StokAramaTipi.StokAnaGrupKodIsim:
                    // Each kind gives its rows a fixed GrupName, and the code and name come from
                    // that kind's own fields.
                    StokGruplariBaseList = (await anagrupservices.GetItemsAsync(null)).Where(i => (i.AnaGrupKodu + " " + i.AnaGrupIsmi).ToUpper().Contains(filtre))
                        .Select(i => new StokGruplariBase { GrupName = "STOK ANA GRUPLARI", GrupKodu = i.AnaGrupKodu, GrupAdi = i.AnaGrupIsmi }).ToObservableCollection();
                    break;
                case StokAramaTipi.StokAltGrupKodIsim:
                    StokGruplariBaseList = (await altgrupservices.GetItemsAsync(null)).Where(i => (i.AltGrupKodu + " " + i.AltGrupIsmi).ToUpper().Contains(filtre))
                        .Select(i => new StokGruplariBase { GrupName = "STOK ALT GRUPLARI", GrupKodu = i.AltGrupKodu, GrupAdi = i.AltGrupIsmi }).ToObservableCollection();
                    break;
                case StokAramaTipi.StokMarkaKodIsim:
                    StokGruplariBaseList = (await markaservices.GetItemsAsync(null)).Where(i => (i.MarkaKodu + " " + i.MarkaIsmi).ToUpper().Contains(filtre))
                        .Select(i => new StokGruplariBase { GrupName = "STOK MARKA TANIMLARI", GrupKodu = i.MarkaKodu, GrupAdi = i.MarkaIsmi }).ToObservableCollection();
                    break;
                case StokAramaTipi.StokReyonKodIsim:
                    StokGruplariBaseList = (await reyonservice.GetItemsAsync(null)).Where(i => (i.ReyonKodu + " " + i.ReyonIsmi).ToUpper().Contains(filtre))
                        .Select(i => new StokGruplariBase { GrupName = "STOK REYON TANIMLARI", GrupKodu = i.ReyonKodu, GrupAdi = i.ReyonIsmi }).ToObservableCollection();
                    break;
            }
        }
        #endregion
    }
}
