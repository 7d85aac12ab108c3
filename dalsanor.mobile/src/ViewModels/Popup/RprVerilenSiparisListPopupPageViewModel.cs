/*
 * Lists purchase orders whose SiparisMikroyaGonderildi flag is false in a popup and, when one is
 * tapped, loads it into the parent order page's view model. Navigation hands the parent
 * VerilenSiparisPageViewModel to InitializeAsync, which keeps it and posts SiparisListele to the
 * main thread, filtered by the parent's current account code. The tap command rebuilds the
 * parent's details, warehouse, account and currency choices from the chosen order, recalculates
 * totals and closes the popup. The constructor stores the injected services and starts reading the
 * parameter file from local storage without waiting for it.
 */
using DevExpress.XamarinForms.Navigation;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class RprVerilenSiparisListPopupPageViewModel : ViewModelBase
    {
        #region Services
        IConnectivityService connectivityService;
        IDialogService dialogService;
        ILocalStorageService localFileService;
        IDataStoreAsync<Stoklar> stkServices;
        IDataStoreAsync<Depolar> deposervices;
        IDataStoreAsync<StokBarkodTanimlari> barkodservices;
        IDataStoreAsync<StokAnaGruplari> anagrupservices;
        IDataStoreAsync<StokAltGruplari> altgrupservices;
        IDataStoreAsync<StokMarkalar> markaservices;
        IDataStoreAsync<StokKategoriTanimlari> kategoriservice;
        IDataStoreAsync<StokReyonTanimlari> reyonservice;
        IDataStoreSiparisAsync<VerilenSiparisler> siparisService;
        IDataStoreAsync<CariHesaplar> cariservices;
        dalsanor.architecture.Services.Settings.IPlgSettingsService settingsService;
        #endregion

        #region Fileds
        private IList<VerilenSiparisler> _mySiparisList;
        private MobilParams _myparams;
        private VerilenSiparisPageViewModel _verilenSipModel;
        private dalsanor.language.Mobile.RprVerilenSiparisListPopupPageLanguage langView;
        #endregion

        #region Commands
        /// <summary>
        /// The getter builds a new Command on each read; closing pops the popup and leaves the
        /// parent model as it was.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () =>
        {
          await NavigationService.NavigatePopPupPopAsync();
        });
        /// <summary>
        /// IsEnable and IsBusy are set first so the grid stays locked while the awaited account
        /// lookup runs; any argument that is not a row of VerilenSiparisler skips the body and only
        /// restores the flags at the end.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            IsEnable = false;
            IsBusy = true;
            if (o!=null)
            {
                GridTappedEventArgs args = o as GridTappedEventArgs;//Get all details by using this object of eventargs.
                if (args != null)
                {
                    if (args.RowData != null)
                    {
                        var data = args.RowData as VerilenSiparisler;
                        if (data!=null)
                        {
                            // SiparisStokDetay holds the order's detail lines as a JSON string;
                            // deserializing it replaces the parent's detail collection outright
                            // rather than merging into it.
                            VerilenSipModel.MySipStokDetay = JsonConvert.DeserializeObject<ObservableCollection<VerilenSiparisStokDetaylari>>(data.SiparisStokDetay);
                            // If the order's warehouse number is not in the editor's warehouse
                            // list, no warehouse is selected.
                            VerilenSipModel.SelectedDepo = VerilenSipModel.MikroSQLiteDepolar.FirstOrDefault(i => i.DepoNo == data.SiparisDepoNo);
                            // The index is stored alongside SelectedDepo so the picker can bind by
                            // position; it is -1 when no warehouse matched.
                            VerilenSipModel.SelectedIndexDepo = VerilenSipModel.MikroSQLiteDepolar.IndexOf(VerilenSipModel.SelectedDepo);
                            // The account is fetched from the local store by the order's account
                            // code, and its three currency slots below are read from this result.
                            VerilenSipModel.MyCariHesap = await cariservices.GetItemAsync(i => i.CariHesapKodu == data.SiparisCariKodu);
                            // The currency list is rebuilt from scratch, and a slot is added only
                            // when its name is non-blank. For example, an account with names in
                            // the first and third slots gets two entries, at indexes 0 and 1, so
                            // list positions do not match slot numbers.
                            VerilenSipModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                            if (!string.IsNullOrWhiteSpace(VerilenSipModel.MyCariHesap.CariDovizIsmi))
                                VerilenSipModel.MyCariDovizList.Add(new Dovizler() { DovizNo = VerilenSipModel.MyCariHesap.CariDovizCinsi, DovizIsmi = VerilenSipModel.MyCariHesap.CariDovizIsmi });
                            if (!string.IsNullOrWhiteSpace(VerilenSipModel.MyCariHesap.CariDovizIsmi1))
                                VerilenSipModel.MyCariDovizList.Add(new Dovizler() { DovizNo = VerilenSipModel.MyCariHesap.CariDovizCinsi1, DovizIsmi = VerilenSipModel.MyCariHesap.CariDovizIsmi1 });
                            if (!string.IsNullOrWhiteSpace(VerilenSipModel.MyCariHesap.CariDovizIsmi2))
                                VerilenSipModel.MyCariDovizList.Add(new Dovizler() { DovizNo = VerilenSipModel.MyCariHesap.CariDovizCinsi2, DovizIsmi = VerilenSipModel.MyCariHesap.CariDovizIsmi2 });
                            // MySiparis must be assigned before the currency lookup because that
                            // lookup reads SiparisDovizCinsi from it.
                            VerilenSipModel.MySiparis = data;
                            // If the order's currency is not among the supplier's listed
                            // currencies, secilenDoviz is null and IndexOf returns -1, which leaves
                            // the currency picker with no selection.
                            var secilenDoviz = VerilenSipModel.MyCariDovizList.FirstOrDefault(i => i.DovizNo == VerilenSipModel.MySiparis.SiparisDovizCinsi);
                            VerilenSipModel.CaridovizSelectedIndex = VerilenSipModel.MyCariDovizList.IndexOf(secilenDoviz);
                            // Editing is enabled only for an order with no detail lines: 0 lines
                            // gives true, while 3 lines gives false.
                            VerilenSipModel.ControlIsEnabled = VerilenSipModel.MySipStokDetay.Count <= 0;
                            // Totals are recomputed only after details, account and currency are
                            // in place, so they reflect the newly loaded order.
                            VerilenSipModel.AltToplamHesapla();
                            // The flags are reset before the pop because the popup closes here;
                            // the reset after the if block covers every path that did not load an
                            // order.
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

        #region Properties
        /// <summary>
        /// The lazy default keeps bindings from seeing null before LoadLanguage has run or when no
        /// language setting exists.
        /// </summary>
        public dalsanor.language.Mobile.RprVerilenSiparisListPopupPageLanguage LangView { get { if (langView == null) langView = new RprVerilenSiparisListPopupPageLanguage(); return langView; } set { langView = value; RaisePropertyChanged(() => LangView); } }
        /// <summary>
        /// Tüm açık siparişlerinizin listesi
        /// </summary>
        public IList<VerilenSiparisler> MySiparisList { get { if (_mySiparisList == null) _mySiparisList = new ObservableCollection<VerilenSiparisler>(); return _mySiparisList; } set { _mySiparisList = value; RaisePropertyChanged(() => MySiparisList); } }
        /// <summary>
        /// Verilen Sipariş Ana Sayfasının Viewmodeli
        /// </summary>
        public VerilenSiparisPageViewModel VerilenSipModel { get { return _verilenSipModel; } set { _verilenSipModel = value; RaisePropertyChanged(() => VerilenSipModel); } }
        /// <summary>
        /// Sql Loadda Parametreleri Çekmek İçin
        /// </summary>
        public MobilParams Myparams { get{ if (_myparams == null) _myparams = new MobilParams(); return _myparams; } set { _myparams = value; RaisePropertyChanged(() => Myparams); } }
        #endregion

        #region Constructor
        public RprVerilenSiparisListPopupPageViewModel(IConnectivityService _connectivityService,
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
                                                 IDataStoreSiparisAsync<VerilenSiparisler> _siparisService,
                                                 dalsanor.architecture.Services.Settings.IPlgSettingsService _settingsService,
                                                 IDataStoreAsync<CariHesaplar> _cariservices)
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

            // GetLoadParams is not awaited, so the constructor returns before the file is read;
            // until then the Myparams getter supplies a fresh default MobilParams.
            GetLoadParams();
        }

        /// <summary>
        /// An empty or null filter lists every order with the flag false; any other value also
        /// requires SiparisCariKodu to equal it.
        /// </summary>
        public async Task SiparisListele(string filtrecari="")
        {
           var istek =string.IsNullOrEmpty(filtrecari) ? await siparisService.GetItemsAsync(i => i.SiparisMikroyaGonderildi == false) : await siparisService.GetItemsAsync(i => i.SiparisCariKodu == filtrecari && i.SiparisMikroyaGonderildi == false);
            // Assigning through the setter raises PropertyChanged, so the grid rebinds to the new
            // collection instead of tracking changes to the old one.
            MySiparisList = istek.ToObservableCollection();
            // Language strings are reloaded after every listing, so a changed language setting
            // shows up the next time the popup lists orders.
            LoadLanguage();
        }

        void LoadLanguage()
        {
            // The key is checked through CrossSettings but its value is read through
            // settingsService; without the key LangView keeps its current value.
            if (CrossSettings.Current.Contains("language"))
            {
                // The setting holds a JSON array of MobilLanguage entries, and the entry whose
                // MobilLangPage equals this page's language class name is chosen; its
                // MobilLangDetail JSON is deserialized, and when no entry matches, default strings
                // are used.
                MobilLanguage languagesqlmodel = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language")).FirstOrDefault(i => i.MobilLangPage == "RprVerilenSiparisListPopupPageLanguage");
                LangView = languagesqlmodel!=null ? JsonConvert.DeserializeObject<RprVerilenSiparisListPopupPageLanguage>(languagesqlmodel.MobilLangDetail) : new RprVerilenSiparisListPopupPageLanguage();
            }
        }
        #endregion

        #region Metod
        /// <summary>
        /// Only navigation data of type VerilenSiparisPageViewModel is used; anything else leaves
        /// VerilenSipModel null. The listing is posted to the main thread and not awaited, so this
        /// method returns before the list is filled.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData!=null)
            {
                VerilenSiparisPageViewModel sipmodel = navigationData as VerilenSiparisPageViewModel;
                if (sipmodel!=null)
                {
                    VerilenSipModel = sipmodel;
                    Device.BeginInvokeOnMainThread(async() =>
                    {
                        await SiparisListele(sipmodel.MySiparis.SiparisCariKodu);
                    });
                }
            }
            return base.InitializeAsync(navigationData);
        }

        public async Task GetLoadParams()
        {
            // The selected database name from settings is appended to a fixed prefix to form the
            // parameter file name.
            string selectdb = settingsService.GetValueOrDefault("selectedDB");
            var loadparams = await localFileService.ReadFileAsString("MikroDB_V16_" + selectdb, "param");
            // Empty or missing file content leaves Myparams unchanged, so it keeps whatever value
            // it already had, including the lazily created default.
            if (!string.IsNullOrEmpty(loadparams))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(loadparams);
            }
        }
        #endregion
    }
}
