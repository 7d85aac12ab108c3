/*
 * Drives a stock list report page over a local store of stock records. A search command filters
 * the records by a text against a pair of fields chosen by the search type. When the search type
 * is stock code/name and the filter is empty, records are loaded in pages: the search command
 * resets the shared paging state (`skip`, `take`, `stoklistedoldu`) and the load-more command
 * advances it. Construction loads localized page texts, reads parameters from a JSON file named
 * after the selected database setting, runs an initial search and subscribes to speech-to-text
 * messages. A recognized phrase becomes the filter and reruns the search. Tapping a stock with
 * batch or lot tracking offers to open a popup for that stock.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.language.Mobile;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.ListView.XForms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.language;
using Plugin.Settings.Abstractions;
using dalsanor.architecture.Services.Settings;
using System.Collections.ObjectModel;
using Xamarin.Forms.Shapes;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Rapor
{
    public class RprStokListPageViewModel : ViewModelBase
    {
        string _aramaFiltre;
        MobilParams _myparams;
        IList<Stoklar> myStokList;
        RprStokListPageLanguage langView;
        RprStokListPageViewModelLanguage langModel;
        bool isSpeech;

        ISpeechToText _speechRecongnitionInstance;
        readonly IDialogService dialogService;
        readonly IDataStoreAsync<Stoklar> stkServices;
        readonly IDataStoreAsync<StokBarkodTanimlari> barkodservices;
        readonly IPlgSettingsService settingsService;
        readonly ILocalStorageService localFileService;
        StokAramaTipi _aramaTipi;

        /// <summary>
        /// The getter creates an empty ObservableCollection on first read, so bindings and `Count`
        /// do not see null before the first search. The setter replaces the whole collection and
        /// raises a change for the property, so the list view rebinds to the new instance.
        /// </summary>
        public IList<Stoklar> MyStokList
        {
            get { if (myStokList == null) { myStokList = new ObservableCollection<Stoklar>(); } return myStokList; }
            set { myStokList = value; RaisePropertyChanged(() => MyStokList); }
        }

        public string AramaFiltre { get => _aramaFiltre; set { _aramaFiltre = value; RaisePropertyChanged(() => AramaFiltre); } }
        /// <summary>
        /// Lazily created with defaults; the constructor's main-thread callback replaces it once
        /// the parameter file has been read.
        /// </summary>
        public MobilParams Myparams { get { if (_myparams == null) { _myparams = new MobilParams(); } return _myparams; } set { _myparams = value; RaisePropertyChanged(() => Myparams); } }
        public RprStokListPageLanguage LangView { get { if (langView == null) { langView = new RprStokListPageLanguage(); } return langView; } set { langView = value; RaisePropertyChanged(() => LangView); } }
        public RprStokListPageViewModelLanguage LangModel { get { if (langModel == null) { langModel = new RprStokListPageViewModelLanguage(); } return langModel; } set { langModel = value; RaisePropertyChanged(() => LangModel); } }
        public StokAramaTipi AramaTipi { get => _aramaTipi; set { _aramaTipi = value; RaisePropertyChanged(() => AramaTipi); } }
        public bool IsSpeech { get => isSpeech; set { isSpeech = value; RaisePropertyChanged(() => IsSpeech); } }
        /// <summary>
        /// `take` is the page size. `skip` is the offset of the next page to fetch.
        /// `stoklistedoldu` becomes true when a page fetch returns nothing, which stops load-more
        /// until a new search resets it. Example: after the initial search, skip is 1000; the first
        /// load-more fetches records 1000–1999 and leaves skip at 2000.
        /// </summary>
        int take = 1000;
        bool stoklistedoldu = false;
        int skip = 0;

        /// <summary>
        /// Each read of this property builds a new Command. Any exception from starting recognition
        /// is swallowed, including one from a null service instance if the dependency lookup in
        /// Subscribe failed. On iOS, IsSpeech is cleared right after starting; it is set back by
        /// the "Final" message or at the end of result handling.
        /// </summary>
        public ICommand MenuSpeach
        {
            get
            {
                return new Command(async o =>
                {
                    try
                    {
                        _speechRecongnitionInstance.StartSpeechToText();
                    }
                    catch (Exception)
                    {

                    }
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        IsSpeech = false;
                    }
                });
            }
        }
        public RprStokListPageViewModel(IDialogService _dialogService, IDataStoreAsync<Stoklar> _stkServices, IDataStoreAsync<StokBarkodTanimlari> _barkodservices,IPlgSettingsService _settingsService, ILocalStorageService _localFileService)
        {
            stkServices = _stkServices;
            barkodservices = _barkodservices;
            dialogService = _dialogService;
            settingsService = _settingsService;
            localFileService = _localFileService;
            // Not awaited. The language objects are assigned before LoadLanguage's first await,
            // but the stock count is appended to the title only after that count query completes.
            LoadLanguage();
            AramaFiltre = string.Empty;
            AramaTipi = StokAramaTipi.StokKodIsim;
            IsSpeech = true;
            // Posted to the main thread, so it runs after the constructor returns, and Myparams
            // holds defaults until then. If the selected database setting or the file contents are
            // blank, Myparams keeps its defaults.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var selectedDB = settingsService.GetValueOrDefault("selectedDB", "", null);
                if (!string.IsNullOrWhiteSpace(selectedDB))
                {
                    // The file name is the fixed prefix followed by the selected database value,
                    // read from the "param" location.
                    var paramsJson = await localFileService.ReadFileAsString($"MikroDB_V16_{selectedDB}", "param");
                    if (!string.IsNullOrWhiteSpace(paramsJson))
                    {
                        Myparams = JsonConvert.DeserializeObject<MobilParams>(paramsJson);
                    }
                }

            });
            // The filter is empty and the type is StokKodIsim at this point, so this loads the
            // first page of `take` records and advances `skip`.
            StokSearchCommand.Execute(this);
            Subscribe();
        }

        /// <summary>
        /// If the dependency lookup throws, the exception is swallowed and the speech field keeps
        /// its previous value, which is null on the first call.
        /// </summary>
        void Subscribe()
        {
            try
            {
                _speechRecongnitionInstance = DependencyService.Get<ISpeechToText>();
            }
            catch (Exception ex)
            {

            }

            // "STT" results from both sender types go to the same handler. The parameterless
            // "Final" message only re-enables the speech state.
            MessagingCenter.Subscribe<ISpeechToText, string>(this, "STT", (sender, args) => { SpeechToTextFinalResultRecieved(args); });
            MessagingCenter.Subscribe<ISpeechToText>(this, "Final", (sender) =>
            {
                IsSpeech = true;
            });
            MessagingCenter.Subscribe<IMessageSender, string>(this, "STT", (sender, args) => { SpeechToTextFinalResultRecieved(args); });
        }

        /// <summary>
        /// Called on iOS before recognition is stopped and the handler waits; Subscribe registers
        /// the handlers again afterwards.
        /// </summary>
        void UnSubscribe()
        {
            MessagingCenter.Unsubscribe<ISpeechToText, string>(this, "STT");
            MessagingCenter.Unsubscribe<ISpeechToText, string>(this, "Final");
            MessagingCenter.Unsubscribe<IMessageSender, string>(this, "STT");
        }

        /// <summary>
        /// async void, so callers cannot await it. IsSpeech stays false while the phrase is
        /// handled. On iOS, listening is suspended for the stop-and-wait window.
        /// </summary>
        async void SpeechToTextFinalResultRecieved(string args)
        {
            IsSpeech = false;
            if (Device.RuntimePlatform == Device.iOS)
            {
                UnSubscribe();
                _speechRecongnitionInstance.StopSpeechToText();
                await Task.Delay(2000);
            }
            // Upper-cased with the current culture. Example: "vida" becomes "VIDA" before the
            // search runs.
            AramaFiltre = args.ToUpper();
            // ICommand.Execute returns void, so the search continues on its own. The lines below
            // can run before its results arrive.
            StokSearchCommand.Execute(null);
            if (Device.RuntimePlatform == Device.iOS)
            {
                Subscribe();
            }
            IsSpeech = true;
        }
        /// <summary>
        /// Each type searches a name field and a code field for the filter text as a substring.
        /// Upper-casing both sides makes the match case-insensitive. With an empty filter, only
        /// StokKodIsim pages through the records; every other type loads all records at once. The
        /// finally block restores IsEnable and IsBusy however the switch ends. An exception leaves
        /// MyStokList as it was.
        /// </summary>
        public ICommand StokSearchCommand
        {
            get
            {
                return new Command(async o =>
                {
                    try
                    {
                        // Resetting the paging state first lets load-more start again from the
                        // page after this search's first page.
                        stoklistedoldu = false;
                        skip = 0;
                        IsEnable = false;
                        IsBusy = true;
                        await Task.Delay(100);
                        switch (AramaTipi)
                        {
                            case StokAramaTipi.StokKodIsim:
                                if (!string.IsNullOrWhiteSpace(AramaFiltre))
                                {
                                    // Example: the filter "vida" matches a stock named "Vida M8",
                                    // because "VIDA M8" contains "VIDA". A stock whose code
                                    // contains the text also matches.
                                    MyStokList = await stkServices.GetItemsAsync(i => i.StokIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKodu.ToUpper().Contains(AramaFiltre.ToUpper()));

                                }
                                else
                                {
                                    // Example: with skip 0 and take 1000, this returns the first
                                    // 1000 records and skip becomes 1000.
                                    var res = await stkServices.GetItemsSkipTakeAsync(null, skip, take);
                                    skip = skip + take;
                                    MyStokList = res;
                                }
                                IsEnable = false;
                                IsBusy = true;
                                break;
                            case StokAramaTipi.StokAnaGrupKodIsim:
                                if (!string.IsNullOrWhiteSpace(AramaFiltre))
                                {
                                    MyStokList = await stkServices.GetItemsAsync(i => i.StokAnaGrupIsim.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokAnaGrupKod.ToUpper().Contains(AramaFiltre.ToUpper()));

                                }
                                else
                                {
                                    MyStokList = await stkServices.GetItemsAsync(null);
                                }
                                IsEnable = false;
                                IsBusy = true;
                                break;
                            case StokAramaTipi.StokAltGrupKodIsim:
                                if (!string.IsNullOrWhiteSpace(AramaFiltre))
                                {
                                    MyStokList = await stkServices.GetItemsAsync(i => i.StokAltGrupIsim.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokAltGrupKod.ToUpper().Contains(AramaFiltre.ToUpper()));

                                }
                                else
                                {
                                    MyStokList = await stkServices.GetItemsAsync(null);
                                }
                                IsEnable = false;
                                IsBusy = true;
                                break;
                            case StokAramaTipi.StokKategoriKodIsim:
                                if (!string.IsNullOrWhiteSpace(AramaFiltre))
                                {
                                    MyStokList = await stkServices.GetItemsAsync(i => i.StokKategoriIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKategoriKodu.ToUpper().Contains(AramaFiltre.ToUpper()));

                                }
                                else
                                {
                                    MyStokList = await stkServices.GetItemsAsync(null);
                                }
                                IsEnable = false;
                                IsBusy = true;
                                break;
                            case StokAramaTipi.StokReyonKodIsim:
                                if (!string.IsNullOrWhiteSpace(AramaFiltre))
                                {
                                    MyStokList = await stkServices.GetItemsAsync(i => i.StokReyonIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokReyonKodu.ToUpper().Contains(AramaFiltre.ToUpper()));

                                }
                                else
                                {
                                    MyStokList = await stkServices.GetItemsAsync(null);
                                }
                                IsEnable = false;
                                IsBusy = true;
                                break;
                            case StokAramaTipi.StokMarkaKodIsim:
                                if (!string.IsNullOrWhiteSpace(AramaFiltre))
                                {
                                    MyStokList = await stkServices.GetItemsAsync(i => i.StokMarkaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokMarkaKodu.ToUpper().Contains(AramaFiltre.ToUpper()));

                                }
                                else
                                {
                                    MyStokList = await stkServices.GetItemsAsync(null);
                                }
                                IsEnable = false;
                                IsBusy = true;
                                break;
                            case StokAramaTipi.StokBarkod:
                                if (!string.IsNullOrWhiteSpace(AramaFiltre))
                                {
                                    // Barcodes use exact equality, with no upper-casing, unlike
                                    // the other search types. A filter with no matching barcode
                                    // yields an empty list.
                                    var barkodres = await barkodservices.GetItemAsync(i => i.Barkod == AramaFiltre);
                                    if (barkodres == null)
                                    {
                                        MyStokList = new ObservableCollection<Stoklar>();
                                    }
                                    else
                                    {
                                        // Matches by substring, so one barcode can return several
                                        // stocks. Example: a barcode stock code "A1" also matches
                                        // "A10".
                                        MyStokList = await stkServices.GetItemsAsync(i => i.StokKodu.ToUpper().Contains(barkodres.BarkodStokKodu.ToUpper()));
                                    }

                                }
                                else
                                {
                                    MyStokList = await stkServices.GetItemsAsync(null);
                                }
                                IsEnable = false;
                                IsBusy = true;
                                break;
                            // Uses the same name/code filter as StokKodIsim, but an empty filter
                            // loads every record without paging.
                            default:
                                if (!string.IsNullOrWhiteSpace(AramaFiltre))
                                {
                                    MyStokList = await stkServices.GetItemsAsync(i => i.StokIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKodu.ToUpper().Contains(AramaFiltre.ToUpper()));

                                }
                                else
                                {
                                    MyStokList = await stkServices.GetItemsAsync(null);
                                }
                                IsEnable = false;
                                IsBusy = true;
                                break;

                        }

                    }
                    catch (Exception exp)
                    {
                        // Returning here still runs the finally block, which sets the same values.
                        IsEnable = true;
                        IsBusy = false;
                        return;
                    }
                    finally
                    {
                        IsEnable = true;
                        IsBusy = false;
                    }
                });
            }
        }
        /// <summary>
        /// The parameter must be the SfListView. The command acts only in paging mode: StokKodIsim
        /// type, empty filter and a list that already has items. The check reads the field
        /// directly, not through the lazy getter.
        /// </summary>
        public ICommand LoadMoreItemsCommand
        {
            get
            {
                return new Command(async obj =>
                {
                    if (stoklistedoldu == true)
                        return;
                    if(AramaTipi == StokAramaTipi.StokKodIsim && string.IsNullOrEmpty(AramaFiltre) && myStokList.Count > 0)
                    {
                        IsEnable = false;
                        SfListView listview = obj as SfListView;
                        listview.IsBusy = true;
                        await Task.Delay(100);
                        // A null or empty page marks the end of the data; later calls then return
                        // at the first check.
                        var res = await stkServices.GetItemsSkipTakeAsync(null, skip, take);
                        if (res == null || res.Count == 0)
                        {
                            listview.IsBusy = false;
                            IsEnable = true;
                            stoklistedoldu = true;
                            return;
                        }
                        skip = skip + take;
                        // The current items are copied, the page is appended and the collection is
                        // replaced. Example: with 1000 items and a 1000-item page, the new
                        // collection has 2000 items, `count` is 1000, and RefreshItem is called
                        // with 1001.
                        var items = MyStokList.ToList();
                        items.AddRange(res);
                        int count = MyStokList.Count;
                        MyStokList = items.ToObservableCollection();
                        if (res.Count > 0)
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                listview.RefreshItem(count + 1);
                            });
                        listview.IsBusy = false;
                        IsEnable = true;
                    }
                });
            }
        }
        /// <summary>
        /// The parameter must be Syncfusion's ItemTappedEventArgs. Only stocks whose detail
        /// tracking is batch or lot react; taps on other stocks do nothing.
        /// </summary>
        public ICommand LstSelectedItemCommand
        {
            get
            {
                return new Command(async o =>
                {
                    if (o != null)
                    {
                        var args = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;
                        if (args != null)
                        {
                            Stoklar stk = args.ItemData as Stoklar;

                            if (stk != null)
                            {
                                if (stk.StokDetayTakip == (int)Models.Enums.StokDetayTakipTipi.PartiTakibi || stk.StokDetayTakip == (int)Models.Enums.StokDetayTakipTipi.LotTakibi)
                                {
                                    // Shows a dialog with a cancel option and a single report
                                    // option; the returned text is compared with these language
                                    // strings.
                                    var response = await dialogService.ShowOptionsAlertAsync(LangModel.MsgPartiLotDetayTitle, LangModel.MsgPartiLotDetayVazgeç, new string[] { LangModel.MsgPartiLotDetayRpr });
                                    IsBusy = true;
                                    IsEnable = false;
                                    // A dismissed dialog returns an empty response and is treated
                                    // the same as cancel.
                                    if (string.IsNullOrEmpty(response) || response == LangModel.MsgPartiLotDetayVazgeç)
                                    {
                                        IsBusy = false;
                                        IsEnable = true;
                                        return;

                                    }
                                    else if (response == LangModel.MsgPartiLotDetayRpr)
                                    {
                                        // The tapped stock is passed as the popup's navigation
                                        // parameter.
                                        await NavigationService.NavigateToPopupAsync<PartiLotListPopupPageViewModel>(stk);

                                    }
                                    IsBusy = false;
                                    IsEnable = true;
                                }
                            }
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Existence is checked through CrossSettings, but the value is read through the settings
        /// service. Entries are picked by the class names of the two language types. A missing
        /// entry falls back to a default instance. The total stock count is then appended to the
        /// title, e.g. "X" becomes "X (250)". Without a "language" setting, the defaults stay in
        /// place and no count is added.
        /// </summary>
        async Task LoadLanguage()
        {

            if (CrossSettings.Current.Contains("language"))
            {
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
                var pageLang = langList.FirstOrDefault(i => i.MobilLangPage == nameof(RprStokListPageLanguage));
                var modelLang = langList.FirstOrDefault(i => i.MobilLangPage == nameof(RprStokListPageViewModelLanguage));
                LangView = pageLang != null ? JsonConvert.DeserializeObject<RprStokListPageLanguage>(pageLang.MobilLangDetail) : new RprStokListPageLanguage();
                LangModel = modelLang != null ? JsonConvert.DeserializeObject<RprStokListPageViewModelLanguage>(modelLang.MobilLangDetail) : new RprStokListPageViewModelLanguage();
                var count = await stkServices.GetCountData();
                LangView.PageTitle += string.Format(" ({0})", count);
            }
        }
    }
}
