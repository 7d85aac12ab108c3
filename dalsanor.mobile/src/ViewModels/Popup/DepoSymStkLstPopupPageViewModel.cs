/*
 * Drives a stock picker popup for a warehouse count. It searches locally stored stock items by the
 * field pair that AramaTipi selects. On a tap, it either opens batch and lot selection or fills in
 * the count page's current line and opens the add popup. InitializeAsync receives the count page's
 * view model, copies its filter and search type, and runs StokSearchCommand when the filter is not
 * empty. StokSearchCommand and LoadMoreItemsCommand share skip, take and stoklistedoldu to page
 * through the unfiltered code and name list, and the tap path relies on Depoviewmodl having been
 * set by InitializeAsync.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.Views.Popup;
using Newtonsoft.Json;
using Syncfusion.Data.Extensions;
using Syncfusion.ListView.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class DepoSymStkLstPopupPageViewModel : ViewModelBase
    {
        #region Total Properties

        /// <summary>
        /// Last tapped stock item. The whole view model is handed to the next popup as navigation
        /// data, so this value travels with it.
        /// </summary>
        private Stoklar _singleStok;
        private string _aramaFiltre;
        /// <summary>
        /// Filled in the constructor from a JSON file tied to the selected database; otherwise the
        /// getter supplies a default-constructed instance.
        /// </summary>
        private MobilParams _myparams;
        DepoSymStkLstPopupPageLanguage langView;
        DepoSymStkLstPopupPageViewModelLanguage langModel;

        /// <summary>
        /// Backing list for the search result. The getter below creates an empty collection on
        /// first read, so bindings never see null.
        /// </summary>
        private IList<Stoklar> myStokList;
        #endregion

        #region Services Instances

        IDialogService dialogService;
        IPlgSettingsService settingsService;
        IDataStore<Stoklar> stkServices;
        IDataStore<StokBarkodTanimlari> barkodservices;
        ILocalStorageService localFileService;

        #endregion

        #region Total PublicProperties


        /// <summary>
        /// Searches and paging always replace the whole list rather than editing it in place, so
        /// the change notification in this setter is what refreshes the bound list view.
        /// </summary>
        public IList<Stoklar> MyStokList
        {
            get
            {
                if (myStokList == null)
                {
                    myStokList = new ObservableCollection<Stoklar>();
                }
                return myStokList;
            }
            set
            {
                myStokList = value;
                RaisePropertyChanged(() => MyStokList);
            }
        }

        /// <summary>
        /// Chooses which pair of stock fields a search matches. The constructor starts it at
        /// StokKodIsim, and InitializeAsync may replace it with the count page's choice.
        /// </summary>
        private StokAramaTipi _aramaTipi;

        public StokAramaTipi AramaTipi
        {
            get { return _aramaTipi; }
            set
            {
                _aramaTipi = value;
                RaisePropertyChanged(() => AramaTipi);
            }
        }

        /// <summary>
        /// The getter returns a fresh empty Stoklar until an item is tapped, so reads before any
        /// selection get an object instead of null.
        /// </summary>
        public Stoklar SingleStok
        {
            get
            {
                if (_singleStok == null)
                {
                    _singleStok = new Stoklar();
                }
                return _singleStok;
            }
            set
            {
                _singleStok = value;
                RaisePropertyChanged(() => SingleStok);
            }
        }
        public string AramaFiltre
        {
            get
            {
                return _aramaFiltre;
            }
            set
            {
                _aramaFiltre = value;
                RaisePropertyChanged(() => AramaFiltre);
            }
        }

        public DepoSymStkLstPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new DepoSymStkLstPopupPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        public DepoSymStkLstPopupPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new DepoSymStkLstPopupPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }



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
        /// <summary>
        /// View model of the owning count page. The tap handler reads its existing lines and writes
        /// the new line's fields into its SingleDepoSayimHareket.
        /// </summary>
        StokYonetimi.Evrak.DepoSayimPageViewModel depoviewmodl;
        public StokYonetimi.Evrak.DepoSayimPageViewModel Depoviewmodl
        {
            get => depoviewmodl;
            set
            {
                depoviewmodl = value;
                RaisePropertyChanged(() => Depoviewmodl);
            }
        }
        #endregion

        #region Commands 
        /// <summary>
        /// Paging state is reset first, so every new search starts again from the first page and
        /// re-enables LoadMoreItemsCommand after an earlier search reached the end. The short delay
        /// yields once after the busy flags are set and before the query runs.
        /// </summary>
        public ICommand StokSearchCommand => new Command(async o =>
        {
            try
            {
                stoklistedoldu = false;
                skip = 0;
                this.IsEnable = false;
                this.IsBusy = true;
                await Task.Delay(100);
                // Each case upper-cases both sides and does a substring match on the name or the
                // code of its field pair. For example, the filter "vida" matches a name "M6 VIDA".
                // An empty filter loads every item, except for StokKodIsim, which loads only the
                // first page.
                switch (AramaTipi)
                {
                    case StokAramaTipi.StokKodIsim:
                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = stkServices.GetItemsAsync(i => i.StokIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            // First page of the unfiltered list. With take at 1000 this loads rows
                            // 0 to 999 and leaves skip at 1000 for the next LoadMoreItemsCommand
                            // call.
                            MyStokList = stkServices.GetItemsSkipTakeAsync(null, skip, take);
                            skip += take;
                        }
                        this.IsEnable = false;
                        this.IsBusy = true;
                        break;
                    case StokAramaTipi.StokAnaGrupKodIsim:
                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = stkServices.GetItemsAsync(i => i.StokAnaGrupIsim.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokAnaGrupKod.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = stkServices.GetItemsAsync(null);
                        }
                        this.IsEnable = false;
                        this.IsBusy = true;
                        break;
                    case StokAramaTipi.StokAltGrupKodIsim:
                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = stkServices.GetItemsAsync(i => i.StokAltGrupIsim.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokAltGrupKod.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = stkServices.GetItemsAsync(null);
                        }
                        this.IsEnable = false;
                        this.IsBusy = true;
                        break;
                    case StokAramaTipi.StokKategoriKodIsim:
                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = stkServices.GetItemsAsync(i => i.StokKategoriIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKategoriKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = stkServices.GetItemsAsync(null);
                        }
                        this.IsEnable = false;
                        this.IsBusy = true;
                        break;
                    case StokAramaTipi.StokReyonKodIsim:
                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = stkServices.GetItemsAsync(i => i.StokReyonIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokReyonKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = stkServices.GetItemsAsync(null);
                        }
                        this.IsEnable = false;
                        this.IsBusy = true;
                        break;
                    case StokAramaTipi.StokMarkaKodIsim:
                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = stkServices.GetItemsAsync(i => i.StokMarkaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokMarkaKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = stkServices.GetItemsAsync(null);
                        }
                        this.IsEnable = false;
                        this.IsBusy = true;
                        break;
                    case StokAramaTipi.StokBarkod:
                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            // The barcode is matched exactly. The item list is then filtered by
                            // the stock code stored on that barcode row, with a case-insensitive
                            // contains match. An unknown barcode lists nothing.
                            var barkod = barkodservices.GetItemAsync(i => i.Barkod == AramaFiltre);
                            MyStokList = barkod == null ? new ObservableCollection<Stoklar>() : stkServices.GetItemsAsync(i => i.StokKodu.ToUpper().Contains(barkod.BarkodStokKodu.ToUpper()));
                        }
                        else
                        {
                            MyStokList = stkServices.GetItemsAsync(null);
                        }
                        this.IsEnable = false;
                        this.IsBusy = true;
                        break;
                    // Any other search type behaves like the code and name search, but without
                    // paging when the filter is empty.
                    default:
                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = stkServices.GetItemsAsync(i => i.StokIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = stkServices.GetItemsAsync(null);
                        }
                        this.IsEnable = false;
                        this.IsBusy = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are shown as an alert built from the localized texts plus the exception
                // message. The finally block then restores the flags whatever happened.
                await dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + ex.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
            }
            finally
            {
                this.IsEnable = true;
                this.IsBusy = false;
            }
        });


        /// <summary>
        /// The parameter is expected to be the Syncfusion ItemTappedEventArgs of the list view, and
        /// its ItemData is taken as the tapped stock item.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            this.IsEnable = false;
            this.IsBusy = true;

            SingleStok = new Stoklar();
            var e = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;
            SingleStok = e.ItemData as Stoklar;
            // Items with parti or lot tracking go to batch and lot selection. All other items
            // fill in a count line directly.
            if (SingleStok.StokDetayTakip == (int)Models.Enums.StokDetayTakipTipi.PartiTakibi || SingleStok.StokDetayTakip == (int)Models.Enums.StokDetayTakipTipi.LotTakibi)
            {
                await NavigationService.NavigateToPopupAsync<PartiLotListPopupPageViewModel>(this);
            }
            else
            {
                // The new line number is one above the highest existing number, not the count.
                // Lines numbered 0, 1 and 4 give 5, and an empty list gives 0.
                Depoviewmodl.SingleDepoSayimHareket.SayimSatirNo = Depoviewmodl.DepoSayimHarekets.Count == 0 ? 0 : Depoviewmodl.DepoSayimHarekets.Max(i => i.SayimSatirNo) + 1;
                Depoviewmodl.SingleDepoSayimHareket.SayimStokKodu = SingleStok.StokKodu;
                Depoviewmodl.SingleDepoSayimHareket.SayimStokIsmi = SingleStok.StokIsmi;
                Depoviewmodl.SingleDepoSayimHareket.SayimStokUzunIsmi = SingleStok.StokKodu + " " + SingleStok.StokIsmi;
                Depoviewmodl.SingleDepoSayimHareket.SayimStokReyonKodu = SingleStok.StokReyonKodu;
                Depoviewmodl.SingleDepoSayimHareket.SayimStokReyonIsmi = SingleStok.StokReyonIsmi;
                Depoviewmodl.SingleDepoSayimHareket.SayimStokReyonUzunIsmi = SingleStok.StokReyonKodu + " " + SingleStok.StokReyonIsmi;
                // A directly counted item starts with all five quantities at zero, unit pointer 1
                // with the item's first unit name, no barcode or parti code, and lot number 0.
                Depoviewmodl.SingleDepoSayimHareket.SayimMiktar1 = 0;
                Depoviewmodl.SingleDepoSayimHareket.SayimMiktar2 = 0;
                Depoviewmodl.SingleDepoSayimHareket.SayimMiktar3 = 0;
                Depoviewmodl.SingleDepoSayimHareket.SayimMiktar4 = 0;
                Depoviewmodl.SingleDepoSayimHareket.SayimMiktar5 = 0;
                Depoviewmodl.SingleDepoSayimHareket.SayimBirimPntr = 1;
                Depoviewmodl.SingleDepoSayimHareket.SayimBrimAdi = SingleStok.StokBirim1Ad;
                Depoviewmodl.SingleDepoSayimHareket.SayimBarkodKodu = "";
                Depoviewmodl.SingleDepoSayimHareket.SayimPartiKodu = "";
                Depoviewmodl.SingleDepoSayimHareket.SayimLotNo = 0;
                await NavigationService.NavigateToPopupAsync<DepoSymStkEklePopupPageViewModel>(this);
            }
            
            // The flags are restored once the navigation call has returned.
            this.IsEnable = true;
            this.IsBusy = false;
        });

        /// <summary>
        /// Closes this popup and returns to the page below it.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async () =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        /// <summary>
        /// The command parameter is the SfListView, which is used only to show its own busy
        /// indicator while the next page loads.
        /// </summary>
        public ICommand LoadMoreItemsCommand =>
       new Command(async (object obj) =>
       {
           // Once an empty page has been seen, further scroll requests do nothing until a new
           // search resets the flag.
           if (stoklistedoldu)
           {
               return;
           }
           // Paging applies only to a code and name search with an empty filter that has already
           // loaded a first page. Every other search already holds its full result.
           if (AramaTipi != StokAramaTipi.StokKodIsim || !string.IsNullOrEmpty(AramaFiltre) || myStokList.Count == 0)
           {
               return;
           }
           this.IsEnable = false;
           var listview = obj as SfListView;
           listview.IsBusy = true;
           await Task.Delay(100);
           // Continuing the example, this fetches rows 1000 to 1999, and skip becomes 2000 below.
           var nextPage = stkServices.GetItemsSkipTakeAsync(null, skip, take);
           if (nextPage == null || nextPage.Count == 0)
           {
               listview.IsBusy = false;
               this.IsEnable = true;
               // A null or empty page marks the end of the list without changing skip or the
               // current items.
               stoklistedoldu = true;
               return;
           }
           skip += take;
           // The current items are copied, the new page is appended, and the result is assigned as
           // a new collection, so the setter raises its change notification.
           var combinedList = MyStokList.ToList();
           combinedList.AddRange(nextPage);
           MyStokList = combinedList.ToObservableCollection();
           if (nextPage.Count > 0)
           {
               Device.BeginInvokeOnMainThread(() =>
               {
               });
           }
           listview.IsBusy = false;
           this.IsEnable = true;
       });
        #endregion

        #region Total RegionMethods
        /// <summary>
        /// Page size used by the first unfiltered code and name search and by every later page.
        /// </summary>
        int take = 1000;
        /// <summary>
        /// All data access goes through the injected stores and services. Only the settings and
        /// local storage services are used here, to load the parameter file and the language texts.
        /// </summary>
        public DepoSymStkLstPopupPageViewModel(IDialogService _dialogService,
            IDataStore<Stoklar> _stkServices,
            IDataStore<StokBarkodTanimlari> _barkodservices,
            IPlgSettingsService _settingsService,
            ILocalStorageService _localFileService)
        {
            stkServices = _stkServices;
            barkodservices = _barkodservices;
            dialogService = _dialogService;
            settingsService = _settingsService;
            localFileService = _localFileService;
            // Starting with an empty filter and the code and name search type means the first
            // plain search loads a single page.
            AramaFiltre = string.Empty;
            LoadLanguage();

            AramaTipi = StokAramaTipi.StokKodIsim;

            // The selected database key is read from settings and used to build the name of the
            // "param" file. Myparams is replaced only when that file has text, so a missing or
            // empty file keeps the default object.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var db = settingsService.GetValueOrDefault("selectedDB", null);
                string json = await localFileService.ReadFileAsString("MikroDB_V16_" + db, "param");
                if (!string.IsNullOrEmpty(json))
                {
                    Myparams = JsonConvert.DeserializeObject<MobilParams>(json);
                }
            });


        }
        /// <summary>
        /// The language texts are stored in settings as a JSON list of per-page entries. Entries
        /// are picked by page name, and a missing entry falls back to a default-constructed
        /// language object. When the "language" key is absent, both fields stay null and the
        /// getters create the defaults.
        /// </summary>
        void LoadLanguage()
        {
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                ObservableCollection<MobilLanguage> languages = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));

                var pageLang = languages.FirstOrDefault(i => i.MobilLangPage == "DepoSymStkLstPopupPageLanguage");
                var pageModelLang = languages.FirstOrDefault(i => i.MobilLangPage == "DepoSymStkLstPopupPageViewModelLanguage");
                LangView = pageLang == null ? new DepoSymStkLstPopupPageLanguage() : JsonConvert.DeserializeObject<DepoSymStkLstPopupPageLanguage>(pageLang.MobilLangDetail);
                LangModel = pageModelLang == null ? new DepoSymStkLstPopupPageViewModelLanguage() : JsonConvert.DeserializeObject<DepoSymStkLstPopupPageViewModelLanguage>(pageModelLang.MobilLangDetail);
            }
        }
        /// <summary>
        /// Set true when a page comes back null or empty, and cleared by each new search.
        /// </summary>
        bool stoklistedoldu = false;
        /// <summary>
        /// Offset of the next page to fetch. A search without paging resets it to 0 and leaves it
        /// there.
        /// </summary>
        int skip = 0;

        /// <summary>
        /// Only a count page view model is acted on, and any other navigation data is ignored. The
        /// search filter and type are copied from that page, so the popup opens with the search the
        /// user typed there.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            this.IsEnable = false;
            this.IsBusy = true;
            if (navigationData != null)
            {
                if (navigationData is StokYonetimi.Evrak.DepoSayimPageViewModel)
                {
                    var depoSayimModel = navigationData as StokYonetimi.Evrak.DepoSayimPageViewModel;
                    if (depoSayimModel != null)
                    {
                        Depoviewmodl = depoSayimModel;
                        AramaFiltre = Depoviewmodl.AramaFiltre;
                        AramaTipi = Depoviewmodl.StokAramaTipi;
                        if (!string.IsNullOrEmpty(AramaFiltre))
                        {
                            // Execute starts the async command without waiting for it, so this
                            // method goes on and resets the busy flags while the search may still
                            // be running.
                            StokSearchCommand.Execute(null);
                        }
                    }
                }
            }
            // These reset the flags set at the start of this method, whether or not a search was
            // started.
            IsBusy = false;
            IsEnable = true;
            return base.InitializeAsync(navigationData);
        }
        #endregion
    }
}
