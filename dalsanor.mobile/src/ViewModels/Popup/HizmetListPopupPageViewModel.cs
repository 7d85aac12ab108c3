/*
 * Backs a popup that lists HizmetHesaplari records from an async data store, filtered by a search
 * text and sorted by code, and passes a tapped record on to a HizmetEklePopupPageViewModel popup.
 * The constructor loads localized labels from stored settings and queues the first list load on
 * the main thread. InitializeAsync records which invoice view model opened the popup and sets
 * Sayfa to match. The search command reads AramaFiltre, and the tap command reads Sayfa, so a tap
 * navigates onward only for AlisFaturasi or SatisFaturasi. In that case the tapped record is
 * stored in SingleSelectHizmet and this view model is passed as navigation data.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using Newtonsoft.Json;
using Syncfusion.Data.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class HizmetListPopupPageViewModel : ViewModelBase
    {
        //Servis katmanı yapısı
        IDataStoreAsync<HizmetHesaplari> _hizmetservices;
        private IPlgSettingsService settingsService;

        #region Command

        /// <summary>
        /// Each read of the property builds a new Command. The command parameter is ignored, and
        /// the search always uses the current AramaFiltre value.
        /// </summary>
        public System.Windows.Input.ICommand KayitSearchCommand => new Command(async o => await LoadHizmetHesaplari());
        public System.Windows.Input.ICommand BtnPageCloseCommand => new Command(async () => await NavigationService.NavigatePopPupPopAsync());

     
        /// <summary>
        /// The parameter is expected to be Syncfusion tap event args. If the args or the tapped
        /// item are missing, it only resets the busy and enable flags and returns.
        /// </summary>
        public System.Windows.Input.ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            var tap = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;

            if (tap == null || tap.ItemData == null)
            {
                base.IsBusy = false;
                base.IsEnable = true;
                return;
            }

            // If the item is not a HizmetHesaplari, hizmet is null. Storing null in
            // SingleSelectHizmet makes its getter later return a fresh empty record.
            var hizmet = tap.ItemData as HizmetHesaplari;

            switch (this.Sayfa)
            {
                case KayitSecimSayfalarEnum.AlisFaturasi:
                {
                    base.IsBusy = true;
                    base.IsEnable = false;
                    this.SingleSelectHizmet = hizmet;

                    // Passes this view model itself as navigation data; it carries
                    // SingleSelectHizmet and the invoice model set in InitializeAsync. The busy
                    // and enable flags are restored only after the awaited navigation returns.
                    await this.NavigationService.NavigateToPopupAsync<HizmetEklePopupPageViewModel>(this);

                    base.IsBusy = false;
                    base.IsEnable = true;
                    break;
                }

                case KayitSecimSayfalarEnum.SatisFaturasi:
                {
                    base.IsBusy = true;
                    base.IsEnable = false;
                    this.SingleSelectHizmet = hizmet;

                    await this.NavigationService.NavigateToPopupAsync<HizmetEklePopupPageViewModel>(this);

                    base.IsBusy = false;
                    base.IsEnable = true;
                    break;
                }

                // Every other page kind ignores the tap and leaves the busy and enable flags
                // unchanged.
                case KayitSecimSayfalarEnum.AlinanSiparis:
                    break;
                case KayitSecimSayfalarEnum.VerilenSiparis:
                    break;
                case KayitSecimSayfalarEnum.TahsilatMakbuzu:
                    break;
                case KayitSecimSayfalarEnum.KombineUretim:
                    break;
                case KayitSecimSayfalarEnum.TepsiHareket:
                    break;
                case KayitSecimSayfalarEnum.SatisIrsaliye:
                    break;
                case KayitSecimSayfalarEnum.AlisIrsaliye:
                    break;
                case KayitSecimSayfalarEnum.DepoSayim:
                    break;
                case KayitSecimSayfalarEnum.DepolarArasiSevk:
                    break;
                case KayitSecimSayfalarEnum.KombineTeklif:
                    break;
                default:
                    break;
            }
           
        });

        #endregion

        FaturaPageViewModel _faturaModel;
        public FaturaPageViewModel FaturaModel
        {
            get { return _faturaModel; }
            set
            {
                _faturaModel = value;
                RaisePropertyChanged(() => FaturaModel);
            }
        }

        AlisFaturaPageViewModel _alisFaturaModel;
        public AlisFaturaPageViewModel AlisFaturaModel
        {
            get { return _alisFaturaModel; }
            set
            {
                _alisFaturaModel = value;
                RaisePropertyChanged(() => AlisFaturaModel);
            }
        }


        /// <summary>
        /// The getter lazily creates an empty ObservableCollection, so bindings see an empty list
        /// rather than null before the first load. The setter replaces the whole collection and
        /// raises a single property change.
        /// </summary>
        IList<HizmetHesaplari> _MyHizmetHesaplari;
        public IList<HizmetHesaplari> MyHizmetHesaplari
        {
            get
            {
                if (_MyHizmetHesaplari == null)
                {
                    _MyHizmetHesaplari = new ObservableCollection<HizmetHesaplari>();
                }

                return _MyHizmetHesaplari;
            }
            set
            {
                _MyHizmetHesaplari = value;
                RaisePropertyChanged(() => MyHizmetHesaplari);
            }
        }

        private string _aramaFiltre;
        /// <summary>
        /// The setter raises no change notification. A new filter affects the list only when
        /// KayitSearchCommand runs LoadHizmetHesaplari.
        /// </summary>
        public string AramaFiltre
        {
            get
            {
                return _aramaFiltre;
            }
            set
            {
                _aramaFiltre = value;
            }
        }

        KayitSecimSayfalarEnum _sayfa;
        /// <summary>
        /// Stays at its default value until InitializeAsync recognizes the type of the navigation
        /// data.
        /// </summary>
        public KayitSecimSayfalarEnum Sayfa
        {
            get
            {
                return _sayfa;
            }
            set
            {
                _sayfa = value;
                RaisePropertyChanged(() => Sayfa);
            }
        }


        HizmetHesaplari _singleSelectHizmet;
        /// <summary>
        /// The getter substitutes a new empty record whenever the backing field is null, so readers
        /// never get null.
        /// </summary>
        public HizmetHesaplari SingleSelectHizmet
        {
            get
            {
                if (_singleSelectHizmet == null)
                {
                    _singleSelectHizmet = new HizmetHesaplari();
                }

                return _singleSelectHizmet;
            }
            set
            {
                _singleSelectHizmet = value;
                RaisePropertyChanged(() => SingleSelectHizmet);
            }
        }

        HizmetListPopupPageLanguage langView;
        public HizmetListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                    langView = new HizmetListPopupPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        public HizmetListPopupPageViewModel(IDataStoreAsync<HizmetHesaplari> hizmetservices, IPlgSettingsService _settingsService)
        {
            _hizmetservices = hizmetservices;
            this.settingsService = _settingsService;

            LoadLanguage();

            // A constructor cannot await, so the first load is queued instead. It does not read
            // Sayfa, so it does not matter whether it runs before or after InitializeAsync.
            Device.BeginInvokeOnMainThread(async () => 
            {
                await LoadHizmetHesaplari();
            });
        }

        /// <summary>
        /// Runs two independent type checks. A FaturaPageViewModel selects the sales invoice page
        /// and an AlisFaturaPageViewModel the purchase invoice page. Null or any other object
        /// leaves Sayfa and both invoice models unchanged.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is FaturaPageViewModel fatura)
                {
                    this.FaturaModel = fatura;
                    Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;
                }
            }

            if (navigationData != null)
            {
                if (navigationData is AlisFaturaPageViewModel alisFatura)
                {
                    this.AlisFaturaModel = alisFatura;
                    Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;
                }
            }

            return base.InitializeAsync(navigationData);
        }

        public async Task LoadHizmetHesaplari()
        {
            // A null or empty filter passes a null predicate to fetch all records. Otherwise both
            // sides are upper-cased for a case-insensitive match on code or name, e.g. filter "ab"
            // matches code "XAB1" or name "Abc".
            var hizmetler = string.IsNullOrEmpty(AramaFiltre) ?
            await _hizmetservices.GetItemsAsync(null) :
                   await _hizmetservices.GetItemsAsync(i => i.HizmetKodu.ToUpper().Contains(AramaFiltre.ToUpper())
                   || i.HizmetIsmi.ToUpper().Contains(AramaFiltre.ToUpper()));

            // Sorts ascending by HizmetKodu and assigns a new collection, so the list updates
            // through one property change.
            MyHizmetHesaplari = hizmetler.OrderBy(i => i.HizmetKodu).ToObservableCollection();
        }

        private void LoadLanguage()
        {
            // Runs only when a "language" setting exists; otherwise LangView keeps its lazily
            // created default labels.
            if (Plugin.Settings.CrossSettings.Current.Contains("language", null))
            {
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null, null));

                // Picks the entry whose page key equals the class name
                // HizmetListPopupPageLanguage; if no entry matches, default labels are used.
                var lang = langList.FirstOrDefault(i => i.MobilLangPage == nameof(HizmetListPopupPageLanguage));

                LangView = (lang != null) ? JsonConvert.DeserializeObject<HizmetListPopupPageLanguage>(lang.MobilLangDetail) : new HizmetListPopupPageLanguage();
            }
        }
    }
}
