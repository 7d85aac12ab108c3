/*
 * Drives a shop page that shows stock items from a local store, refreshed from a server when the
 * page is built. The constructor loads localized texts and then queues LoadStoklarServices on the
 * main thread. That method pages the server in blocks of 1000, rewrites the local table, and fills
 * the image slides, the first visible items and a brand group list headed by a synthetic
 * all-stocks entry. After that, the commands read only the local store: picking a group, scrolling
 * for more items, or searching by name. Skip, Take, SelectedGrupBase, Filter and Stoklistedoldu
 * are the shared paging state that decides whether load-more appends anything.
 */
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Navigation;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.Services.SQLiteServices.Repository;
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
using dalsanor.architecture.Base;
using Plugin.Settings;
using dalsanor.language.Mobile;
using Newtonsoft.Json.Linq;
using dalsanor.architecture.Services.Settings;

namespace dalsanor.mobile.ViewModels.Magaza
{
    public class ShopMainPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Local stock store that every command reads from; the sync loop empties it and refills
        /// it.
        /// </summary>
        private readonly IDataStoreStokMagazaAsync<MagazaStoklar> _magazaStokServices;
        private readonly IDialogService _dialogService;
        private readonly IPlgSettingsService _settingsService;
        private readonly IConnectivityService _connectivityService;
        /// <summary>
        /// Answers the paged stock requests made by LoadStoklarServices.
        /// </summary>
        private readonly IMikro_XVI_MagazaServices _magazaservicesapi;


        /// <summary>
        /// Backing list for the shown stocks; it stays null until the getter first creates an empty
        /// collection.
        /// </summary>
        IList<MagazaStoklar> _myMagazaStokList = null;
        
        /// <summary>
        /// Toggles the drawer passed in as the command parameter; a null parameter does nothing.
        /// </summary>
        public ICommand MenuCommand => new Command(async (o) =>
        {
            if (o != null)
            {
                var drawer = o as DrawerPage;
                drawer.IsDrawerOpened = !drawer.IsDrawerOpened;
            }
        });


        /// <summary>
        /// Items added to the collection notify the view by themselves, while assigning a new
        /// collection raises the property change so the view rebinds. Paging and search replace the
        /// whole list, whereas the sync loop and group selection add items into it.
        /// </summary>
        public IList<MagazaStoklar> MyMagazaStokList
        {
            get
            {
                if (_myMagazaStokList == null)
                {
                    _myMagazaStokList = new ObservableCollection<MagazaStoklar>();
                }
                return _myMagazaStokList;
            }
            set
            {
                _myMagazaStokList = value;
                RaisePropertyChanged(() => MyMagazaStokList);
            }
        }

        /// <summary>
        /// Handles a tapped group from the list view. The synthetic ALLS-001 entry restarts paged
        /// browsing: Skip goes to 0, the end flag clears, the first Take items load, Skip becomes
        /// 100, and clearing SelectedGrupBase lets load-more run again. Any other group loads all
        /// of that brand's items at once and is stored in SelectedGrupBase, which blocks load-more
        /// and narrows searches to that brand.
        /// </summary>
        public ICommand LstGrpSelectedItemCommand => new Command(async (o) =>
        {
            IsBusy = true;
            IsEnable = false;
            // The list is cleared before the query, so a tap that yields no items leaves it empty.
            MyMagazaStokList = new ObservableCollection<MagazaStoklar>();
            if (o != null)
            {
                var tapArgs = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;
                if (tapArgs != null)
                {
                    var grp = tapArgs.ItemData as StokGruplariBase;
                    if (grp != null)
                    {
                        List<MagazaStoklar> list = new List<MagazaStoklar>();
                        if (grp.GrupKodu == "ALLS-001")
                        {
                            Skip = 0;
                            Stoklistedoldu = false;
                            list = await _magazaStokServices.GetItemsSkipTakeAsync(null, Skip, Take);
                            Skip += Take;
                            SelectedGrupBase = null;
                        }
                        else
                        {
                            list = await _magazaStokServices.GetItemsAsync(i => i.StokMarkaKodu == grp.GrupKodu);
                            SelectedGrupBase = grp;
                        }

                        if (list != null && list.Count > 0)
                        {
                            foreach (var item in list)
                            {
                                MyMagazaStokList.Add(item);
                            }
                        }
                        
                    }
                }
            }
            IsBusy = false;
            IsEnable = true;
        });

