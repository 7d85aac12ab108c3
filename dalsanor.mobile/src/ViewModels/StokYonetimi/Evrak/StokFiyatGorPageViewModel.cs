/*
 * Looks up a stock item's price details by barcode and shows the result through the bound MyStok
 * property. A barcode arrives from the camera scanner or from typed text, and both paths end in
 * GetStokFiyatGor. That method checks the network, reads the stored user, and asks the card
 * service for the item using the user's firm and a database name built from a saved setting. On
 * any failure it shows its own alert and returns null, and the callers then show a not-found
 * alert. Language strings are loaded in the constructor, so the commands and alerts use them from
 * the start.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Evrak
{
    public class StokFiyatGorPageViewModel : ViewModelBase
    {
        string _barkod;
        /// <summary>
        /// Created on first read so bindings never see null; the setter raises change notification.
        /// </summary>
        MobilParams _myparams = null;
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null) _myparams = new MobilParams();
                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged<MobilParams>(() => Myparams);
            }
        }

        /// <summary>
        /// Starts as an empty item so the page can bind before any lookup; only a lookup that
        /// returns a non-empty StokGuid replaces it.
        /// </summary>
        StokFiyatGorBase _myStok = null;
        public StokFiyatGorBase MyStok
        {
            get
            {
                if (_myStok == null) _myStok = new StokFiyatGorBase();
                return _myStok;
            }
            set
            {
                _myStok = value;
                RaisePropertyChanged<StokFiyatGorBase>(() => MyStok);
            }
        }

        /// <summary>
        /// Both language objects fall back to default instances until LoadLanguage replaces them
        /// with the stored translations.
        /// </summary>
        private StokFiyatGorPageLanguage langView = null;
        private StokFiyatGorPageViewModelLanguage langModel = null;
        public StokFiyatGorPageLanguage LangView
        {
            get
            {
                if (langView == null)
                    langView = new StokFiyatGorPageLanguage();

                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged<StokFiyatGorPageLanguage>(() => LangView);
            }
        }

        public StokFiyatGorPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                    langModel = new StokFiyatGorPageViewModelLanguage();

                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged<StokFiyatGorPageViewModelLanguage>(() => LangModel);
            }
        }

        public string Barkod
        {
            get { return _barkod; }
            set
            {
                _barkod = value;
                RaisePropertyChanged<string>(() => Barkod);
            }
        }

        /// <summary>
        /// This class only ever sets this to true, after a successful service response, so the
        /// result area stays shown once any item has loaded.
        /// </summary>
        bool _isReadVisible;
        public bool IsReadVisible
        {
            get { return _isReadVisible; }
            set
            {
                _isReadVisible = value;
                RaisePropertyChanged<bool>(() => IsReadVisible);
            }
        }
        /// <summary>
        /// Each read of the property builds a new Command. The scanner page is pushed modally on
        /// Android and onto the navigation stack elsewhere, and it is closed the same way.
        /// </summary>
        public ICommand ImgBarkodStartCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    var scan = new ZXingScannerPage();
                    scan.Title = LangModel.ScanTitle;
                    scan.AutoFocus();
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        await Application.Current.MainPage.Navigation.PushModalAsync(scan);
                    }
                    else
                    {
                        await Application.Current.MainPage.Navigation.PushAsync(scan);
                    }
                    // OnScanResult can fire again for later frames before scanning stops, so this
                    // flag, captured per execution, lets only the first result close the page and
                    // run the lookup.
                    var scanHandled = false;
                    // The handler hops to the main thread because it navigates and updates bound
                    // properties.
                    scan.OnScanResult += (result) => Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (scanHandled)
                            return;
                        scanHandled = true;
                        scan.IsScanning = false;
                        scan.IsBusy = false;
                        if (Device.RuntimePlatform == Device.Android)
                        {
                            await scan.Navigation.PopModalAsync();
                        }
                        else
                        {
                            await scan.Navigation.PopAsync();
                        }
                        // A blank scan only closes the scanner and leaves MyStok unchanged.
                        if (!string.IsNullOrWhiteSpace(result.Text))
                        {
                            Barkod = result.Text;
                            var stok = await GetStokFiyatGor(Barkod);

                            // A response whose StokGuid is Guid.Empty counts as not found, the
                            // same as null.
                            if (stok == null || stok.StokGuid == Guid.Empty)
                            {
                                await _dialogService.ShowAlertAsync(LangModel.MsgUrunBulunamadi, LangModel.MsgUrunBulunamadiTitle, LangModel.MsgUrunBulunamadiBtn);
                                return;
                            }
                            else
                            {
                                MyStok = stok;
                            }
                        }
                    });
                });
            }
        }

        /// <summary>
        /// Marks the page busy and disabled for the whole lookup, and every exit path restores both
        /// flags.
        /// </summary>
        public ICommand BtnStokAraCommnad
        {
            get
            {
                return new Command(async (o) =>
                {
                    IsBusy = true;
                    IsEnable = false;

                    if (string.IsNullOrWhiteSpace(Barkod))
                    {
                        await _dialogService.ShowAlertAsync(LangModel.MsgUrunBarkodOku, LangModel.MsgUrunBarkodOkuTitle, LangModel.MsgUrunBarkodOkuBtn);
                        IsBusy = false;
                        IsEnable = true;
                        return;
                    }

                    var stok = await GetStokFiyatGor(Barkod);

                    // GetStokFiyatGor has already shown its own alert before returning null, so
                    // this not-found alert follows it. The flags are restored first so the page is
                    // usable while the dialog is open.
                    if (stok == null || stok.StokGuid == Guid.Empty)
                    {
                        IsBusy = false;
                        IsEnable = true;
                        await _dialogService.ShowAlertAsync(LangModel.MsgUrunBulunamadi, LangModel.MsgUrunBulunamadiTitle, LangModel.MsgUrunBulunamadiBtn);
                    }
                    else
                    {
                        MyStok = stok;
                    }

                    IsBusy = false;
                    IsEnable = true;
                });
            }
        }

        /// <summary>
        /// Runs when typed entry completes and ignores blank input. Execute starts the search's
        /// async lambda without awaiting it.
        /// </summary>
        public ICommand TxtAramaComplateCommand
        {
            get
            {
                return new Command(async (o) =>
                {
                    if (string.IsNullOrWhiteSpace(Barkod))
                        return;

                    BtnStokAraCommnad.Execute(null);
                });
            }
        }

        IDialogService _dialogService;
        IMikro_XVI_KartlarServices _kartServices;
        IPlgSettingsService _settingsService;
        ILocalStorageService _localFileService;
        IConnectivityService _connectivityService;
        /// <summary>
        /// Stores the injected services and loads translations before any command can run.
        /// </summary>
        public StokFiyatGorPageViewModel(IDialogService dialogService, IPlgSettingsService settingsService, ILocalStorageService localFileService, IMikro_XVI_KartlarServices kartServices, IConnectivityService connectivityService)
        {

            _dialogService = dialogService;
            _kartServices = kartServices;
            _settingsService = settingsService;
            _localFileService = localFileService;
            _connectivityService = connectivityService;
            _kartServices = kartServices;
            LoadLanguage();
        }
        void LoadLanguage()
        {
            // Runs only when a "language" key is stored, so otherwise the defaults stay. For
            // example, an entry whose MobilLangPage is "StokFiyatGorPageLanguage" has its
            // MobilLangDetail JSON deserialized into LangView, and a missing entry gives a fresh
            // default object.
            if (Plugin.Settings.CrossSettings.Current.Contains(("language")))
            {
                var langList = JsonConvert.DeserializeObject<ObservableCollection<dalsanor.mobile.Models.Mobil.MobilLanguage>>(_settingsService.GetValueOrDefault("language"));

                var pageLang = langList.FirstOrDefault(i => i.MobilLangPage == "StokFiyatGorPageLanguage");
                var modelLang = langList.FirstOrDefault(i => i.MobilLangPage == "StokFiyatGorPageViewModelLanguage");

                LangView = pageLang != null ? JsonConvert.DeserializeObject<StokFiyatGorPageLanguage>(pageLang.MobilLangDetail) : new StokFiyatGorPageLanguage();
                LangModel = modelLang != null ? JsonConvert.DeserializeObject<StokFiyatGorPageViewModelLanguage>(modelLang.MobilLangDetail) : new StokFiyatGorPageViewModelLanguage();
            }
        }

        /// <summary>
        /// Returns the item on success and null on every failure path, showing an alert for each
        /// failure except a missing stored user.
        /// </summary>
        public async Task<StokFiyatGorBase> GetStokFiyatGor(string barkod)
        {
            try
            {
                IsBusy = true;
                // Both the reachability probe to the service URL and port, with a 1000 timeout
                // argument, and the device connection state must pass.
                if (await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && _connectivityService.IsConnected)
                {
                    // With no stored user file there is no firm or email to send, so the lookup
                    // returns null without any alert.
                    var userJson = await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser");

                    if (string.IsNullOrWhiteSpace(userJson))
                    {
                        IsBusy = false;
                        return null;
                    }

                    var kullanici = JsonConvert.DeserializeObject<MobilKullanicilarBase>(userJson);

                    var selectedDB = _settingsService.GetValueOrDefault("selectedDB");

                    // The database name is a fixed prefix plus the saved selectedDB value. For
                    // example, "01" gives "MikroDB_V16_01".
                    var myStokFiyatGorResponse = await _kartServices.GetStokFiyatGorAsync(PriorityType.Firma, kullanici.KullaniciFirma.FirmaID, kullanici.KullaniciEposta, "MikroDB_V16_" + selectedDB, barkod);

                    // Success needs both a true Result flag and non-null Data.
                    if (myStokFiyatGorResponse.Result && myStokFiyatGorResponse.Data != null)
                    {
                        IsBusy = false;
                        IsReadVisible = true;
                        return myStokFiyatGorResponse.Data;
                    }
                    else
                    {
                        IsBusy = false;
                        await _dialogService.ShowAlertAsync(LangModel.MsgServisVeriYokMessage, LangModel.MsgServisVeriYokTitle, LangModel.MsgServisVeriYokBtn);
                        return null;
                    }
                }
                else
                {
                    IsBusy = false;
                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                    return null;
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + ex.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
                return null;

            }
            finally
            {
                // Runs on every path, so the barcode field is cleared after each lookup. Callers
                // have already passed the barcode as an argument, so clearing it here does not
                // affect the current lookup.
                IsBusy = false;
                Barkod = "";
            }

        }



    }
}
