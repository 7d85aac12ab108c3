/*
 * Drives the login screen: it fills the fields from stored settings and a cached user file, loads
 * localized texts, and signs the user in online or against the cache. The constructor queues
 * GetLoadLogin, LoadLanguage and GetLoadParams on the main thread, and these read the
 * CrossSettings keys and local files that LoginCommand later writes. LoginCommand checks for a
 * server address, stores or clears the "benihatirla" flag, and pings the server. If the ping
 * succeeds and the device is connected, it validates the server response, caches the user and
 * navigates. Otherwise it compares the typed credentials with the cached user file. IsBusy and
 * IsEnable are switched around each wait so the view can lock its inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.ErpSupports;
using Plugin.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels
{
    /// <summary>
    /// NavigationService, IsBusy, IsEnable and RaisePropertyChanged are not declared here, so they
    /// come from ViewModelBase, and every branch below relies on them.
    /// </summary>
    public class LoginPageViewModel: ViewModelBase
    {
        /// <summary>
        /// These starting values match the ones GetLoadLogin writes back when no "benihatirla" key
        /// exists, so the fields look the same before and after the deferred load.
        /// </summary>
        private string _userName = "demo@demo.com";
        private string _password = "1234";
        /// <summary>
        /// This starts as true, so a first login where the user leaves the switch alone writes the
        /// "benihatirla" key, and the next start restores the cached user.
        /// </summary>
        private bool _beniHatirla = true;
        /// <summary>
        /// The constructor assigns all six services and never replaces them; the methods below use
        /// them.
        /// </summary>
        private IDialogService dialogService;
        private IConnectivityService connectivityService;
        private IMobilKullanicilarBaseServices mobUserServices;
        private ILocalStorageService localFileService;
        private IPlgSettingsService settingsService;
        private IMobilErpSupportsServices mobilerpservices;
        #region [ServisUrl&Param]
        private string _servisUrl;
        private IList<MobilLanguage> _myLanguage;
        private string selectLang;
        private MobilParams _myparams;
        #endregion
        /// <summary>
        /// This becomes true only in GetLoadLogin, once a cached user has been read into UserName
        /// and Password; LoginCommand uses it to skip a second reload.
        /// </summary>
        private bool _isLoadLogin;
        /// <summary>
        /// Each read of this property builds a new Command, and the view model itself is passed to
        /// the settings popup as its navigation parameter.
        /// </summary>
        public ICommand SettingCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<dalsanor.mobile.ViewModels.Popup.SettingsPopupPageViewModel>(this));
        public LoginPageViewModel(IDialogService _dialogService,IConnectivityService _connectivityService,
            IMobilKullanicilarBaseServices _mobUserServices,
            ILocalStorageService _localFileService,
            IPlgSettingsService _settingsService,
            IMobilErpSupportsServices _mobilerpservices)
        {
            // This is set before the queued load runs, so LoginCommand sees false until
            // GetLoadLogin has restored a cached user.
            IsLoadLogin = false;
            this.dialogService = _dialogService;
            this.connectivityService = _connectivityService;
            this.mobUserServices = _mobUserServices;
            this.localFileService = _localFileService;
            this.settingsService = _settingsService;
            this.mobilerpservices = _mobilerpservices;
                // The lambda is queued and not awaited, so the constructor returns before any
                // settings or files are read. The three loads then run one after another in this
                // order on the UI thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                // GetLoadLogin runs first so the credential fields and ServisUrl are filled before
                // the language texts and parameters are loaded.
                await GetLoadLogin();
                LoadLanguage();
                await GetLoadParams();
                });
        }
        /// <summary>
        /// Replaces Langview and Langmodel with texts from the "language" setting, but only when
        /// that key exists; otherwise the lazy default instances stay in place.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                // The setting holds a JSON array of MobilLanguage entries, and each entry carries
                // a page key plus its own JSON text block in MobilLangDetail.
                var langlst = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language"));
                // FirstOrDefault takes the first entry whose MobilLangPage matches, so later
                // duplicates for the same page are ignored. A missing page yields null, which is
                // handled on the next lines.
                var LoginPageLanguage = langlst.FirstOrDefault(i => i.MobilLangPage == "LoginPageLanguage");
                var LoginPageViewModelLanguage = langlst.FirstOrDefault(i => i.MobilLangPage == "LoginPageViewModelLanguage");
                // When no entry exists for the page, a fresh default instance is used instead, so
                // Langview is never set to null here.
                Langview = LoginPageLanguage != null ? Newtonsoft.Json.JsonConvert.DeserializeObject<dalsanor.language.Mobile.LoginPageLanguage>(LoginPageLanguage.MobilLangDetail) : new dalsanor.language.Mobile.LoginPageLanguage();
                Langmodel = LoginPageViewModelLanguage != null ? Newtonsoft.Json.JsonConvert.DeserializeObject<dalsanor.language.Mobile.LoginPageViewModelLanguage>(LoginPageViewModelLanguage.MobilLangDetail) : new dalsanor.language.Mobile.LoginPageViewModelLanguage();
                // The app version string is appended directly to the slogan text with no
                // separator. Calling LoadLanguage again would append it a second time, and it is
                // only called once, from the constructor.
                Langview.Emfslogan += AppInfo.VersionString;
            }
        }
        private LoginPageLanguage langview;
        /// <summary>
        /// The getter creates a default instance on first read, so bindings evaluated before
        /// LoadLanguage finishes still get a non-null object. The setter raises the change so the
        /// view rebinds all texts at once.
        /// </summary>
        public LoginPageLanguage Langview {
            get {
                if (langview == null) {
                    langview = new LoginPageLanguage();
                }
                return langview;
            }
            set {
                langview = value;
                RaisePropertyChanged(() => Langview);
            }
        }
        private LoginPageViewModelLanguage langmodel;
        /// <summary>
        /// This works like Langview: it is never null when read, and every alert in LoginCommand
        /// takes its message, title and button text from it.
        /// </summary>
        public LoginPageViewModelLanguage Langmodel {
            get
            {
                if (langmodel == null) {
                    langmodel = new LoginPageViewModelLanguage();
                }
                return langmodel;
            }
            set {
                langmodel = value;
                RaisePropertyChanged(() => Langmodel);
            }
        }
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
                RaisePropertyChanged(() => UserName);
            }
        }
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
                RaisePropertyChanged(() => Password);
            }
        }
        public bool BeniHatirla
        {
            get
            {
                return _beniHatirla;
            }
            set
            {
                _beniHatirla = value;
                RaisePropertyChanged(() => BeniHatirla);
            }
        }
        /// <summary>
        /// GetLoadLogin fills this from the "servisurl" setting for display. LoginCommand does not
        /// read it and checks the setting key itself.
        /// </summary>
        public string ServisUrl
        {
            get
            {
                return _servisUrl;
            }
            set
            {
                _servisUrl = value;
                RaisePropertyChanged(() => ServisUrl);
            }
        }
        /// <summary>
        /// The view can bind to this. LoginCommand reads it to decide whether the stored user still
        /// needs loading.
        /// </summary>
        public bool IsLoadLogin
        {
            get
            {
                return _isLoadLogin;
            }
            set
            {
                _isLoadLogin = value;
                RaisePropertyChanged(() => IsLoadLogin);
            }
        }
        /// <summary>
        /// The getter is lazily created like the language properties. GetLoadParams replaces it
        /// only when the cached parameter file has content.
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
        public IList<MobilLanguage> MyLanguage
        {
            get
            {
                if (_myLanguage == null)
                {
                    _myLanguage = new System.Collections.ObjectModel.ObservableCollection<MobilLanguage>();
                }

                return _myLanguage;
            }
            set
            {
                _myLanguage = value;
                RaisePropertyChanged(() => MyLanguage);
            }
        }
        public string SelectLang
        {
            get
            {
                return selectLang;
            }
            set
            {
                selectLang = value;
                RaisePropertyChanged(() => SelectLang);
            }
        }
        /// <summary>
        /// Each read returns a new Command wrapping the whole login flow. Every exit path resets
        /// IsBusy to false and IsEnable to true, either directly or in the catch block.
        /// </summary>
        public ICommand LoginCommand
        {
            get
            {
                return new Command(async () =>
                {
                    try
                    {
                        ///[ Sunucu Adresi Yoksa ]///
                        if (!CrossSettings.Current.Contains("servisurl"))
                        {
                            // With no stored server address the settings popup opens, and the
                            // login stops without touching credentials or the remember flag.
                            await NavigationService.NavigateToPopupAsync<dalsanor.mobile.ViewModels.Popup.SettingsPopupPageViewModel>(this);
                            return;
                        }
                        ///[ Sunucu Adresi Yoksa ]///
                        ///[ Beni Hatırla Değeri set Edilir ]///
                        if (BeniHatirla)
                        {
                            // The key is removed before it is written, so the stored value always
                            // reflects the current switch. When the switch is off, the key is only
                            // removed and nothing is written.
                            if (CrossSettings.Current.Contains("benihatirla"))
                            {
                                CrossSettings.Current.Remove("benihatirla");
                            }
                            CrossSettings.Current.AddOrUpdateValue("benihatirla", BeniHatirla);
                        }
                        else
                        {
                            if (CrossSettings.Current.Contains("benihatirla"))
                            {
                                CrossSettings.Current.Remove("benihatirla");
                            }
                        }
                        ///[ Beni Hatırla Değeri set Edilir ]///
                        if (!IsLoadLogin)
                        {
                             // GetLoadLogin overwrites UserName and Password with the cached or
                             // default values. The typed values are kept here and put back so the
                             // login uses what the user entered.
                             var typedUserName = UserName;
                             var typedPassword = Password;
                             await GetLoadLogin();
                             UserName = typedUserName;
                             Password = typedPassword;
                        }
                        // The value stays empty when no "musteriVkn" setting exists, and it is
                        // passed to the login request either way.
                        string vkn = "";
                        if (CrossSettings.Current.Contains("musteriVkn"))
                        {
                            vkn = CrossSettings.Current.GetValueOrDefault("musteriVkn");
                        }
                        ///[ Port Kontrol ]///
                        var ping = await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000);
                        // A failed ping only shows an alert and does not return. Execution
                        // continues into the credential check, and because ping is false it takes
                        // the cached-user branch.
                        if (!ping)
                        {
                            await dialogService.ShowAlertAsync(
                                                   Langmodel.MsgInternetYokMessage,
                                                   Langmodel.MsgInternetYokTitle,
                                                   Langmodel.MsgInternetYokBtn);
                        }
                        ///[ Port Kontrol ]///
                        if (!string.IsNullOrEmpty(UserName)
                           && !string.IsNullOrEmpty(Password))
                        {
                            // The busy state is set only once both fields are non-empty; the
                            // empty-field path further down shows its alert without setting it.
                            IsBusy = true;
                            IsEnable = false;
                            // Both the connectivity flag and the ping must be true for a server
                            // login. If either fails, the cached user file is used instead.
                            if (connectivityService.IsConnected && ping)
                            {
                                
                                // The database name is this fixed prefix followed by the
                                // "selectedDB" setting, or the bare prefix when no database has
                                // been chosen yet.
                                var XDB = "MikroDB_V16_";
                                if (CrossSettings.Current.Contains("selectedDB"))
                                {
                                    XDB += CrossSettings.Current.GetValueOrDefault("selectedDB");
                                }
                                var res = await mobUserServices.GetMobilKullaniciBaseAsync(priorityType: PriorityType.BackgroundWorker, UserName, Password, XDB, vkn: vkn);
                                // A null response, a false Result or missing Data all fall through
                                // to the wrong-credentials alert at the else branch.
                                if (res != null && res.Result && res.Data != null)
                                {
                                    // The licence checks run in a fixed order: a missing licence
                                    // or empty Guid first, then expiry, then the active flag. Each
                                    // failure resets the busy state, shows its own alert and stops
                                    // before anything is cached.
                                    if (res.Data.Lisans is null || res.Data.Lisans.LisansGuid == Guid.Empty)
                                    {
                                        IsBusy = false;
                                        IsEnable = true;
                                        await dialogService.ShowAlertAsync(Langmodel.MsgLisansHatasiMessage,
                                      Langmodel.MsgLisansnHatasiTitle,
                                      Langmodel.MsgLisansHatasiBtn);
                                        return;
                                    }
                                    // Only dates are compared, so a licence expiring today still
                                    // passes. For example, an expiry on the 9th checked on the
                                    // 10th compares 9 < 10 and fails, while an expiry on the 10th
                                    // checked on the 10th passes.
                                    if (res.Data.Lisans.LisansBitisTarihi.Date < DateTime.Now.Date)
                                    {
                                        IsBusy = false;
                                        IsEnable = true;
                                        await dialogService.ShowAlertAsync(Langmodel.MsgLisansSureDolduMessage,
                                            Langmodel.MsgLisansSureDolduTitle,
                                            Langmodel.MsgLisansSureDolduBtn);
                                        return;
                                    }
                                    if (!res.Data.Lisans.LisansAktif)
                                    {
                                        IsBusy = false;
                                        IsEnable = true;
                                        await dialogService.ShowAlertAsync(Langmodel.MsgLisansPasifMessage,
                                            Langmodel.MsgLisansPasifTitle,
                                            Langmodel.MsgLisansSureDolduBtn);
                                        return;
                                    }
                                    // For a user with KullaniciPasif set to true, the
                                    // wrong-credentials alert is shown. The cached user file and
                                    // the remember flag are then removed, so the next start does
                                    // not prefill this account and offline login has nothing to
                                    // match.
                                    if (res.Data.KullaniciPasif == true)
                                    {
                                        await dialogService.ShowAlertAsync(Langmodel.MsgKullaniciAdiHataliMessage,
                                     Langmodel.MsgKullaniciAdiHataliTitle,
                                     Langmodel.MsgKullaniciAdiHataliBtn);
                                        var checkmedia = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                                        if (!string.IsNullOrEmpty(checkmedia))
                                        {
                                            await localFileService.DeleteFileAsync("Emfyazilim", "mobileuser");
                                        }
                                        if (CrossSettings.Current.Contains("benihatirla"))
                                        {
                                            CrossSettings.Current.Remove("benihatirla");
                                        }
                                        IsBusy = false;
                                        IsEnable = true;
                                        return;
                                    }

                                    // The full language list is fetched after the checks pass and
                                    // stored as JSON under "languageall". A failed fetch leaves
                                    // any previous value in place.
                                    var langResponse = await mobilerpservices.GetMobilLanguageAsync(PriorityType.BackgroundWorker);
                                    if (langResponse.Result && langResponse.Data != null)
                                    {
                                        if (CrossSettings.Current.Contains("languageall"))
                                        {
                                            CrossSettings.Current.Remove("languageall");
                                        }
                                        var strjs = Newtonsoft.Json.JsonConvert.SerializeObject(langResponse.Data);
                                        CrossSettings.Current.AddOrUpdateValue("languageall", strjs);
                                    }
                                    // The whole server user object, password included, is
                                    // serialized and written to the "mobileuser" file. The offline
                                    // branch and GetLoadLogin later read it back and compare or
                                    // prefill from it.
                                    string mobuser = Newtonsoft.Json.JsonConvert.SerializeObject(res.Data);
                                    var querycheck = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                                    // Any existing file is deleted before the save, so the file
                                    // holds only the latest successful login.
                                    if (!string.IsNullOrEmpty(querycheck))
                                    {
                                        await localFileService.DeleteFileAsync("Emfyazilim", "mobileuser");
                                    }
                                    await localFileService.SaveFileFromStringContent("Emfyazilim", "mobileuser", mobuser);
                                    // When the server names a database for the user, it replaces
                                    // "selectedDB". Later logins and GetLoadParams then use that
                                    // database name.
                                    if (!string.IsNullOrWhiteSpace(res.Data.KullaniciMikroDb))
                                    {
                                        if (CrossSettings.Current.Contains("selectedDB"))
                                        {
                                            CrossSettings.Current.Remove("selectedDB");
                                        }
                                        CrossSettings.Current.AddOrUpdateValue("selectedDB", res.Data.KullaniciMikroDb);
                                    }

                                    // Users with KullaniciOnlineIslemAktif equal to true and
                                    // KullaniciCarimi set get the shop page as the new main page
                                    // with a navigation bar. All others are pushed to the
                                    // master-detail page.
                                    if (res.Data.KullaniciOnlineIslemAktif == true && res.Data.KullaniciCarimi)
                                    {
                                        NavigationService.HasNavigationBar = true;
                                        await NavigationService.SetMainPageAsync<Magaza.ShopMainPageViewModel>();
                                    }
                                    else
                                    {
                                        await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                                    }
                                }
                                else
                                {
                                    await dialogService.ShowAlertAsync(Langmodel.MsgKullaniciAdiHataliMessage,
                                Langmodel.MsgKullaniciAdiHataliTitle,
                                Langmodel.MsgKullaniciAdiHataliBtn);
                                    this.IsBusy = false;
                                    this.IsEnable = true;
                                    return;
                                }
                            }
                            else
                            {
                                // The switch is reset from the stored flag, defaulting to false,
                                // so the offline path follows what was saved at the last login
                                // rather than the current toggle.
                                BeniHatirla = CrossSettings.Current.GetValueOrDefault("benihatirla", false);
                                var checkmedia = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                                // With no cached user, the busy state is cleared and the command
                                // returns without any alert.
                                if (string.IsNullOrWhiteSpace(checkmedia))
                                {
                                    this.IsBusy = false;
                                    this.IsEnable = true;
                                    return;
                                }
                                // The cached JSON is turned back into the user object that the
                                // last successful online login saved.
                                var usersave = Newtonsoft.Json.JsonConvert.DeserializeObject<MobilKullanicilarBase>(checkmedia);
                                this.IsBusy = false;
                                this.IsEnable = true;
                                // When the flag is set, the cached user must match the typed email
                                // and password and must pass the same three licence checks as the
                                // online path before navigation.
                                if (BeniHatirla)
                                {
                                    if (string.IsNullOrWhiteSpace(checkmedia))
                                    {
                                        await dialogService.ShowAlertAsync(Langmodel.MsgKullaniciAdiHataliMessage,
                               Langmodel.MsgKullaniciAdiHataliTitle,
                               Langmodel.MsgKullaniciAdiHataliBtn);
                                    }
                                    else if (usersave.KullaniciEposta == UserName && usersave.KullaniciSifre == Password)
                                    {
                                        if (usersave.Lisans is null || usersave.Lisans.LisansGuid == Guid.Empty)
                                        {
                                            this.IsBusy = false;
                                            this.IsEnable = true;
                                            await dialogService.ShowAlertAsync(Langmodel.MsgLisansHatasiMessage,
                                      Langmodel.MsgLisansnHatasiTitle,
                                      Langmodel.MsgLisansHatasiBtn);
                                            return;
                                        }
                                        if (usersave.Lisans.LisansBitisTarihi.Date < DateTime.Now.Date)
                                        {
                                            this.IsBusy = false;
                                            this.IsEnable = true;
                                            await dialogService.ShowAlertAsync(Langmodel.MsgLisansSureDolduMessage,
                                            Langmodel.MsgLisansSureDolduTitle,
                                            Langmodel.MsgLisansSureDolduBtn);
                                            return;
                                        }
                                        if (!usersave.Lisans.LisansAktif)
                                        {
                                            this.IsBusy = false;
                                            this.IsEnable = true;
                                            await dialogService.ShowAlertAsync(Langmodel.MsgLisansPasifMessage,
                                            Langmodel.MsgLisansPasifTitle,
                                            Langmodel.MsgLisansSureDolduBtn);
                                            return;
                                        }
                                        if (usersave.KullaniciOnlineIslemAktif == true && usersave.KullaniciCarimi)
                                        {
                                            NavigationService.HasNavigationBar = true;
                                            await NavigationService.SetMainPageAsync<Magaza.ShopMainPageViewModel>();
                                        }
                                        else
                                        {
                                            await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                                        }
                                    }
                                    else {
                                        await dialogService.ShowAlertAsync(Langmodel.MsgKullaniciAdiHataliMessage,
                                            Langmodel.MsgKullaniciAdiHataliTitle,
                                            Langmodel.MsgKullaniciAdiHataliBtn);
                                    }
                                    
                                }
                                else
                                {
                                    // When the flag is not set, only the email and password are
                                    // compared with the cache, and navigation follows without the
                                    // licence checks.
                                    if (usersave.KullaniciEposta == UserName && usersave.KullaniciSifre == Password)
                                    {
                                        if (usersave.KullaniciOnlineIslemAktif == true && usersave.KullaniciCarimi)
                                        {
                                            NavigationService.HasNavigationBar = true;
                                            await NavigationService.SetMainPageAsync<Magaza.ShopMainPageViewModel>();
                                        }
                                        else
                                        {
                                            await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                                        }
                                    }
                                    else
                                    {
                                        await dialogService.ShowAlertAsync(Langmodel.MsgKullaniciAdiHataliMessage,
                                            Langmodel.MsgKullaniciAdiHataliTitle,
                                            Langmodel.MsgKullaniciAdiHataliBtn);
                                    }
                                }
                            }
                            
                            // This reset runs after any branch that did not return early,
                            // including successful navigation.
                            IsBusy = false;
                            IsEnable = true;
                        }
                        else
                        {
                            IsBusy = false;
                            IsEnable = true;
                            await dialogService.ShowAlertAsync(Langmodel.MsgKullaniciAdiSifreBosMessage, Langmodel.MsgKullaniciAdiSifreBosTitle, Langmodel.MsgKullaniciAdiSifreBosBtn);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the flow shows its message in a plain alert, and the
                        // busy state is reset afterwards.
                        await dialogService.ShowAlertAsync(ex.Message, "Error!", "OK");
                        IsBusy = false;
                        IsEnable = true;
                    }

                });
            }
        }

        /// <summary>
        /// Fills ServisUrl from settings, then either restores the cached user when the
        /// "benihatirla" key exists or resets the fields to the defaults. It is called from the
        /// constructor and again from LoginCommand.
        /// </summary>
        public async Task GetLoadLogin()
        {
            ///[ Sunucu Adresi Yoksa ]///
            if (CrossSettings.Current.Contains("servisurl"))
            {
                var servisurlload = CrossSettings.Current.GetValueOrDefault("servisurl");
                // The first seven characters of the stored value are dropped. For example, a
                // 20-character value yields its last 13 characters.
                this.ServisUrl = servisurlload.Substring(7, servisurlload.Length - 7);
            }
            ///[ Sunucu Adresi Yoksa ]///
            if (CrossSettings.Current.Contains("benihatirla"))
            {
                // Inputs are locked while the cached file is read.
                this.IsEnable = false;
                this.IsBusy = true;
                BeniHatirla = CrossSettings.Current.GetValueOrDefault("benihatirla", false);
                var str_user = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                // When the flag exists but the file is empty, the fields keep their current values
                // and IsLoadLogin stays false.
                if (string.IsNullOrWhiteSpace(str_user))
                {
                    this.IsBusy = false;
                    this.IsEnable = true;
                    return;
                }
                var usersave = Newtonsoft.Json.JsonConvert.DeserializeObject<MobilKullanicilarBase>(str_user);
                this.UserName = usersave.KullaniciEposta;
                this.Password = usersave.KullaniciSifre;
                // After this point LoginCommand skips the reload, because the fields already come
                // from the cache.
                this.IsLoadLogin = true;
                this.IsEnable = true;
                this.IsBusy = false;
            }
            else {
                // With no stored flag the fields go back to the same defaults the backing fields
                // start with, overwriting anything shown so far.
                this.UserName = "demo@demo.com";
                this.Password = "1234";
            }

        }
    
        /// <summary>
        /// Loads cached parameters for the current database. The file name is "param", inside a
        /// folder made of the database prefix and the "selectedDB" setting.
        /// </summary>
        public async Task GetLoadParams()
        {
            string XDB = settingsService.GetValueOrDefault("selectedDB");
            var str = await localFileService.ReadFileAsString("MikroDB_V16_"+XDB, "param");
            // An empty or missing file leaves Myparams as it was, which is the lazy default on
            // first use.
            if (!string.IsNullOrEmpty(str))
            {
                Myparams = Newtonsoft.Json.JsonConvert.DeserializeObject<MobilParams>(str);
            }
        }
        /// <summary>
        /// This uses the same server-address guard as LoginCommand, then opens the store page as
        /// the new main page without any login.
        /// </summary>
        public ICommand MagazaCoomand =>  new Command(async () =>
        {
            if (!CrossSettings.Current.Contains("servisurl"))
            {
                await NavigationService.NavigateToPopupAsync<dalsanor.mobile.ViewModels.Popup.SettingsPopupPageViewModel>(this);
                return;
            }
            // The navigation bar is switched on before the page swap, the same way it is before
            // ShopMainPageViewModel is shown in LoginCommand.
            NavigationService.HasNavigationBar = true;
            await NavigationService.SetMainPageAsync<Magaza.MagazaPageViewModel>();
        });

    }
}