        /// <summary>
        /// Page size for local paging; the server sync uses its own block size of 1000.
        /// </summary>
        private int _take = 100;
        public IList<string> MyImageSlides
        {
            get
            {
                if (_myImageSlides == null)
                {
                    _myImageSlides = new ObservableCollection<string>();
                }
                return _myImageSlides;
            }
            set
            {
                _myImageSlides = value;
                RaisePropertyChanged(() => MyImageSlides);
            }
        }

        /// <summary>
        /// Infinite-scroll handler that receives the SfListView. It returns at once when the end
        /// was already reached, a filter or group is active, or nothing is shown yet. Example:
        /// after the first sync Skip is 101, so the next call reads items from offset 101 with Take
        /// 100 and leaves Skip at 201.
        /// </summary>
        public ICommand LoadMoreItemsCommand => new Command(async (obj) =>
        {
            if (Stoklistedoldu)
            {
                return;
            }
            if (!string.IsNullOrEmpty(Filter) || SelectedGrupBase!=null || MyMagazaStokList.Count==0)
            {
                return;
            }

            IsEnable = false;            
            var listview = obj as SfListView;
            listview.IsBusy = true;
            await Task.Delay(100);            

            var stoklar = await _magazaStokServices.GetItemsSkipTakeAsync(null, Skip,Take);
            // A null or empty page marks the list as complete, so later scroll events stop
            // querying until something clears Stoklistedoldu.
            if (stoklar==null || stoklar.Count==0)
            {
                listview.IsBusy = false;
                IsEnable = true;
                Stoklistedoldu = true;
                return;
            }
            
            Skip += Take;
        
            // The current items are copied and the new page is appended, then the whole collection
            // is replaced, which raises a single property change.
            var combined = MyMagazaStokList.ToList();
            combined.AddRange(stoklar);
            MyMagazaStokList = combined.ToObservableCollection();

            listview.IsBusy = false;
            IsEnable = true;            
        });

        /// <summary>
        /// Runs a name search on completed text, given the TextEdit. Both sides are upper-cased so
        /// the match ignores case, and a selected brand narrows it further. The results replace the
        /// list in one step without touching Skip. Blank text instead restores the unfiltered view
        /// through LoadStoklarLocalDataSearch.
        /// </summary>
        public ICommand TxtSearchCompletedCommand => new Command(async (o) =>
        {
            if (o != null)
            {
                var txt = o as TextEdit;
                if (txt != null)
                {
                    if (!string.IsNullOrWhiteSpace(txt.Text))
                    {                        
                        List<MagazaStoklar> matches = new List<MagazaStoklar>();
                        if (SelectedGrupBase!=null)
                        {
                            matches = await _magazaStokServices.GetItemsAsync(i => i.StokMarkaKodu == SelectedGrupBase.GrupKodu && i.StokIsmi.ToUpper().Contains(txt.Text.ToUpper()));
                        } else
                        {
                            matches = await _magazaStokServices.GetItemsAsync(i =>  i.StokIsmi.ToUpper().Contains(txt.Text.ToUpper()));
                        }
                        MyMagazaStokList = new ObservableCollection<MagazaStoklar>(matches.ToObservableCollection());
                    }
                    else
                    {
                        await LoadStoklarLocalDataSearch();
                    }
                }
            }
        });

        /// <summary>
        /// Runs the search command with the same parameter, so it behaves exactly like a completed
        /// search.
        /// </summary>
        public ICommand GoStokListCommand => new Command(async (o) => {

            TxtSearchCompletedCommand.Execute(o);

        });

        /// <summary>
        /// Brand groups for the group list; LoadStoklarServices and LoadStoklarLocalData build it
        /// with a leading ALLS-001 entry.
        /// </summary>
        public IList<StokGruplariBase> MyStokGrups { 
            get
            {
                if (_myStokGrups == null)
                {
                    _myStokGrups = new ObservableCollection<StokGruplariBase>();
                }
                return _myStokGrups;
            }
            set
            {
                _myStokGrups = value;
                RaisePropertyChanged(() => MyStokGrups);
            }
        }

