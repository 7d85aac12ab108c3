/*
 * Drives a screen for entering an account record (CariHesaplar) with its first address
 * (CariHesapAdresleri), checking the fields, storing both locally and then sending them to a
 * remote service. The constructor loads localized texts from settings and starts reading user
 * parameters from a local file; InitializeAsync waits for that read and fills in the account code
 * prefix. Page-bound commands look up a stored account by code, track the address number, switch
 * the code prefix, save, delete and start a fresh card. Saving runs LoadCari and LoadAdres to fill
 * derived, default and link fields before the local inserts, and only then calls CariGonder.
 * MyCariHesap, MyAdres and the lookup lists are built lazily on read, so setting one to null makes
 * the next read create a default.
 */
namespace dalsanor.mobile.ViewModels.SatisYonetimi.Kartlar
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using dalsanor.architecture.Base;
    using dalsanor.architecture.Services.Connectivity;
    using dalsanor.architecture.Services.Dialog;
    using dalsanor.architecture.Services.LocalStorage;
    using dalsanor.architecture.Services.Settings;
    using dalsanor.language.Mobile;
    using dalsanor.mobile.Models.Mobil;
    using dalsanor.mobile.Models.Mobil.Base;
    using dalsanor.mobile.Pages;
    using dalsanor.mobile.Pages.SatisYonetimi.Kartlar;
    using dalsanor.mobile.Services.SQLiteServices.Repository;
    using dalsanor.mobile.Services.Mobile.MikroXVI;
    using dalsanor.architecture.Helper;
    using dalsanor.architecture.Models.Common;
    using dalsanor.mobile.ViewModels.Popup;
    using Newtonsoft.Json;
    using Plugin.Settings;
    using Xamarin.Forms;
    using System.Linq;
    using System;
    #endregion

    public class CariKartPageViewModel : ViewModelBase
    {
        #region
        IDialogService _dialogService;
        IConnectivityService _connectivityService;
        /// <summary>
        /// Source of the "language" and "selectedDB" keys read by LoadLanguage, GetLoadParams and
        /// CariGonder.
        /// </summary>
        IPlgSettingsService _settingsService;
        /// <summary>
        /// Local stores for the account and its address; save, delete and the code lookup go
        /// through these, while only CariGonder calls the remote service in _carihesaplarservices.
        /// </summary>
        IDataStoreAsync<CariHesaplar> _cariservices;
        IDataStoreAsync<CariHesapAdresleri> _cariadresservices;
        /// <summary>
        /// Reads the parameter file in GetLoadParams and the stored user record in CariGonder.
        /// </summary>
        ILocalStorageService _localFileService;
        IMikro_XVI_CariHesaplarServices _carihesaplarservices;
        #endregion

        #region Commands

        /// <summary>
        /// Each read of a command property builds a new Command; this one opens the account list
        /// popup with this view model passed as its navigation data.
        /// </summary>
        public ICommand GoCariCommand => new Command(async o =>
        {
            await NavigationService.NavigateToPopupAsync<CariListPopupPageViewModel>(this);
        });

        /// <summary>
        /// Runs when the code entry is completed: it looks up the typed code in the local store and
        /// replaces the card with the stored one on a hit. Both queries use the code as typed,
        /// before MyCariHesap is swapped, and the address query only takes address number 1.
        /// </summary>
        public ICommand TxtCariKoduComplateCommand => new Command(async o =>
        {
            try
            {
                // IsEnable is turned off while the lookup runs and turned back on in both the
                // normal path and the error path.
                IsBusy = true;
                IsEnable = false;
                var cari = await _cariservices.GetItemAsync(i => i.CariHesapKodu == MyCariHesap.CariHesapKodu);
                var adres = await _cariadresservices.GetItemAsync(i => i.AdresCariKodu == MyCariHesap.CariHesapKodu && i.AdresNo == 1);

                // A miss (null) or a record with Guid.Empty leaves the card as typed, so a new
                // code keeps the user's other input.
                if (cari != null && cari.CariHesapGuid != Guid.Empty)
                {
                    MyCariHesap = cari;
                }
                if (adres != null && adres.AdresGuid != Guid.Empty)
                {
                    MyAdres = adres;
                }
                else if (cari != null && cari.CariHesapGuid != Guid.Empty)
                {
                    // A found account without address 1 gets a fresh address, not the one
                    // left on the screen by the account before it.
                    MyAdres = null;
                }

                IsBusy = false;
                IsEnable = true;
            }
            catch (System.Exception ex)
            {
                // Any store failure re-enables the page and shows the exception message after the
                // localized caption.
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync($"{LangModel.CariMsgErrorCaption}  {ex.Message}", LangModel.CariMsgErrorTitle, LangModel.CariMsgErrorButton);
            }
        });

        /// <summary>
        /// Keeps MyAdres.AdresNo in step with the address number entry passed as the command
        /// parameter; a parameter that is not an Entry is ignored.
        /// </summary>
        public ICommand AdresNoValueChengedCommand => new Command(async o =>
        {
            if (o != null)
            {
                var adresEntry = o as Entry;
                if (adresEntry != null)
                {
                    // Clearing the entry falls back to address 1; NumAdresNo is set to an empty
                    // string, but its getter turns that back into "1".
                    if (string.IsNullOrEmpty(adresEntry.Text))
                    {
                        adresEntry.Text = "";
                        NumAdresNo = adresEntry.Text;
                        MyAdres.AdresNo = 1;
                    }
                    else
                    {
                        // Text that is not an integer is ignored and leaves the address
                        // number as it was.
                        if (!int.TryParse(adresEntry.Text, out var adresNo))
                            return;
                        // For example text "3" gives AdresNo 3; text such as "-2" also parses and
                        // is stored as it is.
                        MyAdres.AdresNo = adresNo;
                    }
                }
            }
        });
        /// <summary>
        /// Maps the type picker position to a code prefix from the user parameters: index 0 takes
        /// MusteriKodBaslangic and index 1 SaticiKodBaslangic. The prefix replaces the whole code
        /// typed so far, and CariBaglantiTipi is not changed here.
        /// </summary>
        public ICommand PickerCariTipiSelectedCommand => new Command(async o =>
        {
            var picker = o as Picker;
            if (picker == null)
                return;

            // Get the selected index
            int selectedIndex = picker.SelectedIndex;
            // SelectedIndex is -1 when nothing is chosen; that, and any index above 1, leaves the
            // code unchanged.
            if (selectedIndex < 0)
                return;
            switch (selectedIndex)
            {
                case 0:
                    MyCariHesap.CariHesapKodu = Myparams.KullaniciParams.MusteriKodBaslangic;
                    break;
                case 1:
                    MyCariHesap.CariHesapKodu = Myparams.KullaniciParams.SaticiKodBaslangic;
                    break;

                default:
                    break;
            }
        });
        /// <summary>
        /// Validates in a fixed order and stops at the first failing check with its own alert, so
        /// only one message is shown per tap.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async o =>
        {
            if (string.IsNullOrWhiteSpace(MyCariHesap.CariHesapKodu))
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgKodBosGecilemezCaption, LangModel.CariMsgKodBosGecilemezTitle, LangModel.CariMsgKodBosGecilemezButton);
                return;
            }
            // Only these two exact strings are refused; a longer code such as "120.001" passes
            // this check.
            if ((MyCariHesap.CariHesapKodu == "120." || MyCariHesap.CariHesapKodu == "320."))
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgKodGecersizCaption, LangModel.CariMsgKodGecersizTitle, LangModel.CariMsgKodGecersizButton);
                return;
            }
            if (string.IsNullOrWhiteSpace(MyCariHesap.CariHesapUnvan1))
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgUnvanBosGecilemezCaption, LangModel.CariMsgUnvanBosGecilemezTitle, LangModel.CariMsgUnvanBosGecilemezButton);
                return;
            }

            if (string.IsNullOrWhiteSpace(MyCariHesap.CariVergiDairesi))
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgVergiDairesiBosGecilemezCaption, LangModel.CariMsgVergiDairesiBosGecilemezTitle, LangModel.CariMsgVergiDairesiBosGecilemezButton);
                return;
            }
            if (string.IsNullOrWhiteSpace(MyCariHesap.CariVergiNo))
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgVergiNoBosGecilemezCaption, LangModel.CariMsgVergiNoBosGecilemezTitle, LangModel.CariMsgVergiNoBosGecilemezButton);
                return;
            }
            // Length must be 10 or 11 characters, so 9 or 12 characters fail; the characters
            // themselves are not checked to be digits.
            if (MyCariHesap.CariVergiNo.Length < 10 || MyCariHesap.CariVergiNo.Length > 11)
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgVergiNoGecersizCaption, LangModel.CariMsgVergiNoGecersizTitle, LangModel.CariMsgVergiNoGecersizButton);
                return;
            }
            // Refuses a card that has a positive Id, a non-empty Guid and IsNewCari false; a
            // default new card has Guid.Empty and IsNewCari true, so it passes.
            if (MyCariHesap.CariHesapId > 0 && MyCariHesap.CariHesapGuid != Guid.Empty && !MyCariHesap.IsNewCari)
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgDuzeltmeYapilamazCaption, LangModel.CariMsgDuzeltmeYapilamazTitle, LangModel.CariMsgDuzeltmeYapilamazButtton);
                return;
            }
            // MyAdres is created on first read, so when no address was loaded this check runs on a
            // fresh, empty address.
            if (string.IsNullOrWhiteSpace(MyAdres.AdresIl))
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgAdresIlBosGecilemezCaption, LangModel.CariMsgAdresIlBosGecilemezTitle, LangModel.CariMsgAdresIlBosGecilemezButton);
                return;
            }

            // Order matters: LoadCari and LoadAdres fill derived, default and link fields before
            // the records are written, and LoadAdres copies the code that passed the checks above.
            IsBusy = true;
            IsEnable = false;
            LoadCari();
            LoadAdres();
            // Both local inserts run even when the first one returns false.
            bool rescari = await _cariservices.AddItemAsync(MyCariHesap);
            bool resadr = await _cariadresservices.AddItemAsync(MyAdres);
            // The card counts as saved only when the service has taken it too.
            if (rescari && resadr)
                rescari = await CariGonder();

            // On success IsBusy stays set because MnuNewCommand moves to a new page; on failure
            // the page is re-enabled. Rows already inserted locally are not removed here when the
            // send fails.
            if (rescari && resadr)
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgKayitBasariliCaption, LangModel.CariMsgKayitBasariliTitle, LangModel.CariMsgKayitBasariliButton);
                MnuNewCommand.Execute(o);
                return;
            }
            else
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgKayitBasarisizCaption, LangModel.CariMsgKayitBasarisizTitle, LangModel.CariMsgKayitBasarisizButton);
                IsBusy = false;
                IsEnable = true;
                return;
            }
        });
        /// <summary>
        /// Starts over on a blank card by setting the master-detail target to CariKartPage and
        /// navigating to the master-detail view model; save and delete run it after success.
        /// </summary>
        public ICommand MnuNewCommand => new Command(async o =>
        {
            MyMasterDetailPage.TargetType = typeof(CariKartPage);
            await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
        });
        public ICommand MenuDeleteCommand => new Command(async o =>
        {
            // Deletion is offered only for a card marked IsNewCari with a positive Id; any other
            // card gets the same alert as a refused edit.
            if (MyCariHesap.IsNewCari && MyCariHesap.CariHesapId > 0)
            {
                var Option = await _dialogService.ShowOptionsAlertAsync(LangModel.CariMsgKayitSilSoruCaption, LangModel.CariMsgVazgec, LangModel.CariMsgKayitSilSoruButton);
                // The answer is matched by its localized button text, so cancel or any other
                // answer does nothing and leaves the page enabled.
                if (Option == LangModel.CariMsgKayitSilSoruButton)
                {

                    IsBusy = true;
                    IsEnable = false;
                    // Deletes only from the local stores; no call is made to the remote service.
                    bool rescari = await _cariservices.DeleteItemAsync(MyCariHesap);
                    bool resadr = await _cariadresservices.DeleteItemAsync(MyAdres);

                    if (rescari && resadr)
                    {
                        await _dialogService.ShowAlertAsync(LangModel.CariMsgKayitSilmeBasariliCaption, LangModel.CariMsgKayitSilmeBasariliTitle, LangModel.CariMsgKayitSilmeBasariliButton);
                        MnuNewCommand.Execute(o);
                        return;
                    }
                    else
                    {
                        await _dialogService.ShowAlertAsync(LangModel.CariMsgKayitSilmeBasarisizCaption, LangModel.CariMsgKayitSilmeBasarisizTitle, LangModel.CariMsgKayitSilmeBasarisizButton);
                        IsBusy = false;
                        IsEnable = true;
                        return;
                    }
                }
            }
            else
            {
                await _dialogService.ShowAlertAsync(LangModel.CariMsgDuzeltmeYapilamazCaption, LangModel.CariMsgDuzeltmeYapilamazTitle, LangModel.CariMsgDuzeltmeYapilamazButtton);
                return;
            }
        });
        #endregion

        #region Properties
        /// <summary>
        /// LangView and LangModel fall back to fresh default text objects on first read, so
        /// bindings and alerts have text even when no stored language entry exists.
        /// </summary>
        private CariKartPageLanguage langView;
        public CariKartPageLanguage LangView
        {
            get => langView ?? (langView = new CariKartPageLanguage());
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        private CariKartPageViewModelLanguage langModel;
        public CariKartPageViewModelLanguage LangModel
        {
            get => langModel ?? (langModel = new CariKartPageViewModelLanguage());
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        /// <summary>
        /// The three currency lists share one order and the card's currency fields are indexes into
        /// them, so with these defaults 0 is "TL", 1 "USD" and 2 "EURO". LoadCari reads list 1 for
        /// CariDovizCinsi, list 2 for CariDovizCinsi1 and list 3 for CariDovizCinsi2.
        /// </summary>
        private IList<string> _myCariDovizCinsi1;
        public IList<string> MyCariDovizCinsi1
        {
            get
            {
                if (_myCariDovizCinsi1 == null)
                {
                    _myCariDovizCinsi1 = new ObservableCollection<string> { ("TL"), ("USD"), ("EURO") };
                }
                return _myCariDovizCinsi1;
            }
            set
            {
                _myCariDovizCinsi1 = value;
                RaisePropertyChanged(() => MyCariDovizCinsi1);
            }
        }

        private IList<string> _myCariDovizCinsi2;
        public IList<string> MyCariDovizCinsi2
        {
            get
            {
                if (_myCariDovizCinsi2 == null)
                {
                    _myCariDovizCinsi2 = new ObservableCollection<string> { ("TL"), ("USD"), ("EURO") };
                }
                return _myCariDovizCinsi2;
            }
            set
            {
                _myCariDovizCinsi2 = value;
                RaisePropertyChanged(() => MyCariDovizCinsi2);
            }
        }
        private IList<string> _myCariDovizCinsi3;
        public IList<string> MyCariDovizCinsi3
        {
            get
            {
                if (_myCariDovizCinsi3 == null)
                {
                    _myCariDovizCinsi3 = new ObservableCollection<string> { ("TL"), ("USD"), ("EURO") };
                }
                return _myCariDovizCinsi3;
            }
            set
            {
                _myCariDovizCinsi3 = value;
                RaisePropertyChanged(() => MyCariDovizCinsi3);
            }
        }

        /// <summary>
        /// A new card starts with CariBaglantiTipi 0, IsNewCari true, Guid.Empty and currency
        /// indexes 0, 1 and 2, which LoadCari turns into "TL", "USD" and "EURO" with the default
        /// lists.
        /// </summary>
        private CariHesaplar _myCariHesap;
        public CariHesaplar MyCariHesap
        {
            get
            {
                if (_myCariHesap == null)
                {
                    _myCariHesap = new CariHesaplar
                    {
                        CariBaglantiTipi = 0,
                        IsNewCari = true,
                        CariDovizCinsi = 0,
                        CariDovizCinsi1 = 1,
                        CariDovizCinsi2 = 2,
                        CariHesapGuid = Guid.Empty
                    };
                }
                return _myCariHesap;
            }
            set
            {
                _myCariHesap = value;
                RaisePropertyChanged(() => MyCariHesap);
            }
        }

        /// <summary>
        /// Built from LangModel on first read, so it shows the loaded texts only if read after
        /// LoadLanguage, which the constructor runs first; its order matches the indexes used by
        /// PickerCariTipiSelectedCommand.
        /// </summary>
        private IList<string> _myCariTipi;
        public IList<string> MyCariTipi
        {
            get
            {
                if (_myCariTipi == null)
                {
                    _myCariTipi = new ObservableCollection<string> { (LangModel.CariTipiMusteri), (LangModel.CariTipiSatici) };
                }
                return _myCariTipi;
            }
            set
            {
                _myCariTipi = value;
                RaisePropertyChanged(() => MyCariTipi);
            }
        }


        /// <summary>
        /// Holds user parameters such as the code prefixes and the default staff name; it stays a
        /// default MobilParams until GetLoadParams finds a parameter file.
        /// </summary>
        private MobilParams _myparams;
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
        /// When null, a new address is built from the current NumAdresNo; text there that is not an
        /// integer makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private CariHesapAdresleri _myAdres;
        public CariHesapAdresleri MyAdres
        {
            get
            {
                if (_myAdres == null)
                {
                    _myAdres = new CariHesapAdresleri
                    {
                        IsNewAdres = true,
                        AdresNo = Convert.ToInt32(NumAdresNo)
                    };
                }
                return _myAdres;
            }
            set
            {
                _myAdres = value;
                RaisePropertyChanged(() => MyAdres);
            }
        }
        private string _numAdresNo;
        /// <summary>
        /// Never returns blank: empty or whitespace text becomes "1", which is also stored back
        /// into the field.
        /// </summary>
        public string NumAdresNo
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_numAdresNo))
                {
                    _numAdresNo = "1";
                }
                return _numAdresNo;
            }
            set
            {
                _numAdresNo = value;
                RaisePropertyChanged(() => NumAdresNo);
            }
        }
        #endregion

        #region Constructor
        public CariKartPageViewModel(
            IConnectivityService connectivityService,
            IDialogService dialogService,
            IPlgSettingsService settingsService,
            IDataStoreAsync<CariHesaplar> cariservices,
            ILocalStorageService localFileService,
            IDataStoreAsync<CariHesapAdresleri> cariadresservices,
            IMikro_XVI_CariHesaplarServices carihesaplarservices)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _settingsService = settingsService;
            _cariservices = cariservices;
            _cariadresservices = cariadresservices;
            _localFileService = localFileService;
            _carihesaplarservices = carihesaplarservices;

            // LoadLanguage runs first so LangModel holds the loaded texts before anything reads
            // MyCariTipi or the alert strings.
            LoadLanguage();
            // Not awaited, so Myparams may still be a default MobilParams when the next line reads
            // the customer prefix from it.
            GetLoadParams();
            MyCariHesap.CariHesapKodu = Myparams.KullaniciParams.MusteriKodBaslangic;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The constructor reads the parameters without waiting, so the new card gets the customer
        /// code prefix here, once they are read.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            await GetLoadParams();
            // A code already set by the user or the constructor is kept; only an empty one takes
            // the prefix.
            if (string.IsNullOrEmpty(MyCariHesap.CariHesapKodu))
                MyCariHesap.CariHesapKodu = Myparams.KullaniciParams.MusteriKodBaslangic;
        }
        /// <summary>
        /// Reads the stored language list as JSON and picks the entries for this page's two text
        /// sets by page name; a missing entry falls back to default texts, and without a "language"
        /// key both properties keep their defaults.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langlist = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));
                MobilLanguage langview = langlist.FirstOrDefault(i => i.MobilLangPage == "CariKartPageLanguage");
                MobilLanguage langmodel = langlist.FirstOrDefault(i => i.MobilLangPage == "CariKartPageViewModelLanguage");

                LangView = langview != null ? JsonConvert.DeserializeObject<CariKartPageLanguage>(langview.MobilLangDetail) : new CariKartPageLanguage();
                LangModel = langmodel != null ? JsonConvert.DeserializeObject<CariKartPageViewModelLanguage>(langmodel.MobilLangDetail) : new CariKartPageViewModelLanguage();
            }
        }
        /// <summary>
        /// The parameter file "param" is read from a folder named from the selected database key;
        /// an empty or missing read leaves Myparams unchanged.
        /// </summary>
        public async Task GetLoadParams()
        {
            string MyDB = _settingsService.GetValueOrDefault("selectedDB", null);
            string paramsJson = await _localFileService.ReadFileAsString($"MikroDB_V16_{MyDB}", "param");
            if (!string.IsNullOrEmpty(paramsJson))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(paramsJson);
            }
        }
        /// <summary>
        /// Prepares MyCariHesap for storing: it derives the long name, type name and currency
        /// names, and overwrites a fixed set of fields with defaults, so values that came from a
        /// stored card are replaced too.
        /// </summary>
        private void LoadCari()
        {
            int dovizNo = Convert.ToInt32(MyCariHesap.CariDovizCinsi);
            int dovizNo1 = Convert.ToInt32(MyCariHesap.CariDovizCinsi1);
            int dovizNo2 = Convert.ToInt32(MyCariHesap.CariDovizCinsi2);

            // For example Unvan1 "Ada" with Unvan2 "Ltd" gives "Ada Ltd"; an empty Unvan2 gives
            // just "Ada" with no trailing space.
            if (string.IsNullOrWhiteSpace(MyCariHesap.CariHesapUnvan2))
            {
                MyCariHesap.CariHesapUzunIsim = MyCariHesap.CariHesapUnvan1;
            }
            else
            {
                MyCariHesap.CariHesapUzunIsim = MyCariHesap.CariHesapUnvan1 + " " + MyCariHesap.CariHesapUnvan2;
            }
            // Type 0 maps to the customer text; every other value maps to the supplier text.
            MyCariHesap.CariBaglantiTipiIsmi = (MyCariHesap.CariBaglantiTipi == 0) ? LangModel.CariTipiMusteri : LangModel.CariTipiSatici;
            // With the default three-item lists an index outside 0 to 2 throws
            // ArgumentOutOfRangeException here, before anything is written to the stores.
            MyCariHesap.CariDovizIsmi = MyCariDovizCinsi1[dovizNo];
            MyCariHesap.CariDovizIsmi1 = MyCariDovizCinsi2[dovizNo1];
            MyCariHesap.CariDovizIsmi2 = MyCariDovizCinsi3[dovizNo2];

            MyCariHesap.CariEfaturaAktif =false;
            MyCariHesap.CariEFaturaBaslangicTarihi =Convert.ToDateTime("01.01.1900");
            MyCariHesap.CariEIrsaliyeAktif =false;
            MyCariHesap.CariEIrsaliyeBaslangicTarihi =Convert.ToDateTime("01.01.1900");
            MyCariHesap.CariHesapOdemePlaniNo =0;
            MyCariHesap.CariBolgeKodu = "";
            MyCariHesap.CariBolgeIsmi = "";
            MyCariHesap.CariSektorKodu = "";
            MyCariHesap.CariSektorIsmi = "";
            MyCariHesap.CariGrupKodu = "";
            MyCariHesap.CariGrupIsmi = "";
            MyCariHesap.CariTemsilciKodu = "";
            // The staff name comes from the user parameters, while the staff code is left empty.
            MyCariHesap.CariTemsilciIsmi =Myparams.KullaniciParams.CariPersonelVarsayilan;
            MyCariHesap.CariVarsayilanGirisDepo =1;
            MyCariHesap.CariVarsayilanCikisDepo =1;
            MyCariHesap.CariAnaDovizBakiye =0;
            MyCariHesap.CariAlternatifDovizBakiye =0;
            MyCariHesap.CariOrjinalDovizBakiye =0;       
            MyCariHesap.CariSatisIskontoKodu = "";
            MyCariHesap.CariSatisFiyatNo =1;
            MyCariHesap.CariPerakende =false;

            // Marking the card new here is what lets MenuDeleteCommand accept it later, once it
            // has a positive Id.
            MyCariHesap.IsNewCari = true;
        }
        /// <summary>
        /// Sends the card with its address to the service as the signed-in user.
        /// </summary>
        private async Task<bool> CariGonder()
        {
            // Both the reachability probe to the service address and the connection flag must
            // pass; the probe is awaited first and IsConnected is read only after it succeeds.
            if (!(await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && _connectivityService.IsConnected))
                return false;
            // The signed-in user is read from local storage; without it the send returns false
            // instead of throwing.
            var userJson = await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
            if (string.IsNullOrWhiteSpace(userJson))
                return false;
            var kullanici = JsonConvert.DeserializeObject<MobilKullanicilarBase>(userJson);
            // Database name, credentials and the user's e-mail come from the user's company record
            // and the selected database key; the card is sent with a one-item address list holding
            // MyAdres.
            var res = await _carihesaplarservices.SaveCariHesaplar(PriorityType.High, kullanici.KullaniciFirma.FirmaSqlAdi, "MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null),
                kullanici.KullaniciFirma.FirmaSqlKullaniciAdi, kullanici.KullaniciFirma.FirmaSqlSifre, kullanici.KullaniciEposta,
                new CariHesapAndAdress { CariHesap = MyCariHesap, CariHesapAdresleri = new List<CariHesapAdresleri> { MyAdres } });
            // A null response, a failed call or a false Data flag all count as a failed send.
            return res != null && res.Result && res.Data;
        }
        /// <summary>
        /// Links the address to the account by code; it has to run once the code is final, which is
        /// why MenuSaveCommand calls it after validation.
        /// </summary>
        private void LoadAdres()
        {
            MyAdres.AdresCariKodu = MyCariHesap.CariHesapKodu;
              MyAdres.IsNewAdres = true;
        }
        #endregion
    }
}
