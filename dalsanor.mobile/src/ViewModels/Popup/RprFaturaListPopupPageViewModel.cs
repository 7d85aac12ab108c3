/*
 * Shows a popup that lists stored stock-movement summaries of the invoice document type, oldest
 * document date first, and copies the row the user taps into the invoice page view model it was
 * opened with. The constructor stores the services, starts loading parameters from local storage
 * and loads the page texts. It then queues the list load on the main thread. InitializeAsync sets
 * FtrModel from the navigation data. FtrModel is the caller's own view model, so the warehouse,
 * account and currency values written on a tap show up on the invoice page once the popup is
 * popped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class RprFaturaListPopupPageViewModel : ViewModelBase
    {
        #region Services

        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> _stokharozetservcie;
        private readonly IDataStoreAsync<Depolar> _deposervices;
        private readonly IDataStoreAsync<CariHesaplar> _cariservices;
        private readonly IPlgSettingsService _settingsService;
        private readonly ILocalStorageService _localFileService;

        #endregion

        #region Commands

        /// <summary>
        /// The expression-bodied property builds a new Command on each read. It closes the popup
        /// and leaves FtrModel as it was.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async o =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        /// <summary>
        /// IsEnable and IsBusy are switched off and on around the whole handler, so the view is
        /// blocked while the account lookup is awaited.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async o =>
        {
            IsEnable = false;
            IsBusy = true;

            if (o != null)
            {
                GridTappedEventArgs myTappedEventArgs = o as GridTappedEventArgs;
                if (myTappedEventArgs != null)
                {
                    object cell;
                    // A tap on a data row gives the row's StokHareketleriOzet. A header tap gives
                    // the column name, a string, which fails the cast below, so only the busy
                    // flags change.
                    if (myTappedEventArgs.RowData != null)
                        cell = myTappedEventArgs.RowData;
                    else
                        cell = myTappedEventArgs.HeaderColumnName;
                    StokHareketleriOzet myTappedElement = cell as StokHareketleriOzet;


                    if (myTappedElement != null)
                    {
                        FtrModel.MySthOzet = myTappedElement;
                        // SthStokDetaylari holds the movement's detail lines as JSON. They are
                        // deserialized into a new collection that replaces the page's detail list.
                        FtrModel.MySthDetay = JsonConvert
                            .DeserializeObject<ObservableCollection<StokHareketleriDetay>>(myTappedElement.SthStokDetaylari);

                        // Invoices take the exit warehouse. If it is not in MikroSQLiteDepolar, no
                        // warehouse is selected. The index comes from the same list, so the picker
                        // position and the selected item agree.
                        FtrModel.SelectedDepo = FtrModel.MikroSQLiteDepolar.FirstOrDefault(i => i.DepoNo == FtrModel.MySthOzet.SthCikisDepoNo);
                        FtrModel.SelectedIndexDepo = FtrModel.MikroSQLiteDepolar.IndexOf(FtrModel.SelectedDepo);

                        // The current account is looked up by the movement's account code. Its
                        // three currency name and code pairs feed the currency list built next.
                        FtrModel.MyCariHesap = await _cariservices.GetItemAsync(i => i.CariHesapKodu == myTappedElement.SthCariKodu);

                        FtrModel.MyCariDovizList = new ObservableCollection<Dovizler>();

                        // A currency slot is added only when its name is not blank, so the list
                        // has zero to three entries in slot order. For example, with only slots 0
                        // and 2 named, slot 2 ends up at index 1.
                        if (!string.IsNullOrWhiteSpace(FtrModel.MyCariHesap.CariDovizIsmi))
                        {
                            FtrModel.MyCariDovizList.Add(new Dovizler
                            { DovizNo = FtrModel.MyCariHesap.CariDovizCinsi, DovizIsmi = FtrModel.MyCariHesap.CariDovizIsmi });
                        }
                        if (!string.IsNullOrWhiteSpace(FtrModel.MyCariHesap.CariDovizIsmi1))
                        {
                            FtrModel.MyCariDovizList.Add(new Dovizler
                            { DovizNo = FtrModel.MyCariHesap.CariDovizCinsi1, DovizIsmi = FtrModel.MyCariHesap.CariDovizIsmi1 });
                        }
                        if (!string.IsNullOrWhiteSpace(FtrModel.MyCariHesap.CariDovizIsmi2))
                        {
                            FtrModel.MyCariDovizList.Add(new Dovizler
                            { DovizNo = FtrModel.MyCariHesap.CariDovizCinsi2, DovizIsmi = FtrModel.MyCariHesap.CariDovizIsmi2 });
                        }

                        // Picks the entry whose DovizNo equals the movement's currency type. If
                        // nothing matches, FirstOrDefault gives null and IndexOf returns -1,
                        // leaving the picker unselected. For example, with entries numbered 0 and
                        // 1 and SthDovizCinsi 1, the index is 1.
                        FtrModel.CaridovizSelectedIndex = FtrModel.MyCariDovizList.IndexOf(FtrModel.MyCariDovizList.FirstOrDefault(i => (int?)i.DovizNo == FtrModel.MySthOzet.SthDovizCinsi));


                        // Editing controls are enabled only when the movement has no detail lines,
                        // meaning a count of zero.
                        FtrModel.ControlIsEnabled = FtrModel.MySthDetay.Count <= 0;

                        // The popup closes only after a data row has been copied. A header tap
                        // keeps it open.
                        await NavigationService.NavigatePopPupPopAsync();
                    }

                }
            }

            // Reached on every path that does not throw, including a tap that matched no row.
            IsBusy = false;
            IsEnable = true;

        });

        #endregion

        #region Properties

        #region Params

        private MobilParams _myparams;
        /// <summary>
        /// Lazily creates an empty MobilParams, so bindings see an object before GetLoadParams
        /// replaces it.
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


        private IList<StokHareketleriOzet> _myStokHareketOzet;
        /// <summary>
        /// Starts as an empty collection. LoadFatura assigns a whole new collection, and the setter
        /// raises the change for the grid.
        /// </summary>
        public IList<StokHareketleriOzet> MyStokHareketOzet
        {
            get
            {
                if (_myStokHareketOzet == null)
                {
                    _myStokHareketOzet = new ObservableCollection<StokHareketleriOzet>();
                }
                return _myStokHareketOzet;
            }
            set
            {
                _myStokHareketOzet = value;
                RaisePropertyChanged(() => MyStokHareketOzet);
            }
        }


        private FaturaPageViewModel _ftrModel;
        /// <summary>
        /// Has no default. It stays null until InitializeAsync receives a FaturaPageViewModel, and
        /// the tap handler dereferences it.
        /// </summary>
        public FaturaPageViewModel FtrModel
        {
            get
            {
                return _ftrModel;
            }
            set
            {
                _ftrModel = value;
                RaisePropertyChanged(() => FtrModel);
            }
        }

        private RprFaturaListPopupPageLanguage _langView;
        /// <summary>
        /// Defaults to a new text object, so the page has labels even when no stored language entry
        /// applies.
        /// </summary>
        public RprFaturaListPopupPageLanguage LangView
        {
            get
            {
                if (_langView == null)
                {
                    _langView = new RprFaturaListPopupPageLanguage();
                }
                return _langView;
            }
            set
            {
                _langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }


        #endregion

        /// <summary>
        /// GetLoadParams is called without await, so reading the parameter file continues after the
        /// constructor returns. LoadFatura is posted to the main thread and runs later, after the
        /// constructor has finished.
        /// </summary>
        public RprFaturaListPopupPageViewModel(IDataStoreStokHareketAsync<StokHareketleriOzet> stokharozetservcie,
          IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<CariHesaplar> cariservices,
            IPlgSettingsService settingsService, ILocalStorageService localFileService)
        {
            _stokharozetservcie = stokharozetservcie;
            _deposervices = deposervices;
            _cariservices = cariservices;
            _settingsService = settingsService;
            _localFileService = localFileService;

            GetLoadParams();
            LoadLanguage();

            Device.BeginInvokeOnMainThread(async () =>
            {
                await LoadFatura();
            });

        }


        #region Functions
        /// <summary>
        /// Navigation data of any other type leaves FtrModel unchanged.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {

            if (navigationData != null)
            {
                FaturaPageViewModel myview = navigationData as FaturaPageViewModel;
                if (myview != null)
                {
                    FtrModel = myview;
                }
            }

            return base.InitializeAsync(navigationData);
        }

        private async Task LoadFatura()
        {
            // Only movements whose document type equals the invoice value of EvrakCinsi are
            // fetched.
            var stokhalist = await _stokharozetservcie.GetItemsAsync(i => i.SthEvrakCinsi == (int)EvrakCinsi.FATURA);

            if (stokhalist == null)
            {
                MyStokHareketOzet = new ObservableCollection<StokHareketleriOzet>();
            }
            else
            {
                // Rows are sorted ascending by document date before being bound.
                MyStokHareketOzet = stokhalist.OrderBy(i => i.SthEvrakTarihi).ToObservableCollection();
            }

        }

        private void LoadLanguage()
        {
            // Texts are read only when the "language" key exists. The stored value is a JSON array
            // of per-page entries, and the entry whose page name equals this language class's name
            // is used. If there is no such entry, default texts are used.
            if (CrossSettings.Current.Contains("language"))
            {
                var getlangall = JsonConvert
                    .DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));

                var setlangpage = getlangall.FirstOrDefault(i => i.MobilLangPage ==
                typeof(RprFaturaListPopupPageLanguage).Name);

                LangView = setlangpage != null ? JsonConvert.DeserializeObject<RprFaturaListPopupPageLanguage>(setlangpage.MobilLangDetail) : new RprFaturaListPopupPageLanguage();
            }
        }



        /// <summary>
        /// Load Params
        /// </summary>
        /// <returns></returns>
        public async Task GetLoadParams()
        {
            // The selected database name is appended to a fixed prefix to form the name passed to
            // the local storage read. If the read returns null or an empty string, Myparams keeps
            // its current value.
            var getmikrodbname = _settingsService.GetValueOrDefault("selectedDB", null /* default value */);
            var myparamsquery = await _localFileService.ReadFileAsString("MikroDB_V16_"
                                                               + getmikrodbname, "param");

            if ((string.IsNullOrEmpty(myparamsquery)) == false)
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(myparamsquery);
            }

        }



        #endregion



    }
}
