/*
 * This view model backs a popup that lists Siparisler not yet flagged SiparisMikroyaGonderildi,
 * filtered by the customer code of the order already open in the AlinanSiparisPageViewModel passed
 * as navigation data. When the user taps an order, it loads that order into the same model.
 * InitializeAsync stores the model and queues SiparisListele on the main thread; SiparisListele
 * fills MySiparisList and then reloads the page texts. GridOneTabbedCommand writes the order's
 * detail lines, depot, customer, currency list, tray movement and currency index into the shared
 * model, calls AltToplamHesapla on it and closes the popup. The constructor also starts
 * GetLoadParams, which reads a parameter file for the selected database into Myparams.
 */
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Services.Settings;
using dalsanor.architecture.Base;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class RprSiparisListPopupPageViewModel : ViewModelBase
    {
        private readonly IConnectivityService connectivityService;
        private readonly IDialogService dialogService;
        private readonly ILocalStorageService localFileService;
        private readonly IDataStoreAsync<Stoklar> stkServices;
        private readonly IDataStoreAsync<Depolar> deposervices;
        private readonly IDataStoreAsync<StokBarkodTanimlari> barkodservices;
        private readonly IDataStoreAsync<StokAnaGruplari> anagrupservices;
        private readonly IDataStoreAsync<StokAltGruplari> altgrupservices;
        private readonly IDataStoreAsync<StokMarkalar> markaservices;
        private readonly IDataStoreAsync<StokKategoriTanimlari> kategoriservice;
        private readonly IDataStoreAsync<StokReyonTanimlari> reyonservice;
        private readonly IDataStoreSiparisAsync<Siparisler> siparisService;
        private readonly IDataStoreAsync<CariHesaplar> cariservices;
        private readonly IPlgSettingsService settingsService;
        private readonly IDataStoreAsync<TepsiHareketleri> tepsiHarServices;

        /// <summary>
        /// Backing store for MySiparisList; it stays null until the getter first creates it or
        /// SiparisListele replaces it.
        /// </summary>
        private IList<Siparisler> _mySiparisList;

        /// <summary>
        /// The calling page's order view model, shared by reference; the popup loads the tapped
        /// order into it instead of returning a value.
        /// </summary>
        private AlinanSiparisPageViewModel _alinanSipModel;
        #region commands
        /// <summary>
        /// Closes the popup and leaves AlinanSipModel exactly as the calling page left it.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });
        /// <summary>
        /// Expects a GridTappedEventArgs whose RowData is a Siparisler; any other payload skips
        /// every step and only toggles the busy flags. IsEnable stays false across the awaits, so a
        /// second tap cannot start a second load.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            IsEnable = false;
            IsBusy = true;
            if (o != null)
            {
                GridTappedEventArgs args = o as GridTappedEventArgs;
                if (args != null)
                {
                    if (args.RowData != null)
                    {
                        Siparisler selectedSiparis = args.RowData as Siparisler;
                        if (selectedSiparis != null)
                        {
                            // SiparisStokDetay holds a JSON array of SiparisStokDetaylari, which
                            // becomes the detail lines of the loaded order.
                            AlinanSipModel.MySipStokDetay = JsonConvert.DeserializeObject<ObservableCollection<SiparisStokDetaylari>>(selectedSiparis.SiparisStokDetay);
                            // If the order's depot number is not in MikroSQLiteDepolar, no depot
                            // is selected.
                            AlinanSipModel.SelectedDepo = AlinanSipModel.MikroSQLiteDepolar.FirstOrDefault(i => i.DepoNo == selectedSiparis.SiparisDepoNo);
                            // IndexOf gives -1 when SelectedDepo is not in the list, so the depot
                            // picker shows no selection.
                            AlinanSipModel.SelectedIndexDepo = AlinanSipModel.MikroSQLiteDepolar.IndexOf(AlinanSipModel.SelectedDepo);
                            // If the order's customer code matches no stored customer, the
                            // currency list below stays empty.
                            AlinanSipModel.MyCariHesap = await cariservices.GetItemAsync(i => i.CariHesapKodu == selectedSiparis.SiparisCariKodu);
                            // The list is rebuilt on every tap so that currencies from the
                            // previous order do not remain. It gets up to three entries, one for
                            // each non-blank CariDovizIsmi, CariDovizIsmi1 and CariDovizIsmi2, in
                            // that order.
                            AlinanSipModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                            if (!string.IsNullOrWhiteSpace(AlinanSipModel.MyCariHesap.CariDovizIsmi))
                            {
                                AlinanSipModel.MyCariDovizList.Add(new Dovizler
                                {
                                    DovizNo = AlinanSipModel.MyCariHesap.CariDovizCinsi,
                                    DovizIsmi = AlinanSipModel.MyCariHesap.CariDovizIsmi
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(AlinanSipModel.MyCariHesap.CariDovizIsmi1))
                            {
                                AlinanSipModel.MyCariDovizList.Add(new Dovizler
                                {
                                    DovizNo = AlinanSipModel.MyCariHesap.CariDovizCinsi1,
                                    DovizIsmi = AlinanSipModel.MyCariHesap.CariDovizIsmi1
                                });
                            }
                            if (!string.IsNullOrWhiteSpace(AlinanSipModel.MyCariHesap.CariDovizIsmi2))
                            {
                                AlinanSipModel.MyCariDovizList.Add(new Dovizler
                                {
                                    DovizNo = AlinanSipModel.MyCariHesap.CariDovizCinsi2,
                                    DovizIsmi = AlinanSipModel.MyCariHesap.CariDovizIsmi2
                                });
                            }
                            // MySiparis must be set before the currency lookup below, because that
                            // lookup reads SiparisDovizCinsi from AlinanSipModel.MySiparis rather
                            // than from the local variable.
                            AlinanSipModel.MySiparis = selectedSiparis;
                            //tepsi len
                            var tepsiHareket = await tepsiHarServices.GetItemAsync(i => i.TepsiHarSiparisSeri == selectedSiparis.SiparisEvrakSeri && i.TepsiHarSiparisSira == selectedSiparis.SiparisEvrakSira);
                            // A TepsiHareketleri record counts only when it exists and has Id > 0.
                            // The match uses the pair SiparisEvrakSeri and SiparisEvrakSira, so a
                            // series with a different sequence number is a different order.
                            if (tepsiHareket != null && tepsiHareket.Id > 0)
                            {
                                AlinanSipModel.MyTepsiHareket = tepsiHareket;
                            }
                            else
                            {
                                // No stored tray movement for this order: none is carried over
                                // from an order loaded before.
                                AlinanSipModel.MyTepsiHareket = null;
                            }
                            // Selects the currency whose DovizNo equals the order's
                            // SiparisDovizCinsi. For example, with CariDovizIsmi and
                            // CariDovizIsmi1 filled and SiparisDovizCinsi equal to
                            // CariDovizCinsi1, the index is 1; with no match, it is -1.
                            Dovizler myMusteriDoviz = AlinanSipModel.MyCariDovizList.FirstOrDefault(i => i.DovizNo == AlinanSipModel.MySiparis.SiparisDovizCinsi);
                            AlinanSipModel.CaridovizSelectedIndex = AlinanSipModel.MyCariDovizList.IndexOf(myMusteriDoviz);
                            // Controls stay editable only for an order with zero detail lines; any
                            // stored line sets ControlIsEnabled to false.
                            AlinanSipModel.ControlIsEnabled = AlinanSipModel.MySipStokDetay.Count > 0 ? false : true;
                            // AltToplamHesapla runs after the detail lines, customer, currency
                            // index and tray movement have all been assigned, so it works on the
                            // newly loaded order.
                            AlinanSipModel.AltToplamHesapla();
                            // The flags are reset before the popup closes and reset again after
                            // the branch, so both the loaded and the skipped paths end with the
                            // popup enabled.
                            IsBusy = false;
                            IsEnable = true;
                            await NavigationService.NavigatePopPupPopAsync();
                        }
                    }
                }
            }
            IsBusy = false;
            IsEnable = true;
        });
        #endregion
        #region public properties
        private MobilParams _myparams;
        /// <summary>
        /// The getter returns a default MobilParams until GetLoadParams finds a parameter file, so
        /// bindings never read null.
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
        #endregion
        #region localisations
        private RprSiparisListPopupPageLanguage langView;

        /// <summary>
        /// Starts as a default RprSiparisListPopupPageLanguage and is replaced when LoadLanguage
        /// finds a stored entry for this page.
        /// </summary>
        public RprSiparisListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new RprSiparisListPopupPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        #endregion
        #region public properties
        /// <summary>
        /// The getter lazily creates an empty collection, so the grid binds to an empty list before
        /// SiparisListele has run.
        /// </summary>
        public IList<Siparisler> MySiparisList
        {
            get
            {
                if (_mySiparisList == null)
                {
                    _mySiparisList = new ObservableCollection<Siparisler>();
                }
                return _mySiparisList;
            }
            set
            {
                _mySiparisList = value;
                RaisePropertyChanged(() => MySiparisList);
            }
        }
        public AlinanSiparisPageViewModel AlinanSipModel { get => _alinanSipModel; set { _alinanSipModel = value; RaisePropertyChanged(() => AlinanSipModel); } }
        #endregion
        #region ctors
        /// <summary>
        /// GetLoadParams is started without being awaited; the constructor returns at once, and
        /// Myparams holds its default until the file read finishes.
        /// </summary>
        public RprSiparisListPopupPageViewModel(
            IConnectivityService _connectivityService,
            IDialogService _dialogService,
            ILocalStorageService _localFileService,
            IDataStoreAsync<Stoklar> _stkServices,
            IDataStoreAsync<Depolar> _deposervices,
            IDataStoreAsync<StokBarkodTanimlari> _barkodservices,
            IDataStoreAsync<StokAnaGruplari> _anagrupservices,
            IDataStoreAsync<StokAltGruplari> _altgrupservices,
            IDataStoreAsync<StokMarkalar> _markaservices,
            IDataStoreAsync<StokKategoriTanimlari> _kategoriservice,
            IDataStoreAsync<StokReyonTanimlari> _reyonservice,
            IDataStoreSiparisAsync<Siparisler> _siparisService,
            IPlgSettingsService _settingsService,
            IDataStoreAsync<CariHesaplar> _cariservices,
            IDataStoreAsync<TepsiHareketleri> _tepsiHarServices)
        {
            connectivityService = _connectivityService;
            dialogService = _dialogService;
            localFileService = _localFileService;
            stkServices = _stkServices;
            deposervices = _deposervices;
            barkodservices = _barkodservices;
            anagrupservices = _anagrupservices;
            altgrupservices = _altgrupservices;
            markaservices = _markaservices;
            kategoriservice = _kategoriservice;
            reyonservice = _reyonservice;
            settingsService = _settingsService;
            siparisService = _siparisService;
            cariservices = _cariservices;
            tepsiHarServices = _tepsiHarServices;
            GetLoadParams();
        }
        #endregion 
        /// <summary>
        /// A null or empty filtrecari lists every order not yet flagged SiparisMikroyaGonderildi;
        /// any other value keeps only the unsent orders whose SiparisCariKodu equals it. The
        /// results keep the store's order, and the page texts are reloaded after each listing.
        /// </summary>
        public async Task SiparisListele(string filtrecari = "")
        {
            var result = string.IsNullOrEmpty(filtrecari) ? await siparisService.GetItemsAsync(i => i.SiparisMikroyaGonderildi == false) : await siparisService.GetItemsAsync(i => i.SiparisCariKodu == filtrecari && i.SiparisMikroyaGonderildi == false);
            MySiparisList = result.ToObservableCollection();
            LoadLanguage();
        }

        /// <summary>
        /// Reads the "language" setting as a JSON array of MobilLanguage and takes the entry whose
        /// MobilLangPage matches this page's language class name. When the key is missing, LangView
        /// keeps its current value.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langValue = settingsService.GetValueOrDefault("language");
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(langValue);
                var page = langList.FirstOrDefault(i => i.MobilLangPage == "RprSiparisListPopupPageLanguage");
                LangView = (page != null) ? JsonConvert.DeserializeObject<RprSiparisListPopupPageLanguage>(page.MobilLangDetail) : new RprSiparisListPopupPageLanguage();
            }
        }

        /// <summary>
        /// Only an AlinanSiparisPageViewModel payload sets AlinanSipModel and starts the listing;
        /// null or any other type leaves both untouched.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                AlinanSiparisPageViewModel sipmodel = navigationData as AlinanSiparisPageViewModel;
                if (sipmodel != null)
                {
                    AlinanSipModel = sipmodel;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The listing is filtered by the customer of the order already open on the
                        // calling page; a blank customer code falls back to listing all unsent
                        // orders.
                        await SiparisListele(sipmodel.MySiparis.SiparisCariKodu);
                    });
                }
            }
            return base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// The file name is "MikroDB_V16_" followed by the "selectedDB" setting, read from the
        /// "param" location. A null or empty file leaves Myparams unchanged.
        /// </summary>
        public async Task GetLoadParams()
        {
            var db = settingsService.GetValueOrDefault("selectedDB");
            var resultFile = await localFileService.ReadFileAsString("MikroDB_V16_" + db, "param");
            if (!string.IsNullOrEmpty(resultFile))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(resultFile);
            }
        }
    }
}
