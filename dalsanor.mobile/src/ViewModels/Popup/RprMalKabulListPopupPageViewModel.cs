/*
 * Shows a popup that lists stored stock-movement summaries of the goods-receipt document type,
 * oldest document date first, and copies the tapped row into the goods-receipt page view model
 * that opened it. The constructor stores the services and loads the page texts. It then queues the
 * list load on the main thread. InitializeAsync sets IrsModel from the navigation data. IrsModel
 * is the caller's own view model, so the warehouse, account and currency values written on a tap
 * are visible on that page after the popup is popped.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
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
using Xamarin.Forms;


namespace dalsanor.mobile.ViewModels.Popup
{
    public class RprMalKabulListPopupPageViewModel : ViewModelBase
    {
        #region Services

        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> _stokharozetservcie;
        private readonly IDataStoreAsync<Depolar> _deposervices;
        private readonly IDataStoreAsync<CariHesaplar> _cariservices;
        private readonly IPlgSettingsService _settingsService;

        #endregion

        #region Commands

        /// <summary>
        /// The expression-bodied property builds a new Command on each read. It only pops the popup
        /// and leaves IrsModel unchanged.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async o =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        public ICommand GridOneTabbedCommand => new Command(async o =>
        {
            // The busy and enabled flags wrap the whole handler, so the view stays blocked while
            // the account lookup is awaited.
            IsEnable = false;
            IsBusy = true;


            if (o != null)
            {
                GridTappedEventArgs myTappedEventArgs = o as GridTappedEventArgs;
                if (myTappedEventArgs != null)
                {
                    object cell;
                    // A data-row tap yields the row's StokHareketleriOzet. A header tap yields the
                    // column name string, which fails the cast below, so nothing is copied.
                    if (myTappedEventArgs.RowData != null)
                        cell = myTappedEventArgs.RowData;
                    else
                        cell = myTappedEventArgs.HeaderColumnName;
                    StokHareketleriOzet myTappedElement = cell as StokHareketleriOzet;


                    if (myTappedElement != null)
                    {
                        IrsModel.MySthOzet = myTappedElement;
                        // The detail lines are stored as JSON in SthStokDetaylari and deserialized
                        // into a new collection for the page.
                        IrsModel.MySthDetay = JsonConvert
                            .DeserializeObject<ObservableCollection<StokHareketleriDetay>>(myTappedElement.SthStokDetaylari);

                        // Goods receipts take the entry warehouse, where invoices take the exit
                        // one. If it is not in MikroSQLiteDepolar, no warehouse is selected.
                        IrsModel.SelectedDepo = IrsModel.MikroSQLiteDepolar.FirstOrDefault(i => i.DepoNo == IrsModel.MySthOzet.SthGirisDepoNo);
                        // IndexOf on the same list keeps the picker position in step with
                        // SelectedDepo. A null SelectedDepo gives -1.
                        IrsModel.SelectedIndexDepo = IrsModel.MikroSQLiteDepolar.IndexOf(IrsModel.SelectedDepo);

                        // The current account is found by the movement's account code. Its three
                        // currency pairs build the list below.
                        IrsModel.MyCariHesap = await _cariservices.GetItemAsync(i => i.CariHesapKodu == myTappedElement.SthCariKodu);

                        IrsModel.MyCariDovizList = new ObservableCollection<Dovizler>();

                        // Each slot is added only when its currency name is not blank, giving zero
                        // to three entries in slot order. For example, with slots 1 and 2 named,
                        // slot 1 ends up at index 0.
                        if (!string.IsNullOrWhiteSpace(IrsModel.MyCariHesap.CariDovizIsmi))
                        {
                            IrsModel.MyCariDovizList.Add(new Dovizler
                            { DovizNo = IrsModel.MyCariHesap.CariDovizCinsi, DovizIsmi = IrsModel.MyCariHesap.CariDovizIsmi });
                        }
                        if (!string.IsNullOrWhiteSpace(IrsModel.MyCariHesap.CariDovizIsmi1))
                        {
                            IrsModel.MyCariDovizList.Add(new Dovizler
                            { DovizNo = IrsModel.MyCariHesap.CariDovizCinsi1, DovizIsmi = IrsModel.MyCariHesap.CariDovizIsmi1 });
                        }
                        if (!string.IsNullOrWhiteSpace(IrsModel.MyCariHesap.CariDovizIsmi2))
                        {
                            IrsModel.MyCariDovizList.Add(new Dovizler
                            { DovizNo = IrsModel.MyCariHesap.CariDovizCinsi2, DovizIsmi = IrsModel.MyCariHesap.CariDovizIsmi2 });
                        }

                        // Selects the entry whose DovizNo matches the movement's currency type.
                        // With no match, IndexOf(null) returns -1 and nothing is selected.
                        IrsModel.CaridovizSelectedIndex = IrsModel.MyCariDovizList.IndexOf(IrsModel.MyCariDovizList.FirstOrDefault(i => (int?)i.DovizNo == IrsModel.MySthOzet.SthDovizCinsi));


                        // Editing controls are enabled only when the movement carries no detail
                        // lines.
                        IrsModel.ControlIsEnabled = IrsModel.MySthDetay.Count <= 0;

                        // The popup is popped only after a data row has been copied.
                        await NavigationService.NavigatePopPupPopAsync();
                    }

                }
            }


            // Flags are restored on every path that does not throw, including taps that matched no
            // row.
            IsBusy = false;
            IsEnable = true;
        });

        #endregion

        #region Properties

        private IList<StokHareketleriOzet> _myStokHareketOzet;
        /// <summary>
        /// Starts as an empty collection. LoadIrsaliye replaces it with a new one, and the setter
        /// notifies the grid.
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


        private MalKabulPageViewModel _irsModel;
        /// <summary>
        /// Stays null until InitializeAsync receives a MalKabulPageViewModel, and the tap handler
        /// dereferences it.
        /// </summary>
        public MalKabulPageViewModel IrsModel
        {
            get
            {
                return _irsModel;
            }
            set
            {
                _irsModel = value;
                RaisePropertyChanged(() => IrsModel);
            }
        }



        private RprMalKabulListPopupPageLanguage _langView;
        /// <summary>
        /// Defaults to a new text object, so labels exist even without a stored language entry.
        /// </summary>
        public RprMalKabulListPopupPageLanguage LangView
        {
            get
            {
                if (_langView == null)
                {
                    _langView = new RprMalKabulListPopupPageLanguage();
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
        /// LoadIrsaliye is posted to the main thread and runs after the constructor has finished,
        /// so the list starts empty.
        /// </summary>
        public RprMalKabulListPopupPageViewModel(IDataStoreStokHareketAsync<StokHareketleriOzet> stokharozetservcie,
          IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<CariHesaplar> cariservices, IPlgSettingsService settingsService)
        {
            _stokharozetservcie = stokharozetservcie;
            _deposervices = deposervices;
            _cariservices = cariservices;
            _settingsService = settingsService;


            LoadLanguage();

            Device.BeginInvokeOnMainThread(async () =>
            {
                await LoadIrsaliye();
            });

        }


        #region Functions
        /// <summary>
        /// Navigation data of any other type leaves IrsModel unchanged.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {

            if (navigationData != null)
            {
                MalKabulPageViewModel myview = navigationData as MalKabulPageViewModel;
                if (myview != null)
                {
                    IrsModel = myview;
                }
            }

            return base.InitializeAsync(navigationData);
        }



        private async Task LoadIrsaliye()
        {
            // Only movements whose document type equals the goods-receipt value of EvrakCinsi are
            // fetched. A null result becomes an empty list.
            var stokhalist = await _stokharozetservcie.GetItemsAsync(i => i.SthEvrakCinsi == (int)EvrakCinsi.MALKABUL);

            if (stokhalist == null)
            {
                MyStokHareketOzet = new ObservableCollection<StokHareketleriOzet>();
            }
            else
            {
                MyStokHareketOzet = stokhalist.OrderBy(i => i.SthEvrakTarihi).ToObservableCollection();
            }

        }

        private void LoadLanguage()
        {
            // Texts are read only when the "language" key exists. The entry whose page name equals
            // this language class's name is used, and if there is none, default texts are used.
            if (CrossSettings.Current.Contains("language"))
            {
                var getlangall = JsonConvert
                    .DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));

                var setlangpage = getlangall.FirstOrDefault(i => i.MobilLangPage ==
                                                                 typeof(RprMalKabulListPopupPageLanguage).Name);

                LangView = setlangpage != null
                    ? JsonConvert.DeserializeObject<RprMalKabulListPopupPageLanguage>(setlangpage.MobilLangDetail)
                    : new RprMalKabulListPopupPageLanguage();
            }
        }






        #endregion

    }
}