        /// <summary>
        /// Offset of the next local page. During the sync loop it also counts the first visible
        /// items, up to 101.
        /// </summary>
        public int Skip
        {
            get => _skip;
            set
            {
                _skip = value;
                RaisePropertyChanged(() => Skip);
            }
        }
        public int Take
        {
            get => _take;
            set
            {
                _take = value;
                RaisePropertyChanged(() => Take);
            }
        }     

        /// <summary>
        /// Read by load-more, which appends nothing while Filter holds text.
        /// </summary>
        public string Filter { get => _filter; set { _filter = value; RaisePropertyChanged(() => Filter); } }

        /// <summary>
        /// Set when a local page comes back empty; the all-stocks group and both local reload
        /// methods clear it.
        /// </summary>
        public bool Stoklistedoldu { get => _stoklistedoldu; set { _stoklistedoldu = value; RaisePropertyChanged(() => Stoklistedoldu); } }

        /// <summary>
        /// Language texts load first because the StokGroupType entry, the loading message and the
        /// alerts all read LangModel. The sync is queued to run on the main thread, so the
        /// constructor does not wait for any network call.
        /// </summary>
        public ShopMainPageViewModel(
            IDataStoreStokMagazaAsync<MagazaStoklar> magazaStokServices,
            IDialogService dialogService,
            IPlgSettingsService settingsService,
            IConnectivityService connectivityService,
            IMikro_XVI_MagazaServices magazaservicesapi)
        {
            _magazaStokServices = magazaStokServices;
            _dialogService = dialogService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _magazaservicesapi = magazaservicesapi;

            LoadLanguage();

            StokGroupType = new ObservableCollection<string>();
            StokGroupType.Add(LangModel.StokGroupMarka);


            Device.BeginInvokeOnMainThread(async () => {
                await LoadStoklarServices();
            }
            );
        }

        /// <summary>
        /// Runs a full refresh from the server. It first checks the server host and port with a
        /// 1000 ms timeout and shows the no-internet alert if the server cannot be reached. Any
        /// exception hides the loading dialog, re-enables the page and shows the exception message.
        /// </summary>
        private async Task LoadStoklarServices()
        {
            try
            {
                var connReach = await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000);
                if (!connReach)
                {
                    //hata
                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage,
                                   LangModel.MsgInternetYokTitle,
                                   LangModel.MsgInternetYokBtn);
                    return;
                }

