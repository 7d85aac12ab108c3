/*
 * Shows the locally stored customers, filters them by text typed or dictated, and opens a customer
 * report for the tapped customer. CariSearchCommand reads the customers from the local data store
 * and replaces MyCariList. A tap stores the customer in SingleSelectCariHesap and passes this view
 * model to the chosen report, whose InitializeAsync reads the customer from it. InitializeAsync
 * loads the parameters, sets which balance columns show and runs the first search. Speech results
 * arrive through MessagingCenter and run the same search.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.ListView.XForms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    /// <summary>
    /// Customer balance list (cari-list-page.xaml). A tapped customer becomes SingleSelectCariHesap
    /// and this view model is handed to the chosen customer report as its navigation data.
    /// </summary>
    public class RprCariListPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Local store of customer records; every search reads from it.
        /// </summary>
        private IDataStoreAsync<CariHesaplar> cariservice;
        private ILocalStorageService localFileService;
        private IPlgSettingsService settingsService;
        /// <summary>
        /// Null on platforms with no ISpeechToText implementation, which also hides the speech
        /// button through IsSpeech.
        /// </summary>
        private ISpeechToText speechToText;
        private IList<CariHesaplar> _myCariList;
        private CariHesaplar _singleSelectCariHesap;
        private string _aramaFiltre;
        private MobilParams _myparams;
        /// <summary>
        /// True while a dictation can be started. It is set false when dictation starts and true
        /// again on the "Final" message.
        /// </summary>
        private bool _isSpeech;
        /// <summary>
        /// These three flags control the balance columns in each currency. InitializeAsync sets
        /// them from the loaded parameters.
        /// </summary>
        private bool _isCariAnaBakiye;
        private bool _isCariAlternatifBakiye;
        private bool _isCariOrjinalBakiye;
        private RprCariListPageLanguage langView;
        private RprCariListViewModelLanguage langModel;

        public IList<CariHesaplar> MyCariList
        {
            // Created empty on first read so the list binds before any search.
            get { if (_myCariList == null) _myCariList = new ObservableCollection<CariHesaplar>(); return _myCariList; }
            set { _myCariList = value; RaisePropertyChanged(() => MyCariList); }
        }

        /// <summary>
        /// The customer the reports opened from this list are run for.
        /// </summary>
        public CariHesaplar SingleSelectCariHesap
        {
            get { return _singleSelectCariHesap; }
            set { _singleSelectCariHesap = value; RaisePropertyChanged(() => SingleSelectCariHesap); }
        }

        public string AramaFiltre
        {
            get { return _aramaFiltre; }
            set { _aramaFiltre = value; RaisePropertyChanged(() => AramaFiltre); }
        }

        public MobilParams Myparams
        {
            // Defaults to an empty parameter set until GetLoadParams finds a stored file.
            get { if (_myparams == null) _myparams = new MobilParams(); return _myparams; }
            set { _myparams = value; RaisePropertyChanged(() => Myparams); }
        }

        public bool IsSpeech
        {
            get { return _isSpeech; }
            set { _isSpeech = value; RaisePropertyChanged(() => IsSpeech); }
        }

        public bool IsCariAnaBakiye
        {
            get { return _isCariAnaBakiye; }
            set { _isCariAnaBakiye = value; RaisePropertyChanged(() => IsCariAnaBakiye); }
        }

        public bool IsCariAlternatifBakiye
        {
            get { return _isCariAlternatifBakiye; }
            set { _isCariAlternatifBakiye = value; RaisePropertyChanged(() => IsCariAlternatifBakiye); }
        }

        public bool IsCariOrjinalBakiye
        {
            get { return _isCariOrjinalBakiye; }
            set { _isCariOrjinalBakiye = value; RaisePropertyChanged(() => IsCariOrjinalBakiye); }
        }

        public RprCariListPageLanguage LangView
        {
            get { if (langView == null) langView = new RprCariListPageLanguage(); return langView; }
            set { langView = value; RaisePropertyChanged(() => LangView); }
        }

        public RprCariListViewModelLanguage LangModel
        {
            get { if (langModel == null) langModel = new RprCariListViewModelLanguage(); return langModel; }
            set { langModel = value; RaisePropertyChanged(() => LangModel); }
        }

        /// <summary>
        /// Lists the local customers whose code or long name holds the filter (all of them when it
        /// is empty).
        /// </summary>
        public ICommand CariSearchCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The busy flag is set false only after the query returns; an exception from
                    // the store would leave it set.
                    IsBusy = true;
                    // Null, empty or whitespace-only filters list every customer.
                    if (string.IsNullOrWhiteSpace(AramaFiltre))
                    {
                        MyCariList = await cariservice.GetItemsAsync();
                    }
                    else
                    {
                        // Both sides are upper-cased, so "ab" matches a code containing "AB".
                        string filtre = AramaFiltre.ToUpper();
                        // A record with a null code or long name would throw inside this
                        // predicate.
                        MyCariList = await cariservice.GetItemsAsync(i => i.CariHesapKodu.ToUpper().Contains(filtre) || i.CariHesapUzunIsim.ToUpper().Contains(filtre));
                    }
                    IsBusy = false;
                });
            }
        }

        /// <summary>
        /// The tapped customer is kept and the quick-access sheet opens the chosen report with this
        /// view model.
        /// </summary>
        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                return new Command<object>(async (o) =>
                {
                    // Taps that are not list item taps, or whose item is not a customer, give null
                    // and return.
                    Syncfusion.ListView.XForms.ItemTappedEventArgs tap = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;
                    CariHesaplar cari = tap?.ItemData as CariHesaplar;
                    if (cari == null)
                    {
                        return;
                    }
                    SingleSelectCariHesap = cari;
                    // The dialog returns the text of the pressed button, so the chosen report is
                    // found by comparing it with the localized labels. Cancel matches none and
                    // keeps the user on the list.
                    string action = await DialogService.ShowOptionsAlertAsync(LangModel.DlgMsjRaporlar, LangModel.DlgMsjVazgec,
                        LangModel.DlgMsjCariHareketFoyu, LangModel.DlgMsjCariSiparisFoyu, LangModel.DlgMsjSatisFaturaListesi, LangModel.DlgMsjSatisPromosyonFaturaListesi);
                    if (action == LangModel.DlgMsjCariHareketFoyu)
                    {
                        await NavigationService.NavigateToAsync<CariHareketFoyuPageViewModel>("#800000", Color.White, this);
                    }
                    else if (action == LangModel.DlgMsjCariSiparisFoyu)
                    {
                        await NavigationService.NavigateToAsync<CariSiparisFoyuPageViewModel>("#800000", Color.White, this);
                    }
                    else if (action == LangModel.DlgMsjSatisFaturaListesi)
                    {
                        // Every report gets this view model, not the customer itself, and reads
                        // SingleSelectCariHesap from it.
                        await NavigationService.NavigateToAsync<FaturaListPageViewModel>("#800000", Color.White, this);
                    }
                    else if (action == LangModel.DlgMsjSatisPromosyonFaturaListesi)
                    {
                        await NavigationService.NavigateToAsync<FreeProductInvoicePageViewModel>("#800000", Color.White, this);
                    }
                });
            }
        }

        public ICommand MenuSpeach
        {
            get
            {
                return new Command(() =>
                {
                    // Does nothing when no speech service exists. Results come back later through
                    // the "STT" message.
                    speechToText?.StartSpeechToText();
                    // Hides the speech button until the "Final" message sets it again.
                    IsSpeech = false;
                });
            }
        }

        public RprCariListPageViewModel(IDataStoreAsync<CariHesaplar> _cariservice, IPlgSettingsService _settingsService, ILocalStorageService _localFileService)
        {
            cariservice = _cariservice;
            settingsService = _settingsService;
            localFileService = _localFileService;
            LoadLanguage();
            // Resolved once; null means the platform offers no dictation.
            speechToText = DependencyService.Get<ISpeechToText>();
            IsSpeech = speechToText != null;
            // A recognized text becomes the filter and runs the search.
            MessagingCenter.Subscribe<ISpeechToText, string>(this, "STT", (sender, args) =>
            {
                // The recognized text is upper-cased and then filtered like typed text.
                AramaFiltre = args.ToUpper();
                CariSearchCommand.Execute(null);
            });
            // Makes the speech button available again once the dictation ends.
            MessagingCenter.Subscribe<ISpeechToText>(this, "Final", (sender) => IsSpeech = true);
        }

        public override async Task InitializeAsync(object navigationData)
        {
            await GetLoadParams();
            // Users without balance permission see no balance rows, whatever currencies are active.
            IsCariAnaBakiye = Myparams.KullaniciParams.CariBakiyeGorebilir && Myparams.KullaniciParams.CariAnaDovizAktif;
            IsCariAlternatifBakiye = Myparams.KullaniciParams.CariBakiyeGorebilir && Myparams.KullaniciParams.CariAlternatifDovizAktif;
            IsCariOrjinalBakiye = Myparams.KullaniciParams.CariBakiyeGorebilir && Myparams.KullaniciParams.CariOrjinalDovizAktif;
            // The first search runs with the current filter, which lists every customer when
            // nothing has been entered.
            CariSearchCommand.Execute(null);
        }

        public async Task GetLoadParams()
        {
            // The key of the selected database; with no stored value the lookup gets null, and the
            // file name below is built from it.
            string serverDbName = settingsService.GetValueOrDefault("selectedDB", null);
            // Reads the stored parameter file whose name is this prefix joined with the database
            // key.
            string json = await localFileService.ReadFileAsString("MikroDB_V16_" + serverDbName, "param");
            // A missing or empty file leaves the current parameters, by default an empty set.
            if (!string.IsNullOrEmpty(json))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(json);
            }
        }

        private void LoadLanguage()
        {
            // Without a stored "language" entry the lazily created default texts stay in use.
            if (CrossSettings.Current.Contains("language"))
            {
                var langs = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language"));
                // Each text set is found by its page name. A missing entry falls back to a new
                // default set below.
                MobilLanguage mbPage = langs.FirstOrDefault(i => i.MobilLangPage == "RprCariListPageLanguage");
                MobilLanguage mbModel = langs.FirstOrDefault(i => i.MobilLangPage == "RprCariListViewModelLanguage");
                LangView = mbPage != null ? JsonConvert.DeserializeObject<RprCariListPageLanguage>(mbPage.MobilLangDetail) : new RprCariListPageLanguage();
                LangModel = mbModel != null ? JsonConvert.DeserializeObject<RprCariListViewModelLanguage>(mbModel.MobilLangDetail) : new RprCariListViewModelLanguage();
            }
        }
    }
}
