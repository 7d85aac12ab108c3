/*
 * Screen model for a stock brand cost report: it takes the currency and date range from a boss
 * report model it is navigated from, fetches report rows from the report service, and exposes them
 * with localized texts for binding. InitializeAsync must run first, because the refresh command
 * reads the currency from MyBossModel, which only navigation sets. Each refresh checks
 * reachability, reads the stored mobile user, calls the service with that user's company
 * credentials and the selected database, and then replaces the bound list.
 */
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Navigation;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.ViewModels.Raporlar;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Rapor
{
    /// <summary>
    /// Keeps its state in bindable properties that raise change notifications; the lazy getters
    /// return empty defaults instead of null.
    /// </summary>
    public class StokMarkaMaliyetPageViewModel : ViewModelBase
    {
       

        #region OzelMetotlar ve Ozellikler

        private readonly IMikro_XVI_RaporlarServices _mikroraporservices;
        private readonly IConnectivityService _connectivityService;
        private readonly IDialogService _dialogService;
        private readonly ILocalStorageService _localFileServices;
        private readonly IPlgSettingsService _settingsService;
        /// <summary>
        /// Holds the report rows for the current currency and date range; every successful refresh
        /// replaces it with a new list.
        /// </summary>
        private IList<DovizCinslerineGoreStokMarkaMaliyetRaporu> _myStokDovizMaliyet;
        private MobilParams _myparams;
        private StokMarkaMaliyetPageLanguage langView;
        private StokMarkaMaliyetPageViewModelLanguage langModel;
        private DateTime ilkTarih;
        private DateTime sonTarih;
        /// <summary>
        /// Source of the selected currency; it stays null until InitializeAsync receives a
        /// BossReportPageViewModel.
        /// </summary>
        private BossReportPageViewModel _myBossModel;


        /// <summary>
        /// The property builds a new Command on every read, so each access yields a separate
        /// instance with the same body.
        /// </summary>
        public ICommand MenuRefreshCommand => new Command(async o =>
        {
            try
            {
                IsBusy = true;

                // Both the remote endpoint check and the device connection flag must pass, or the
                // user sees the no-internet alert and nothing is fetched.
                var status = await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl,
                    GlobalSettings.Instance.Port, 1000);
                if (!status || !_connectivityService.IsConnected)
                {
                    IsBusy = false;
                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle,
                        LangModel.MsgInternetYokBtn);
                    return;
                }

                // With no stored user the refresh stops silently, with no alert, and the current
                // list stays unchanged.
                var strUser = await _localFileServices.ReadFileAsString("Emfyazilim", "mobileuser");
                if (string.IsNullOrWhiteSpace(strUser))
                {
                    IsBusy = false;
                    return;
                }

                var kullanici = JsonConvert.DeserializeObject<MobilKullanicilarBase>(strUser);
                var secileSirket = _settingsService.GetValueOrDefault("selectedDB");
                // The database name is the fixed prefix plus the selected company setting, and
                // both dates are sent as dd.MM.yyyy text. If MyBossModel is still null, this line
                // throws and the catch block shows the error alert.
                var ref_stokMarkMaliyetList = await _mikroraporservices.GetStokMarkaMaliyetReportAsync(
                    PriorityType.HIGH, kullanici.KullaniciFirma.FirmaSqlAdi,
                    "MikroDB_V16_" + secileSirket, kullanici.KullaniciFirma.FirmaSqlKullaniciAdi,
                    kullanici.KullaniciFirma.FirmaSqlSifre, kullanici.KullaniciEposta,
                    MyBossModel.SingleSelectDovizMaliyet.StokDovizCinsi, IlkTarih.ToString("dd.MM.yyyy"),
                    SonTarih.ToString("dd.MM.yyyy"));
                // A failed result and a null payload are handled alike; the previous rows stay in
                // place.
                if (!ref_stokMarkMaliyetList.Result || ref_stokMarkMaliyetList.Data == null)
                {
                    IsBusy = false;
                    await _dialogService.ShowAlertAsync(LangModel.MsgServisVeriYokMessage, LangModel.MsgServisVeriYokTitle,
                        LangModel.MsgServisVeriYokBtn);
                    return;
                }

                IsBusy = false;
                // Assigning the property raises the change notification, so the bound list shows
                // the new rows.
                MyStokDovizMaliyet = ref_stokMarkMaliyetList.Data;
            }
            catch (Exception e)
            {
                IsBusy = false;
                await _dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + e.Message,
                    LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
            }
            finally
            {
                // Clears the busy flag on every path, including early returns and exceptions.
                IsBusy = false;
            }
        });

        public DateTime IlkTarih
        {
            get => ilkTarih;
            set
            {
                ilkTarih = value;
                RaisePropertyChanged(() => IlkTarih);
            }
        }

        public DateTime SonTarih
        {
            get => sonTarih;
            set
            {
                sonTarih = value;
                RaisePropertyChanged(() => SonTarih);
            }
        }

        /// <summary>
        /// The getter creates an empty ObservableCollection on first read, so a binding never
        /// receives null before the first fetch.
        /// </summary>
        public IList<DovizCinslerineGoreStokMarkaMaliyetRaporu> MyStokDovizMaliyet
        {
            get
            {
                if (_myStokDovizMaliyet == null)
                    _myStokDovizMaliyet = new ObservableCollection<DovizCinslerineGoreStokMarkaMaliyetRaporu>();
                return _myStokDovizMaliyet;
            }
            set
            {
                _myStokDovizMaliyet = value;
                RaisePropertyChanged(() => MyStokDovizMaliyet);
            }
        }

        /// <summary>
        /// Parameters loaded by GetLoadParams; until that read finishes, this returns a default
        /// MobilParams.
        /// </summary>
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null)
                    _myparams = new MobilParams();
                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }


        public StokMarkaMaliyetPageLanguage LangView
        {
            get
            {
                if (langView == null)
                    langView = new StokMarkaMaliyetPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        public StokMarkaMaliyetPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                    langModel = new StokMarkaMaliyetPageViewModelLanguage();
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        /// <summary>
        /// Setting this alone does not refresh; InitializeAsync copies its dates and then runs the
        /// command.
        /// </summary>
        public BossReportPageViewModel MyBossModel
        {
            get => _myBossModel;
            set
            {
                _myBossModel = value;
                RaisePropertyChanged(() => MyBossModel);
            }
        }

        #endregion
        #region Ctor

        /// <summary>
        /// Default range: outside January, IlkTarih is the first day of the previous month in the
        /// current year, so 15 March gives 1 February. In January it is 1 January of the current
        /// year, and SonTarih is today's date with no time. GetLoadParams is started but not
        /// awaited.
        /// </summary>
        public StokMarkaMaliyetPageViewModel(IConnectivityService _connectivityService,
         IDialogService _dialogService, ILocalStorageService _localFileServices,
         IPlgSettingsService _settingsService,
         IMikro_XVI_RaporlarServices mikroraporservices
         )
        {
            this._connectivityService = _connectivityService;
            this._dialogService = _dialogService;
            this._localFileServices = _localFileServices;
            this._settingsService = _settingsService;
            this._mikroraporservices = mikroraporservices;

            // Runs before any alert text is needed, so LangModel holds loaded or default messages
            // by the time the command shows one.
            LoadLanguage();

            // Tarih atamaları
            if (DateTime.Now.Month != 1)
                IlkTarih =
                    new DateTime(DateTime.Now.Year, DateTime.Now.AddMonths(-1).Month, 1);
            else
                IlkTarih = new DateTime(DateTime.Now.Year, 1, 1);
            SonTarih = DateTime.Now.Date;
            GetLoadParams();
        }

        /// <summary>
        /// Reads the param file stored under the same prefixed database name that the refresh uses;
        /// an empty or missing result leaves Myparams unchanged.
        /// </summary>
        public async Task GetLoadParams()
        {
            var secileSirket = _settingsService.GetValueOrDefault("selectedDB");
            var paramsJson = await _localFileServices.ReadFileAsString("MikroDB_V16_" + secileSirket, "param");
            if (!string.IsNullOrEmpty(paramsJson))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(paramsJson);
            }


        }

        #endregion

        /// <summary>
        /// Replaces both language objects only when a language setting exists; otherwise the lazy
        /// getters supply default instances.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                ObservableCollection<MobilLanguage> globalLang = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language"));

                // Entries are matched by page key, and the first match wins. When no entry
                // matches, a default language object is used instead of deserializing.
                var secilenlang = globalLang.FirstOrDefault(i => i.MobilLangPage == "StokMarkaMaliyetPageLanguage");
                var modeldekilang = globalLang.FirstOrDefault(i => i.MobilLangPage == "StokMarkaMaliyetPageViewModelLanguage");
                LangView = secilenlang != null ? JsonConvert.DeserializeObject<StokMarkaMaliyetPageLanguage>(secilenlang.MobilLangDetail) : new StokMarkaMaliyetPageLanguage();
                LangModel = modeldekilang != null ? JsonConvert.DeserializeObject<StokMarkaMaliyetPageViewModelLanguage>(modeldekilang.MobilLangDetail) : new StokMarkaMaliyetPageViewModelLanguage();
            }
        }

        /// <summary>
        /// Other navigation data types pass straight to the base class without setting dates or
        /// fetching anything.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {

            if (navigationData != null)
            {
                if (navigationData is BossReportPageViewModel reportPageViewModel)
                {
                   
                    this.MyBossModel = reportPageViewModel;
                    // Dates from the boss report replace the defaults set in the constructor.
                    this.IlkTarih = reportPageViewModel.IlkTarih;
                    this.SonTarih = reportPageViewModel.SonTarih;
                    // Execute starts the async refresh and returns without waiting, so this method
                    // can return before the data arrives.
                    MenuRefreshCommand.Execute(null);
                }
            }
            return base.InitializeAsync(navigationData);
        }
    }
}