                // The block also needs the device to report a connection; without one, the method
                // ends silently and leaves the lists unchanged.
                if (_connectivityService.IsConnected & connReach)
                {
                    // The stored database selection is appended to a fixed prefix to name the
                    // database that the service reads.
                    var db = _settingsService.GetValueOrDefault("selectedDB", null, null);
                    db = "MikroDB_V16_" + db;
                    int skipapi = 0;
                    int takeapi = 1000;

                    DialogService.ShowLoading(LangModel.LoadingMesaj);

                    IsEnable = false;                    
                    // All three lists are cleared before the first request, so a sync that fails
                    // leaves the page empty even when the local table is kept.
                    MyMagazaStokList = new ObservableCollection<MagazaStoklar>();
                    MyImageSlides = new ObservableCollection<string>();
                    MyStokGrups = new ObservableCollection<StokGruplariBase>();

                    // The local table is emptied once the service has answered the first page. If
                    // that request fails, the local copy is kept; if a later page fails, it stays
                    // only partly filled.

                    while (true)
                    {
                        // Pages of 1000 are fetched until a response is not Success or carries no
                        // data. Example: with 2500 items, the requests use offsets 0, 1000 and
                        // 2000, and the loop ends when the page at 3000 comes back empty.
                        var sresponse = await _magazaservicesapi.GetMagazaStoklar(PriorityType.Background, db, skipapi, takeapi);
                        if (skipapi == 0 && sresponse.Data != null && sresponse.Message == "Success")
                        {
                            await _magazaStokServices.TruncateTableAsync();
                        }
                        skipapi += takeapi;
                        if (sresponse.Data != null && sresponse.Data.Count > 0 && sresponse.Message == "Success")
                        {
                            foreach (var item in sresponse.Data)
                            {
                                await _magazaStokServices.AddItemAsync(item);
                                // Items flagged IMG also add their image URL to the slide list.
                                if (item.StokSlide == "IMG")
                                {
                                    MyImageSlides.Add(item.StokResimUrl);
                                }
                                // Skip counts the items shown so far. Items are added while Skip
                                // is at most 100, so 101 items appear (Skip 0 through 100) and
                                // Skip ends at 101, which is the offset load-more starts from.
                                if (Skip <= 100)
                                {
                                    MyMagazaStokList.Add(item);
                                    // The list is replaced with a new collection after each added
                                    // item, so a property change is raised for every item.
                                    MyMagazaStokList = MyMagazaStokList.ToObservableCollection();
                                    Skip += 1;
                                }
                            }
                        }
                        else break;
                    }

                    // Groups are read back from the local store after the sync, not taken from the
                    // server response.
                    var grpres = await _magazaStokServices.GetStokGruplariBase();

                    if (grpres != null && grpres.Count > 0)
                    {
                        var grlist = new List<StokGruplariBase>();
                        // The synthetic first entry uses code ALLS-001, which the group tap
                        // handler treats as all stocks. When the store has no groups, this entry
                        // is not added either.
                        grlist.Add(new StokGruplariBase() { GrupName = "Marka", GrupKodu = "ALLS-001", GrupAdi = LangModel.StokGroupTumStoklar });
                        foreach (var item in grpres)
                        {
                            grlist.Add(item);
                        }
                        MyStokGrups = grlist.ToObservableCollection();
                    }
                    else
                    {
                        MyStokGrups = new ObservableCollection<StokGruplariBase>();
                    }
                                       
                    DialogService.HideLoading();
                    IsEnable = true;
                }
            }
            catch (Exception e)
            {
                DialogService.HideLoading();
                IsEnable = true;
                await _dialogService.ShowAlertAsync(e.Message, "Error", "OK");
            }
        }

        bool _stoklistedoldu = false;

        private int _skip;
        private IList<string> _myImageSlides;
        private IList<StokGruplariBase> _myStokGrups;
        private IList<string> _stokGroupType;
        private int _pickerSelectedIndex;
        private string _filter;
        private StokGruplariBase _selectedGrupBase;

        public StokGruplariBase SelectedGrupBase { get => _selectedGrupBase; set { _selectedGrupBase = value; RaisePropertyChanged(() => SelectedGrupBase); } }

        /// <summary>
        /// Defaults to a single "Marka" entry if it is read before the constructor sets the
        /// localized brand label.
        /// </summary>
        public IList<string> StokGroupType { 
            get
            {
                if(_stokGroupType == null)
                {
                    _stokGroupType = new ObservableCollection<string> { "Marka" };
                }
                return _stokGroupType;
            }
            set
            {
                _stokGroupType = value;
                RaisePropertyChanged(() => StokGroupType);
                
            }
        }

        public int PickerSelectedIndex { get => _pickerSelectedIndex; set { _pickerSelectedIndex = value; RaisePropertyChanged(() => PickerSelectedIndex); } }

        /// <summary>
        /// Restores the unfiltered view after a blank search. Paging restarts: with no group the
        /// first Take items load and Skip becomes 100, and with a group all of its items load and
        /// Skip stays 0. When the query returns nothing, the current list is left as it is. Returns
        /// false only after showing an exception alert.
        /// </summary>
        private async Task<bool> LoadStoklarLocalDataSearch()
        {
            try
            {
                IsBusy = true;
                IsEnable = false;
                Skip = 0;
                Stoklistedoldu = false;
                List<MagazaStoklar> stokres;
                if (SelectedGrupBase == null)
                {
                    stokres = await _magazaStokServices.GetItemsSkipTakeAsync(null, Skip, Take);
                }
                else
                {
                    stokres = await _magazaStokServices.GetItemsAsync(i => i.StokMarkaKodu == SelectedGrupBase.GrupKodu);
                }
                // A group view holds all of its items at once, so Skip is reset to 0; load-more is
                // blocked for groups anyway.
                Skip = SelectedGrupBase != null ? 0 : Skip + Take;
                if (stokres != null && stokres.Count > 0)
                {
                    MyMagazaStokList = new ObservableCollection<MagazaStoklar>(stokres.ToObservableCollection());
                    IsBusy = false;
                    IsEnable = true;
                    return true;
                }                
                IsBusy = false;
                IsEnable = true;
                return true;
            }
            catch (Exception e)
            {
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(e.Message, "Error", "OK");
                return false;
            }
        }

        /// <summary>
        /// Reloads from the local store without the network. Unlike the search variant, it first
        /// clears the list and slides, and the groups too when no group is selected, so an empty
        /// result leaves them empty. On a non-empty result it rebuilds the slides from every IMG
        /// item and, with no group selected, rebuilds the group list with its ALLS-001 entry.
        /// </summary>
        private async Task<bool> LoadStoklarLocalData()
        {            
            try
            {
                Skip = 0;
                Stoklistedoldu = false;
                List<MagazaStoklar> stokres;
                if (SelectedGrupBase == null)
                {
                    stokres = await _magazaStokServices.GetItemsSkipTakeAsync(null, Skip, Take);
                }
                else
                {
                    stokres = await _magazaStokServices.GetItemsAsync(i => i.StokMarkaKodu == SelectedGrupBase.GrupKodu);
                }
                Skip = SelectedGrupBase != null ? 0 : Skip + Take;


                MyMagazaStokList = new ObservableCollection<MagazaStoklar>();
                MyImageSlides = new ObservableCollection<string>();
                if (SelectedGrupBase==null)
                {
                    MyStokGrups = new ObservableCollection<StokGruplariBase>();
                }
                
                if (stokres != null && stokres.Count > 0)
                {
                    // Slides come from all IMG items in the store, not only from the loaded page.
                    var slkstok = await _magazaStokServices.GetItemsAsync(i => i.StokSlide == "IMG");
                    foreach (var item in slkstok)
                    {
                        MyImageSlides.Add(item.StokResimUrl);
                    }
                    foreach (var item in stokres)
                    {
                        MyMagazaStokList.Add(item);
                    }

                    if (SelectedGrupBase == null)
                    {
                        var grpres = await _magazaStokServices.GetStokGruplariBase();
                        if (grpres != null && grpres.Count > 0)
                        {
                            var grlist = new List<StokGruplariBase>();
                            grlist.Add(new StokGruplariBase() { GrupName = "Marka", GrupKodu = "ALLS-001", GrupAdi = LangModel.StokGroupTumStoklar });
                            foreach (var item in grpres)
                            {
                                grlist.Add(item);
                            }
                            MyStokGrups = grlist.ToObservableCollection();
                        }
                        else
                        {
                            MyStokGrups = new ObservableCollection<StokGruplariBase>();
                        }
                    }
                    
                    IsBusy = false;
                    IsEnable = true;
                    return true;
                }
                IsBusy = false;
                IsEnable = true;
                return true;
            }
            catch (Exception e)
            {
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(e.Message, "Error", "OK");
                return false;
            }

        }

        /// <summary>
        /// Page texts; a new default instance is used until LoadLanguage supplies a stored one.
        /// </summary>
        MagazaPageLanguage langView;
        public MagazaPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new MagazaPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        /// <summary>
        /// Texts the view model uses for alerts, the loading message and group labels; a default
        /// instance is used until LoadLanguage replaces it.
        /// </summary>
        MagazaPageViewModelLanguage langModel;
        public MagazaPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new MagazaPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        /// <summary>
        /// Reads texts only when a "language" setting exists; otherwise the lazy defaults above
        /// stay in use. The stored JSON is a list of entries keyed by page name, and each entry's
        /// detail string is itself JSON for one language class. A missing entry falls back to a new
        /// default instance.
        /// </summary>
        void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langJson = _settingsService.GetValueOrDefault("language", null, null);
                var lang = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<MobilLanguage>>(langJson);
                var pageLang = lang.FirstOrDefault(i => i.MobilLangPage == "MagazaPageLanguage");
                var modelLang = lang.FirstOrDefault(i => i.MobilLangPage == "MagazaPageViewModelLanguage");

                LangView = pageLang != null ? JsonConvert.DeserializeObject<MagazaPageLanguage>(pageLang.MobilLangDetail) : new MagazaPageLanguage();
                LangModel = modelLang != null ? JsonConvert.DeserializeObject<MagazaPageViewModelLanguage>(modelLang.MobilLangDetail) : new MagazaPageViewModelLanguage();
            }
        }

    }
}
