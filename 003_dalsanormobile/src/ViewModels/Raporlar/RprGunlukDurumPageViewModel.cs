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
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    /// <summary>
    /// Daily status: the day's order, sales and purchase invoice totals and the collections by kind,
    /// as the web service computes them for RaporTarih.
    /// </summary>
    public class RprGunlukDurumPageViewModel : ViewModelBase
    {
        private IMikro_XVI_RaporlarServices raporlarServices;
        private IConnectivityService connectivityService;
        private IDialogService dialogService;
        private ILocalStorageService localFileService;
        private IPlgSettingsService settingsService;

        private DateTime raporTarih;
        public DateTime RaporTarih
        {
            get { return raporTarih; }
            set { raporTarih = value; RaisePropertyChanged(() => RaporTarih); }
        }

        private RprGunlukDurum myGunlukDurum;
        public RprGunlukDurum MyGunlukDurum
        {
            get { if (myGunlukDurum == null) myGunlukDurum = new RprGunlukDurum(); return myGunlukDurum; }
            set { myGunlukDurum = value; RaisePropertyChanged(() => MyGunlukDurum); }
        }

        private MobilParams _myparams;
        public MobilParams Myparams
        {
            get { if (_myparams == null) _myparams = new MobilParams(); return _myparams; }
            set { _myparams = value; RaisePropertyChanged(() => Myparams); }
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
                if (!await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port) || !connectivityService.IsConnected)
                {
                    IsBusy = false;
                    await dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                    return;
                }
                string read = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                if (string.IsNullOrWhiteSpace(read))
                {
                    IsBusy = false;
                    return;
                }
                MobilKullanicilarBase child = JsonConvert.DeserializeObject<MobilKullanicilarBase>(read);
                string selectedVeri = settingsService.GetValueOrDefault("selectedDB", null);
                var result = await raporlarServices.GetMikroRprGunlukDurumAsync(PriorityType.P2, child.KullaniciFirma.FirmaSqlAdi, "MikroDB_V16_" + selectedVeri, child.KullaniciFirma.FirmaSqlKullaniciAdi, child.KullaniciFirma.FirmaSqlSifre, RaporTarih.ToString("dd.MM.yyyy"));
                IsBusy = false;
                if (result.Result && result.Data != null)
                {
                    MyGunlukDurum = result.Data;
                }
                else
                {
                    MyGunlukDurum = new RprGunlukDurum();
                    await dialogService.ShowAlertAsync(LangModel.MsgServisVeriYokMessage, LangModel.MsgServisVeriYokTitle, LangModel.MsgServisVeriYokBtn);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + ex.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
            }
            finally
            {
                IsBusy = false;
            }
        });

        public RprGunlukDurumPageViewModel(
            IMikro_XVI_RaporlarServices _raporlarServices,
            IConnectivityService _connectivityService,
            IDialogService _dialogService,
            ILocalStorageService _localFileService,
            IPlgSettingsService _settingsService)
        {
            raporlarServices = _raporlarServices;
            connectivityService = _connectivityService;
            dialogService = _dialogService;
            localFileService = _localFileService;
            settingsService = _settingsService;
            LoadLanguage();
            RaporTarih = DateTime.Today;
        }

        public override async Task InitializeAsync(object navigationData)
        {
            await GetLoadParams();
            MenuRefreshCommand.Execute(null);
        }

        public async Task GetLoadParams()
        {
            string selectedVeri = settingsService.GetValueOrDefault("selectedDB", null);
            string readParam = await localFileService.ReadFileAsString("MikroDB_V16_" + selectedVeri, "param");
            if (!string.IsNullOrEmpty(readParam))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(readParam);
            }
        }

        void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langs = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
                MobilLanguage mbPage = langs.FirstOrDefault(i => i.MobilLangPage == "RprGunlukDurumPageLanguage");
                MobilLanguage mbModel = langs.FirstOrDefault(i => i.MobilLangPage == "RprGunlukDurumPageViewModelLanguage");
                LangView = mbPage != null ? JsonConvert.DeserializeObject<RprGunlukDurumPageLanguage>(mbPage.MobilLangDetail) : new RprGunlukDurumPageLanguage();
                LangModel = mbModel != null ? JsonConvert.DeserializeObject<RprGunlukDurumPageViewModelLanguage>(mbModel.MobilLangDetail) : new RprGunlukDurumPageViewModelLanguage();
            }
        }
    }
}
