/*
 * Drives a popup that collects a quantity and document fields in MySipToIrsOrFat, checks them
 * against the remaining order quantity and the order date of the calling
 * SiparisSevkiyatPageViewModel, and passes them to the Irsaliye or Fatura save method of
 * _sthservices. InitializeAsync has to receive that parent view model as navigation data, because
 * it supplies MySipToIrsOrFat and Sipsevkmodel, which BtnOnayCommand reads. The constructor loads
 * localized text at once but only queues GetLoadParams, so Myparams may still be the default
 * instance when InitializeAsync formats the quantity. Typed quantity text flows from NumMiktar
 * into MySipToIrsOrFat.Miktar through MiktarValueChengedCommand. After a successful save, the
 * parent's MenuRefreshCommand runs and the popup closes.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.ViewModels.SatisYonetimi.Operasyon;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    public class SiparisToIrsaliyeOrFaturaPopupPageViewModel : ViewModelBase
    {
        #region Base Bilgileri

        private IDialogService _dialogService;
        private IPlgSettingsService _settingsService;
        private IConnectivityService _connectivityService;
        private ILocalStorageService _localFileService;

        /// <summary>
        /// Provides the SaveAlinanSiparisTo...Async methods that write the record. It is the only
        /// injected dependency held readonly.
        /// </summary>
        private readonly IMikro_XVI_StokHareketleriServices _sthservices;

        #endregion Base Bilgileri

        #region Commands

        /// <summary>
        /// Runs when the quantity entry changes. An empty or unparsable entry sets
        /// MySipToIrsOrFat.Miktar to 0, so the zero check in BtnOnayCommand rejects it.
        /// </summary>
        public System.Windows.Input.ICommand MiktarValueChengedCommand => new Command(o =>
        {
            if (o != null)
            {
                if (o is Entry entry)
                {
                    // When the entry is empty, the control text and NumMiktar are both set to an
                    // empty string, so the binding and the model agree.
                    if (string.IsNullOrEmpty(entry.Text))
                    {
                        entry.Text = "";
                        NumMiktar = "";
                        MySipToIrsOrFat.Miktar = 0;
                    }
                    else
                    {
                        // Parses NumMiktar, the bound property, not entry.Text, so this relies on
                        // the binding having already pushed the new text. double.TryParse without
                        // a culture argument uses the current culture, so the decimal separator
                        // must match the device setting.
                        MySipToIrsOrFat.Miktar = double.TryParse(NumMiktar, out double miktar) ? miktar : 0;
                    }
                }
            }
        });

        /// <summary>
        /// Closes the popup without calling the save service.
        /// </summary>
        public System.Windows.Input.ICommand BtnPageCloseCommand => new Command(async o =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, each with its own alert:
        /// quantity above zero, quantity not above SipKalanMiktar, EvrakSira above zero, then
        /// EvrakTarihi and BelgeTarihi not earlier than the order's SipEvrakTarihi. Example: with
        /// SipKalanMiktar 5, a Miktar of 6 gets the remaining-quantity alert and nothing is sent.
        /// </summary>
        public System.Windows.Input.ICommand BtnOnayCommand => new Command(async o =>
        {
            try
            {
                if (MySipToIrsOrFat.Miktar <= 0)
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgMiktarSifirOlamazMessage, LangModel.MsgMiktarSifirOlamazTitle, LangModel.MsgMiktarSifirOlamazBtn);
                    return;
                }

                if (MySipToIrsOrFat.Miktar > MySipToIrsOrFat.SipKalanMiktar)
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgKalanMiktarKontrolMessage, LangModel.MsgKalanMiktarKontrolTitle, LangModel.MsgKalanMiktarKontrolBtn);
                    return;
                }
                if (MySipToIrsOrFat.EvrakSira <= 0)
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgEvrakSiraNoKontrolMessage, LangModel.MsgEvrakSiraNoKontrolTitle, LangModel.MsgEvrakSiraNoKontrolBtn);
                    return;
                }

                // Dereferences Sipsevkmodel.SelectedCariSiparisFoyu, which exists only after
                // InitializeAsync has received the parent view model.
                if (MySipToIrsOrFat.EvrakTarihi < Sipsevkmodel.SelectedCariSiparisFoyu.SipEvrakTarihi)
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgEvrakTarihKontrolMessage, LangModel.MsgEvrakTarihKontrolTitle, LangModel.MsgEvrakTarihKontrolBtn);
                    return;
                }
                if (MySipToIrsOrFat.BelgeTarihi < Sipsevkmodel.SelectedCariSiparisFoyu.SipEvrakTarihi)
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgBelgeTarihKontrolMessage, LangModel.MsgBelgeTarihKontrolTitle, LangModel.MsgBelgeTarihKontrolBtn);
                    return;
                }
                // Set before the reachability probe so the busy state covers the network wait.
                // Every later exit path resets both flags, and the finally block resets them
                // again.
                IsBusy = true;
                IsEnable = false;

                // Checks that the service host and port can be reached. A false result, or
                // IsConnected being false, sends control to the else branch and its no-internet
                // alert.
                bool remoteReachable = await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000);
                // Repeats the quantity and EvrakSira checks already made above, so after those
                // early returns only the two connectivity conditions decide this branch.
                if (MySipToIrsOrFat != null && MySipToIrsOrFat.Miktar > 0 && MySipToIrsOrFat.Miktar <= MySipToIrsOrFat.SipKalanMiktar && MySipToIrsOrFat.EvrakSira > 0
                        && remoteReachable
                        && _connectivityService.IsConnected)
                {
                    // Reads the stored user as JSON from local storage. If nothing is stored, the
                    // command returns without an alert, and the finally block re-enables the
                    // controls.
                    string user = await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser");

                    if (string.IsNullOrWhiteSpace(user))
                    {
                        IsBusy = false;
                        return;
                    }
                    var mobilKullanici = JsonConvert.DeserializeObject<MobilKullanicilarBase>(user);
                    // The selected database key gets the "MikroDB_V16_" prefix to form the
                    // database name passed to the service. GetLoadParams uses the same prefix for
                    // its storage location.
                    string sDb = _settingsService.GetValueOrDefault("selectedDB");
                    // This default is overwritten in every case below. An enum value matched by no
                    // case leaves it unused, shows no alert and falls through to the finally
                    // block.
                    BaseResponse<bool> response = new BaseResponse<bool>();

                    // The four enum values map to only two save methods, called with identical
                    // arguments. Both Irsaliye values call SaveAlinanSiparisToIrsaliyeAsync, and
                    // both Fatura values call SaveAlinanSiparisToFaturaAsync. The object passed
                    // along still carries the enum value itself.
                    switch (MySipToIrsOrFat.SiparisToIrsaliyeOrFaturaEnums)
                    {
                        case SiparisToIrsaliyeOrFaturaEnum.SeciliSatirIcinIrsaliyeOlustur:
                            response = await _sthservices.SaveAlinanSiparisToIrsaliyeAsync(PriorityType.Medium, mobilKullanici.KullaniciFirmaID, mobilKullanici.KullaniciEposta, "MikroDB_V16_" + sDb, MySipToIrsOrFat);
                            if (response.Result)
                            {
                                IsBusy = false;
                                IsEnable = true;
                                // In the Irsaliye cases, the parent list is refreshed before the
                                // success alert is shown.
                                Sipsevkmodel.MenuRefreshCommand.Execute(null);
                                await _dialogService.ShowAlertAsync(LangModel.MsgIrsaliyeKaydiOlustuMesage, LangModel.MsgIrsaliyeKaydiOlustuTitle, LangModel.MsgIrsaliyeKaydiOlustuBtn);
                                await NavigationService.NavigatePopPupPopAsync();
                            }
                            else
                            {
                                IsBusy = false;
                                IsEnable = true;
                                // A failed result with no exception attached is reported with the
                                // no-internet alert, not the generic error alert.
                                if (response.MyException != null)
                                {
                                    await _dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " : " + response.MyException.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
                                }
                                else
                                {
                                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                                }
                            }

                            break;

                        case SiparisToIrsaliyeOrFaturaEnum.SeciliEvrakIcinIrsaliyeOlustur:
                            response = await _sthservices.SaveAlinanSiparisToIrsaliyeAsync(PriorityType.Medium, mobilKullanici.KullaniciFirmaID, mobilKullanici.KullaniciEposta, "MikroDB_V16_" + sDb, MySipToIrsOrFat);
                            if (response.Result)
                            {
                                IsBusy = false;
                                IsEnable = true;
                                Sipsevkmodel.MenuRefreshCommand.Execute(null);
                                await _dialogService.ShowAlertAsync(LangModel.MsgIrsaliyeKaydiOlustuMesage, LangModel.MsgIrsaliyeKaydiOlustuTitle, LangModel.MsgIrsaliyeKaydiOlustuBtn);
                                await NavigationService.NavigatePopPupPopAsync();
                            }
                            else
                            {
                                IsBusy = false;
                                IsEnable = true;
                                if (response.MyException != null)
                                {
                                    await _dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " : " + response.MyException.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
                                }
                                else
                                {
                                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                                }
                            }
                            break;

                        case SiparisToIrsaliyeOrFaturaEnum.SeciliSatirIcinFaturaOlustur:
                            response = await _sthservices.SaveAlinanSiparisToFaturaAsync( PriorityType.Medium, mobilKullanici.KullaniciFirmaID, mobilKullanici.KullaniciEposta, "MikroDB_V16_" + sDb, MySipToIrsOrFat);
                            if (response.Result)
                            {
                                IsBusy = false;
                                IsEnable = true;
                                // In the Fatura cases, the success alert comes first and the
                                // parent refresh runs after it is dismissed.
                                await _dialogService.ShowAlertAsync(LangModel.MsgFaturaKaydiOlustuMesage, LangModel.MsgFaturaKaydiOlustuTitle, LangModel.MsgFaturaKaydiOlustuBtn);
                                Sipsevkmodel.MenuRefreshCommand.Execute(null);
                                await NavigationService.NavigatePopPupPopAsync();
                            }
                            else
                            {
                                IsBusy = false;
                                IsEnable = true;
                                if (response.MyException != null)
                                {
                                    await _dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " : " + response.MyException.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
                                }
                                else
                                {
                                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                                }
                            }
                            break;

                        case SiparisToIrsaliyeOrFaturaEnum.SeciliEvrakIcinFaturaOlustur:
                            response = await _sthservices.SaveAlinanSiparisToFaturaAsync(PriorityType.Medium, mobilKullanici.KullaniciFirmaID, mobilKullanici.KullaniciEposta, "MikroDB_V16_" + sDb, MySipToIrsOrFat);
                            if (response.Result)
                            {
                                IsBusy = false;
                                IsEnable = true;
                                await _dialogService.ShowAlertAsync(LangModel.MsgFaturaKaydiOlustuMesage, LangModel.MsgFaturaKaydiOlustuTitle, LangModel.MsgFaturaKaydiOlustuBtn);
                                Sipsevkmodel.MenuRefreshCommand.Execute(null);
                                await NavigationService.NavigatePopPupPopAsync();
                            }
                            else
                            {
                                IsBusy = false;
                                IsEnable = true;
                                if (response.MyException != null)
                                {
                                    // Same failure handling as the other cases: the exception
                                    // message is appended when present; otherwise the no-internet
                                    // alert is shown.
                                    await _dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " : " + response.MyException.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
                                }
                                else
                                {
                                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                                }
                            }
                            break;

                    }
                }
                else
                {
                    // Reached when the service cannot be reached or the device reports no
                    // connection.
                    IsBusy = false;
                    IsEnable = true;
                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                }
            }
            catch (Exception ex)
            {
                // Any exception here, for example from deserializing the user or from the service
                // call, shows the generic error with its message. The finally block still runs
                // afterward.
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + ex.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
            }
            finally
            {
                // Runs after every path, including the return taken when no user is stored and an
                // unmatched enum value, so both flags always end reset.
                IsBusy = false;
                IsEnable = true;
            }


        });
        #endregion Commands

        #region Model Property

        private MobilParams _myparams;

        /// <summary>
        /// Created on first read, so bindings and InitializeAsync get a non-null instance before
        /// GetLoadParams replaces it with stored values.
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

        private SiparisToIrsaliyeOrFaturaPopupPageLanguage langView;

        /// <summary>
        /// Text for the page's bindings. It is replaced by LoadLanguage when a stored entry exists;
        /// otherwise a default-constructed instance is created on first read.
        /// </summary>
        public SiparisToIrsaliyeOrFaturaPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new SiparisToIrsaliyeOrFaturaPopupPageLanguage();
                }

                return langView;
            }

            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        private SiparisToIrsaliyeOrFaturaPopupPageViewModelLanguage langModel;

        /// <summary>
        /// Supplies every alert message, title and button label that BtnOnayCommand shows.
        /// </summary>
        public SiparisToIrsaliyeOrFaturaPopupPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new SiparisToIrsaliyeOrFaturaPopupPageViewModelLanguage();
                }

                return langModel;
            }

            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        private string _numMiktar;

        /// <summary>
        /// Bound quantity text. The getter turns null into an empty string, so double.TryParse and
        /// the binding never receive null.
        /// </summary>
        public string NumMiktar
        {
            get
            {
                if (string.IsNullOrEmpty(_numMiktar))
                {
                    return "";
                }

                return _numMiktar;
            }

            set
            {
                _numMiktar = value;
                RaisePropertyChanged(() => NumMiktar);
            }
        }

        private SiparisToIrssaliyeOrFatura _mySipToIrsOrFat;

        /// <summary>
        /// The record handed to the save service. Because of lazy creation the getter never returns
        /// null, even after null is assigned. InitializeAsync replaces it with the parent's
        /// SipToSipIrsaliyeOrFatura.
        /// </summary>
        public SiparisToIrssaliyeOrFatura MySipToIrsOrFat
        {
            get
            {
                if (_mySipToIrsOrFat == null)
                {
                    _mySipToIrsOrFat = new SiparisToIrssaliyeOrFatura();
                }

                return _mySipToIrsOrFat;
            }

            set
            {
                _mySipToIrsOrFat = value;
                RaisePropertyChanged(() => MySipToIrsOrFat);
            }
        }

        private SiparisSevkiyatPageViewModel _sipsevkmodel;

        /// <summary>
        /// Has no lazy default: it stays null until InitializeAsync receives a
        /// SiparisSevkiyatPageViewModel. BtnOnayCommand reads it for the date checks and the
        /// refresh.
        /// </summary>
        public SiparisSevkiyatPageViewModel Sipsevkmodel
        {
            get
            {
                return _sipsevkmodel;
            }

            set
            {
                _sipsevkmodel = value;
                RaisePropertyChanged(() => Sipsevkmodel);
            }
        }

        #endregion Model Property

        #region Button properties
        private bool _isAllOrder;

        /// <summary>
        /// Set by InitializeAsync: true for the two SeciliSatir values and false for the two
        /// SeciliEvrak values. Nothing else in this class reads it.
        /// </summary>
        public bool IsAllOrder
        {
            get
            {
                return _isAllOrder;
            }

            set
            {
                _isAllOrder = value;
                RaisePropertyChanged(() => IsAllOrder);
            }
        }
        #endregion Button properties


        /// <summary>
        /// LoadLanguage runs synchronously, so LangModel text is ready for any alert. GetLoadParams
        /// is queued on the main thread and not awaited, so the constructor returns before the
        /// parameters are loaded.
        /// </summary>
        public SiparisToIrsaliyeOrFaturaPopupPageViewModel(IDialogService dialogService, IPlgSettingsService settingsService, IConnectivityService connectivityService, ILocalStorageService localFileService, IMikro_XVI_StokHareketleriServices sthservices)
        {
            _dialogService = dialogService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _localFileService = localFileService;
            _sthservices = sthservices;

            LoadLanguage();
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
            });
        }

        /// <summary>
        /// Acts only on a SiparisSevkiyatPageViewModel. Null or any other navigation data leaves
        /// all defaults in place and still calls the base implementation.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is SiparisSevkiyatPageViewModel model)
                {
                    MySipToIrsOrFat = model.SipToSipIrsaliyeOrFatura;
                    // Formats the quantity with the user's DecimalHaneSayisi as the format string;
                    // for example, a format such as "N2" turns 3 into "3.00", with the separator
                    // taken from the culture. This reads Myparams, which may not yet hold the
                    // loaded values.
                    NumMiktar = MySipToIrsOrFat.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    Sipsevkmodel = model;
                    // A zero or negative incoming quantity becomes 1, and NumMiktar is
                    // reformatted, so the popup opens with a value that passes the zero check in
                    // BtnOnayCommand.
                    if (MySipToIrsOrFat.Miktar <= 0)
                    {
                        MySipToIrsOrFat.Miktar = 1;
                        NumMiktar = MySipToIrsOrFat.Miktar.ToString(Myparams.KullaniciParams.DecimalHaneSayisi);
                    }
                    // Switches on the parent's object, which was just assigned to MySipToIrsOrFat.
                    // The default case leaves IsAllOrder unchanged, which is false unless set
                    // earlier.
                    switch (model.SipToSipIrsaliyeOrFatura.SiparisToIrsaliyeOrFaturaEnums)
                    {
                        case SiparisToIrsaliyeOrFaturaEnum.SeciliSatirIcinIrsaliyeOlustur:
                            IsAllOrder = true;
                            break;

                        case SiparisToIrsaliyeOrFaturaEnum.SeciliEvrakIcinIrsaliyeOlustur:
                            IsAllOrder = false;
                            break;

                        case SiparisToIrsaliyeOrFaturaEnum.SeciliSatirIcinFaturaOlustur:
                            IsAllOrder = true;
                            break;

                        case SiparisToIrsaliyeOrFaturaEnum.SeciliEvrakIcinFaturaOlustur:
                            IsAllOrder = false;
                            break;

                        default:
                            break;
                    }
                }
            }

            return base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// Reads the "param" entry from the storage location named by the prefixed selected
        /// database. If the result is empty, the current Myparams is kept; otherwise it is replaced
        /// and PropertyChanged is raised.
        /// </summary>
        public async Task GetLoadParams()
        {
            string sDb = _settingsService.GetValueOrDefault("selectedDB");
            var param = await _localFileService.ReadFileAsString("MikroDB_V16_" + sDb, "param");
            if (!string.IsNullOrEmpty(param))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(param);
            }
        }

        /// <summary>
        /// Does nothing when no "language" setting exists, leaving LangView and LangModel to their
        /// lazy defaults. Presence is tested on CrossSettings.Current, but the value is read
        /// through _settingsService. Entries are picked by their MobilLangPage name, and a missing
        /// entry yields a default-constructed language object.
        /// </summary>
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var languages = JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language"));
                var langModelv = languages.FirstOrDefault(i => i.MobilLangPage == "SiparisToIrsaliyeOrFaturaPopupPageLanguage");
                var langModelvm = languages.FirstOrDefault(i => i.MobilLangPage == "SiparisToIrsaliyeOrFaturaPopupPageViewModelLanguage");
                LangView = langModelv != null ? JsonConvert.DeserializeObject<SiparisToIrsaliyeOrFaturaPopupPageLanguage>(langModelv.MobilLangDetail) : new SiparisToIrsaliyeOrFaturaPopupPageLanguage();
                LangModel = langModelvm != null ? JsonConvert.DeserializeObject<SiparisToIrsaliyeOrFaturaPopupPageViewModelLanguage>(langModelvm.MobilLangDetail) : new SiparisToIrsaliyeOrFaturaPopupPageViewModelLanguage();
            }
        }
    }
}
