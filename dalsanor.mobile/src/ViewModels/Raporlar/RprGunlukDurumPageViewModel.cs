/*
 * Shows the day's order, sales and purchase invoice totals and collections as the report service
 * computes them for one date. MenuRefreshCommand checks the connection, resolves the user, sends
 * RaporTarih and stores the returned summary in MyGunlukDurum. InitializeAsync loads the
 * parameters before starting the first refresh, and the refresh reads the database name (MikroDb)
 * from those parameters. Connection problems, empty answers and exceptions each show their own
 * localized alert.
 */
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
using dalsanor.mobile.Services.Mobile.MikroXVI;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    /// <summary>
    /// Daily status: the day's order, sales and purchase invoice totals and the collections by kind,
    /// as the web service computes them for RaporTarih.
    /// </summary>
    public class RprGunlukDurumPageViewModel : MobilPageViewModelBase
    {
        /// <summary>
        /// Report service; only the daily status call is used here.
        /// </summary>
        private IMikro_XVI_RaporlarServices raporlarServices;
        private IConnectivityService connectivityService;

        /// <summary>
        /// Starts at today's date. Changing it does not reload on its own; the refresh command has
        /// to run again.
        /// </summary>
        private DateTime raporTarih;
        public DateTime RaporTarih
        {
            get { return raporTarih; }
            set { raporTarih = value; RaisePropertyChanged(() => RaporTarih); }
        }

        /// <summary>
        /// An empty summary on first read, so the bindings show no data until a result arrives.
        /// </summary>
        private RprGunlukDurum myGunlukDurum;
        public RprGunlukDurum MyGunlukDurum
        {
            get { if (myGunlukDurum == null) myGunlukDurum = new RprGunlukDurum(); return myGunlukDurum; }
            set { myGunlukDurum = value; RaisePropertyChanged(() => MyGunlukDurum); }
        }

        private RprGunlukDurumPageLanguage langView;
        public RprGunlukDurumPageLanguage LangView
        {
            get { if (langView == null) langView = new RprGunlukDurumPageLanguage(); return langView; }
            set { langView = value; RaisePropertyChanged(() => LangView); }
        }

        private RprGunlukDurumPageViewModelLanguage langModel;
        public RprGunlukDurumPageViewModelLanguage LangModel
        {
            get { if (langModel == null) langModel = new RprGunlukDurumPageViewModelLanguage(); return langModel; }
            set { langModel = value; RaisePropertyChanged(() => LangModel); }
        }

        public ICommand MenuRefreshCommand => new Command(async (o) =>
        {
            try
            {
                IsBusy = true;
                // The service host must answer on its configured port and the device must report a
                // connection.
                if (!await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port) || !connectivityService.IsConnected)
                {
                    IsBusy = false;
                    await dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                    return;
                }
                MobilKullanicilarBase mobilUser = await GetMobilUser();
                // Without a user there are no firm credentials, so the refresh stops without an
                // alert.
                if (mobilUser == null)
                {
                    IsBusy = false;
                    return;
                }
                // The date is sent as a day.month.year string together with the firm's SQL name,
                // user name and password.
                var result = await raporlarServices.GetMikroRprGunlukDurumAsync(PriorityType.P2, mobilUser.KullaniciFirma.FirmaSqlAdi, MikroDb, mobilUser.KullaniciFirma.FirmaSqlKullaniciAdi, mobilUser.KullaniciFirma.FirmaSqlSifre, RaporTarih.ToString("dd.MM.yyyy"));
                // Cleared before any alert so the busy indicator does not cover the dialog.
                IsBusy = false;
                if (result.Result && result.Data != null)
                {
                    MyGunlukDurum = result.Data;
                }
                else
                {
                    // A failed or empty answer resets the summary, so the figures of an earlier
                    // date are not left on screen, and shows the no-data alert.
                    MyGunlukDurum = new RprGunlukDurum();
                    await dialogService.ShowAlertAsync(LangModel.MsgServisVeriYokMessage, LangModel.MsgServisVeriYokTitle, LangModel.MsgServisVeriYokBtn);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                // The exception message follows the localized error text in one alert body.
                await dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + ex.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
            }
            finally
            {
                // Runs on every path, including the early returns.
                IsBusy = false;
            }
        });

        public RprGunlukDurumPageViewModel(
            IMikro_XVI_RaporlarServices _raporlarServices,
            IConnectivityService _connectivityService,
            IDialogService _dialogService,
            ILocalStorageService _localFileService,
            IPlgSettingsService _settingsService)
            : base(_dialogService, _localFileService, _settingsService)
        {
            raporlarServices = _raporlarServices;
            connectivityService = _connectivityService;
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // Today at midnight, so the first report covers the current day.
            RaporTarih = DateTime.Today;
        }

        public override async Task InitializeAsync(object navigationData)
        {
            // Awaited so the parameters are loaded before the first refresh starts; that refresh
            // is not awaited.
            await GetLoadParams();
            MenuRefreshCommand.Execute(null);
        }
    }
}
