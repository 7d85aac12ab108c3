/*
 * Backs a sign-up form. The view binds to a lazily created customer account object and to a
 * confirmation password. SaveCommand checks the fields in a fixed order, then checks connectivity
 * and whether the service host can be reached, then submits the account through the account
 * service. The constructor zeroes the account's coordinates and starts a location lookup that may
 * overwrite them later. Whether real coordinates are present at save time depends on whether that
 * lookup has finished by then.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using Xamarin.Forms;
using Xamarin.Essentials;

using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.modelentity.Utilities.Response;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using dalsanor.modelentity.ErpSupportsV2;

namespace dalsanor.dalvetia.ViewModels
{
    public class CreateUserPageViewModel : ViewModelBase
    {
        private IConnectivityService _connectivityService;
        private IDialogService _dialogService;
        private ILocalStorageService _localFileService;
        private IDalsanorCariHesaplarServices _cariservice;
        private DalsanorCariHesaplar _myCariHesap;
        private string _passwordDogrulama;
        /// <summary>
        /// The getter creates an empty account on first read, so the constructor and bindings can
        /// set fields without a null check. That lazy creation raises no change notification, while
        /// assigning a new object through the setter does.
        /// </summary>
        public DalsanorCariHesaplar MyCariHesap
        {
            get
            {
                if (_myCariHesap == null)
                {
                    _myCariHesap = new DalsanorCariHesaplar();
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
        /// SaveCommand compares this second entry with the account password using string
        /// inequality, which is ordinal and case-sensitive; a null here against a non-empty
        /// password counts as a mismatch.
        /// </summary>
        public string PasswordDogrulama
        {
            get { return _passwordDogrulama; }
            set
            {
                _passwordDogrulama = value;
                RaisePropertyChanged(() => PasswordDogrulama);
            }
        }
     
        /// <summary>
        /// A new Command is built on every read of this property. Its async body is not awaited by
        /// whoever executes it, so errors are turned into alerts by the catch below rather than
        /// propagating.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return new Command(async () =>
                {
                    try
                    {
                        // Validation stops at the first failing check, with one alert, so the user
                        // sees a single problem per tap. The order is name, surname, e-mail,
                        // phone, tax number, phone length, password and confirmation.
                        if (String.IsNullOrWhiteSpace(MyCariHesap.CariAdi))
                        {
                            await _dialogService.ShowAlertAsync("Adınız Boş Geçilemez", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        if (String.IsNullOrWhiteSpace(MyCariHesap.CariSoyadi))
                        {
                            await _dialogService.ShowAlertAsync("Soyadınız Boş Geçilemez", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        if (String.IsNullOrWhiteSpace(MyCariHesap.CariEpostaAdresi))
                        {
                            await _dialogService.ShowAlertAsync("E-Posta Adresi Boş Geçilemez", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        // This non-empty check must stay ahead of the length check below, which
                        // reads Length and would throw on null.
                        if (String.IsNullOrWhiteSpace(MyCariHesap.CariCepTelNo))
                        {
                            await _dialogService.ShowAlertAsync("Cep Telefon No Boş Geçilemez", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        if (String.IsNullOrWhiteSpace(MyCariHesap.CariVergiNo))
                        {
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.VergiNoBosGecilemez, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        // This counts raw characters only, with no digit check and no upper bound;
                        // for example a 9-character entry is rejected, while a 10-character or
                        // 14-character entry passes.
                        if (MyCariHesap.CariCepTelNo.Length < 10)
                        {
                            await _dialogService.ShowAlertAsync("Lütfen Başında Sıfır (0) Kullanmadan 11 Hane Olacak Şekilde Cep Telefonu Numaranızı Giriniz", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        // IsNullOrEmpty, unlike the checks above, lets a password made only of
                        // spaces through.
                        if (String.IsNullOrEmpty(MyCariHesap.CariPassword))
                        {
                            await _dialogService.ShowAlertAsync("Şifre Boş Geçilemez", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        if (MyCariHesap.CariPassword != PasswordDogrulama)
                        {
                            await _dialogService.ShowAlertAsync("Şifre Uyumsuz. Lütfen Kontrol Ediniz.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        // Network checks run after form validation, so invalid input is reported
                        // without any network access. The reachability probe targets the
                        // configured service host and port.
                        if (!_connectivityService.IsConnected)
                        {
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajInternet, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        if (!await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000))
                        {
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajServis, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        // These flags are set only once every check has passed, so the early
                        // returns above never show the busy state.
                        IsBusy = true;
                        IsEnable = false;

                        // On success, the result message is shown and the page is popped. On
                        // failure, the exception message becomes the alert text and the result
                        // message the title; if MyException is null at that point, the null
                        // reference is caught below and shown as an error alert.
                        var result = await _cariservice.SaveDalsanorCariHesaplar(PriorityType.NormalPriority, MyCariHesap);
                        if (result.Succsess)
                        {
                            IsBusy = false;
                            IsEnable = true;

                            await _dialogService.ShowAlertAsync(result.Message, ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);
                            await NavigationService.NavigatePopAsync();
                        }
                        else
                        {
                            IsBusy = false;
                            IsEnable = true;
                            await _dialogService.ShowAlertAsync(result.MyException.Message, result.Message, ToolsContant.Instance.MesajButon);
                        }
                        IsBusy = false;
                        IsEnable = true;
                    }
                    catch (Exception ex)
                    {
                        IsBusy = false;
                        IsEnable = true;
                        await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
                    }
                    finally
                    {
                        // finally also runs on each early return above, so after every run of the
                        // command the view model ends up not busy and enabled.
                        IsBusy = false;
                        IsEnable = true;
                    }
                });
            }
        }

        /// <summary>
        /// The coordinates are set to 0 before GetLocation starts, so the account has a defined
        /// default. GetLocation is called without await, so the constructor returns while the
        /// lookup is still running and the coordinates may change afterwards.
        /// </summary>
        public CreateUserPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, ILocalStorageService localFileService, IDalsanorCariHesaplarServices cariservice)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _localFileService = localFileService;
            _cariservice = cariservice;
            MyCariHesap.CariEnlem = 0;
            MyCariHesap.CariBoylam = 0;

            GetLocation();
        }
        /// <summary>
        /// This writes into the same account object the form edits. A null location, or any
        /// exception from the Geolocation call, leaves both coordinates at 0. Every exception gets
        /// the same location-services alert instead of being rethrown.
        /// </summary>
        private async Task GetLocation()
        {
            try
            {
                var location = await Geolocation.GetLocationAsync();
                if (location != null)
                {
                    MyCariHesap.CariEnlem = location.Latitude;
                    MyCariHesap.CariBoylam = location.Longitude;
                }
                else
                {
                    MyCariHesap.CariEnlem = 0;
                    MyCariHesap.CariBoylam = 0;
                }
            }
            catch (Exception ex)
            {
                MyCariHesap.CariEnlem = 0;
                MyCariHesap.CariBoylam = 0;
                await _dialogService.ShowAlertAsync("Cihazınızda Konum Servislerini Kontrol Ediniz. Konum Servisiniz Kapalı.", "Hata.!!", ToolsContant.Instance.MesajBaslik);
            }
        }
        /// <summary>
        /// This only reads the current LocationWhenInUse status and does not itself ask the user
        /// for permission. It alerts for Unknown, Denied, Disabled and Restricted; Granted, and any
        /// other value, pass silently. The status is returned so the caller can act on it.
        /// </summary>
        public async Task<PermissionStatus> CheckAndRequestLocationPermission()
        {
            PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            switch (status)
            {
                case PermissionStatus.Unknown:
                    await _dialogService.ShowAlertAsync("Konum İzni bilinmeyen bir Durumda", (ToolsContant.Instance.MesajBaslik), ToolsContant.Instance.MesajButon);
                    break;
                case PermissionStatus.Denied:
                    await _dialogService.ShowAlertAsync("Kullanıcı Konum İzin İsteğini Redetti", (ToolsContant.Instance.MesajBaslik), ToolsContant.Instance.MesajButon);
                    break;
                case PermissionStatus.Disabled:
                    await _dialogService.ShowAlertAsync("Cihazda Konum Desteği Mevcut Değil", (ToolsContant.Instance.MesajBaslik), ToolsContant.Instance.MesajButon);
                    break;
                case PermissionStatus.Restricted:
                    await _dialogService.ShowAlertAsync("Cihazda Konum Desteği Kısıtlı Durumda", (ToolsContant.Instance.MesajBaslik), ToolsContant.Instance.MesajButon);
                    break;
            }
            return status;
        }
    }
}
