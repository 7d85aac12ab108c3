/*
 * Shows a popup list of payment plans read from an async data store and writes the tapped plan
 * back into the document view model that opened the popup. The constructor loads the page's
 * language texts and queues an unfiltered load on the main thread. InitializeAsync then records
 * the calling view model and sets Sayfa to match its type. KayitSearchCommand reloads the list
 * using AramaFiltre. ListViewSelectedItemCommand uses Sayfa to pick which caller receives the plan
 * number and name, then pops the popup.
 */
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using dalsanor.mobile.Views.Popup;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.ListView.XForms;
using Syncfusion.SfDataGrid.XForms;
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
    public class OdemeListesiPopupPageViewModel : architecture.Base.ViewModelBase
    {

        // Fields
        private architecture.Services.Dialog.IDialogService _dialogService;
        private architecture.Services.Settings.IPlgSettingsService _settingsService;
        private architecture.Services.Connectivity.IConnectivityService _connectivityService;
        private architecture.Services.LocalStorage.ILocalStorageService _localFileService;
        /// <summary>
        /// Data source for LoadOdemePlani, queried either with no predicate or with a search
        /// predicate.
        /// </summary>
        private IDataStoreAsync<OdemePlani> _odemeplaniservices;
        private IList<OdemePlani> _myOdemePlaniList;
        private OdemePlani _singleSelectOdemePlani;
        private string _aramaFiltre;
        /// <summary>
        /// Identifies which caller opened the popup; ListViewSelectedItemCommand switches on it to
        /// choose the target fields.
        /// </summary>
        private Models.Mobil.Base.KayitSecimSayfalarEnum _sayfa;
        /// <summary>
        /// InitializeAsync sets at most one of these caller fields, the one matching the navigation
        /// data type; the rest stay null.
        /// </summary>
        private FaturaPageViewModel _faturaModel;
        private AlisFaturaPageViewModel _alisFaturaModel;
        private AlinanSiparisPageViewModel _alinanSiparisModel;
        private VerilenSiparisPageViewModel _verilenSiparisModel;
        private KombineTeklifPageViewModel _teklifModel;
        private SevkiyatPageViewModel _irsaliyeModel;
        private MalKabulPageViewModel _alisIrsaliyeModel;

        OdemeListesiPopupPageLanguage langView;
        // Commands 
        public ICommand KayitSearchCommand => new Command(async (o) => { await LoadOdemePlani(); });
        /// <summary>
        /// Closes without a selection, so nothing is written to the caller.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () => { await NavigationService.NavigatePopPupPopAsync(); });
        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    Syncfusion.ListView.XForms.ItemTappedEventArgs args = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;

                    // A tap with no event args or no item data clears the busy flags and returns,
                    // leaving the popup open.
                    if (args == null || args.ItemData == null)
                    {
                        IsBusy = false; IsEnable = true; return;
                    }

                    OdemePlani item = args.ItemData as Models.Mobil.OdemePlani;

                    // Each case copies OdemePlaniNo and OdemePlaniAdi into the caller's document.
                    // The target object differs by document type: MySiparis for orders, MySthOzet
                    // for invoices and dispatch notes, MyTeklifOzet for quotes. A Sayfa value with
                    // no case here writes nothing and keeps the popup open.
                    switch (Sayfa)
                    {
                        case KayitSecimSayfalarEnum.AlinanSiparis:
                            SingleSelectOdemePlani = item;
                            // Relies on InitializeAsync having set AlinanSiparisModel together
                            // with Sayfa; both come from the same navigation data.
                            AlinanSiparisModel.MySiparis.SiparisOdemePlaniNo = item.OdemePlaniNo;
                            AlinanSiparisModel.MySiparis.SiparisOdemePlaniAdi = item.OdemePlaniAdi;
                            // The caller's fields are assigned before the pop, so they already
                            // hold the new plan when control leaves the popup.
                            await NavigationService.NavigatePopPupPopAsync();
                            break;
                        case KayitSecimSayfalarEnum.VerilenSiparis:
                            SingleSelectOdemePlani = item;
                            VerilenSiparisModel.MySiparis.SiparisOdemePlaniNo = item.OdemePlaniNo;
                            VerilenSiparisModel.MySiparis.SiparisOdemePlaniAdi = item.OdemePlaniAdi;
                            await NavigationService.NavigatePopPupPopAsync();
                            break;
                        case KayitSecimSayfalarEnum.AlisFaturasi:
                            SingleSelectOdemePlani = item;
                            AlisFaturaModel.MySthOzet.SthOdemePlani = item.OdemePlaniNo;
                            AlisFaturaModel.MySthOzet.SthOdemePlaniAdi = item.OdemePlaniAdi;
                            await NavigationService.NavigatePopPupPopAsync();
                            break;
                        case KayitSecimSayfalarEnum.SatisFaturasi:
                            SingleSelectOdemePlani = item;
                            FaturaModel.MySthOzet.SthOdemePlani = item.OdemePlaniNo;
                            FaturaModel.MySthOzet.SthOdemePlaniAdi = item.OdemePlaniAdi;
                            await NavigationService.NavigatePopPupPopAsync();
                            break;
                        case KayitSecimSayfalarEnum.SatisIrsaliye:
                            SingleSelectOdemePlani = item;
                            IrsaliyeModel.MySthOzet.SthOdemePlani = item.OdemePlaniNo;
                            IrsaliyeModel.MySthOzet.SthOdemePlaniAdi = item.OdemePlaniAdi;
                            await NavigationService.NavigatePopPupPopAsync();
                            break;
                        case KayitSecimSayfalarEnum.AlisIrsaliye:
                            SingleSelectOdemePlani = item;
                            AlisIrsaliyeModel.MySthOzet.SthOdemePlani = item.OdemePlaniNo;
                            AlisIrsaliyeModel.MySthOzet.SthOdemePlaniAdi = item.OdemePlaniAdi;
                            await NavigationService.NavigatePopPupPopAsync();
                            break;
                        case KayitSecimSayfalarEnum.KombineTeklif:
                            SingleSelectOdemePlani = item;
                            TeklifModel.MyTeklifOzet.TeklifOdemePlaniNo = item.OdemePlaniNo;
                            TeklifModel.MyTeklifOzet.TeklifOdemePlaniAdi = item.OdemePlaniAdi;
                            await NavigationService.NavigatePopPupPopAsync();
                            break;
                    }

                });
            }
        }



        // Properties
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


        /// <summary>
        /// Raises a change notification so the view can react to which caller opened the popup.
        /// </summary>
        public Models.Mobil.Base.KayitSecimSayfalarEnum Sayfa
        {
            get { return _sayfa; }
            set
            {
                _sayfa = value;
                RaisePropertyChanged(() => Sayfa);
            }
        }

        public IList<OdemePlani> MyOdemePlaniList
        {
            get
            {
                // Lazily creates an empty collection, so a binding that reads the list before the
                // first load gets an empty list rather than null.
                if (_myOdemePlaniList == null)
                {
                    _myOdemePlaniList = new ObservableCollection<OdemePlani>();
                }
                return _myOdemePlaniList;
            }
            set
            {
                _myOdemePlaniList = value;
                RaisePropertyChanged(() => MyOdemePlaniList);
            }
        }

        /// <summary>
        /// Returns a new empty OdemePlani when nothing is selected yet. Each switch case assigns
        /// the tapped item here before closing.
        /// </summary>
        public OdemePlani SingleSelectOdemePlani
        {
            get
            {
                if (_singleSelectOdemePlani == null)
                {
                    _singleSelectOdemePlani = new OdemePlani();
                }
                return _singleSelectOdemePlani;
            }
            set
            {
                _singleSelectOdemePlani = value;
                RaisePropertyChanged(() => SingleSelectOdemePlani);
            }
        }

        /// <summary>
        /// Caller view models. The popup writes the selected plan directly into the caller's
        /// document objects instead of returning a result.
        /// </summary>
        public AlinanSiparisPageViewModel AlinanSiparisModel
        {
            get { return _alinanSiparisModel; }
            set
            {
                _alinanSiparisModel = value;
                RaisePropertyChanged(() => AlinanSiparisModel);
            }
        }

        public FaturaPageViewModel FaturaModel
        {
            get { return _faturaModel; }
            set
            {
                _faturaModel = value;
                RaisePropertyChanged(() => FaturaModel);
            }
        }

        public AlisFaturaPageViewModel AlisFaturaModel
        {
            get { return _alisFaturaModel; }
            set
            {
                _alisFaturaModel = value;
                RaisePropertyChanged(() => AlisFaturaModel);
            }
        }

        public VerilenSiparisPageViewModel VerilenSiparisModel
        {
            get { return _verilenSiparisModel; }
            set
            {
                _verilenSiparisModel = value;
                RaisePropertyChanged(() => VerilenSiparisModel);
            }
        }

        public KombineTeklifPageViewModel TeklifModel
        {
            get { return _teklifModel; }
            set
            {
                _teklifModel = value;
                RaisePropertyChanged(() => TeklifModel);
            }
        }

        public SevkiyatPageViewModel IrsaliyeModel
        {
            get { return _irsaliyeModel; }
            set
            {
                _irsaliyeModel = value;
                RaisePropertyChanged(() => IrsaliyeModel);
            }
        }

        public MalKabulPageViewModel AlisIrsaliyeModel
        {
            get { return _alisIrsaliyeModel; }
            set
            {
                _alisIrsaliyeModel = value;
                RaisePropertyChanged(() => AlisIrsaliyeModel);
            }
        }

        public OdemeListesiPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new OdemeListesiPopupPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        // Constructor
        public OdemeListesiPopupPageViewModel(IDialogService dialogService, IPlgSettingsService settingsService, IConnectivityService connectivityService, ILocalStorageService localFileService, IDataStoreAsync<OdemePlani> odemeplaniservices)
        {
            _dialogService = dialogService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _localFileService = localFileService;
            _odemeplaniservices = odemeplaniservices;



            // Runs synchronously, so LangView is filled before any data is loaded.
            LoadLanguage();

            // Queues the first load on the main thread, so the constructor returns before data
            // arrives. AramaFiltre is still null then, so the full list is fetched.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await LoadOdemePlani();

            });
        }

        /// <summary>
        /// Tests the navigation data against each caller type in order, and the first match sets
        /// both the model and Sayfa. Null or unrecognised data leaves Sayfa and every caller model
        /// unchanged before the base initialisation runs.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is AlinanSiparisPageViewModel alinanSiparis)
                {
                    AlinanSiparisModel = alinanSiparis;
                    Sayfa = KayitSecimSayfalarEnum.AlinanSiparis;
                }
                else if (navigationData is VerilenSiparisPageViewModel verilenSiparis)
                {
                    VerilenSiparisModel = verilenSiparis;
                    Sayfa = KayitSecimSayfalarEnum.VerilenSiparis;
                }
                else if (navigationData is FaturaPageViewModel fatura)
                {
                    FaturaModel = fatura;
                    Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;
                }
                else if (navigationData is AlisFaturaPageViewModel alisFatura)
                {
                    AlisFaturaModel = alisFatura;
                    Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;
                }
                else if (navigationData is SevkiyatPageViewModel irsaliye)
                {
                    IrsaliyeModel = irsaliye;
                    Sayfa = KayitSecimSayfalarEnum.SatisIrsaliye;
                }
                else if (navigationData is MalKabulPageViewModel alisIrsaliye)
                {
                    AlisIrsaliyeModel = alisIrsaliye;
                    Sayfa = KayitSecimSayfalarEnum.AlisIrsaliye;
                }
                else if (navigationData is KombineTeklifPageViewModel teklif)
                {
                    TeklifModel = teklif;
                    Sayfa = KayitSecimSayfalarEnum.KombineTeklif;
                }
            }

            return base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// Does nothing when the stored "language" key is absent. LangView then stays unset until
        /// its getter creates a default instance.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                // The stored value is a JSON array of MobilLanguage entries. The first entry whose
                // MobilLangPage names this page is taken, and its MobilLangDetail holds this
                // page's texts as JSON.
                MobilLanguage myLanguage = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language")).FirstOrDefault(i => i.MobilLangPage == "OdemeListesiPopupPageLanguage");
                // Falls back to a default language object when no entry matches this page.
                LangView = myLanguage != null ? JsonConvert.DeserializeObject<OdemeListesiPopupPageLanguage>(myLanguage.MobilLangDetail) : new OdemeListesiPopupPageLanguage();
            }
        }


        /// <summary>
        /// Replaces MyOdemePlaniList rather than editing it in place, so the setter's change
        /// notification makes the list view rebind to the new collection.
        /// </summary>
        public async Task LoadOdemePlani()
        {
            // An empty or null filter fetches every plan. Otherwise the code or the name must
            // contain the filter, compared case-insensitively by upper-casing both sides. For
            // example, filter "net" becomes "NET" and matches a plan named "Net 30", because its
            // name becomes "NET 30".
            var odemePlanlari = string.IsNullOrEmpty(AramaFiltre) ? await _odemeplaniservices.GetItemsAsync() : await _odemeplaniservices.GetItemsAsync(i => i.OdemePlaniKodu.ToUpper().Contains(AramaFiltre.ToUpper()) || i.OdemePlaniAdi.ToUpper().Contains(AramaFiltre.ToUpper()));

            // Sorts ascending by OdemePlaniNo, so plans numbered 5, 2, 9 display as 2, 5, 9
            // whatever order the store returns them in.
            MyOdemePlaniList = odemePlanlari.OrderBy(i => i.OdemePlaniNo).ToObservableCollection(); //Linq 
        }
    }
}
