/*
 * Signs a user in with e-mail and password and routes them to a customer or reseller page by
 * account type. The constructor clears the navigation back stack and pre-fills the e-mail saved
 * under the settings key eposta. LoginCommand validates input, checks connectivity and fetches the
 * account bundle. It then saves the returned e-mail for next time and navigates, passing this view
 * model as navigation data. Two more commands open the forgot-password popup and the new-user
 * page.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.Settings;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
using dalsanor.modelentity.Utilities.Response;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    public class LoginPageViewModel : ViewModelBase
    {
        IConnectivityService _connectivityService;
        IDialogService _dialogService;
        IDalsanorCariHesaplarServices _cariservice;
        IPlgSettingsService _settingsService;

        DalsanorCariHesaplar _myCariHesap;
        /// <summary>
        /// Lazily created, so the constructor's pre-fill and the bindings always have an account to
        /// write into.
        /// </summary>
        public DalsanorCariHesaplar MyCariHesap { get => _myCariHesap ?? (_myCariHesap = new DalsanorCariHesaplar()); set { _myCariHesap = value; RaisePropertyChanged(() => MyCariHesap); } }


        ToolsBase _myTools;
        /// <summary>
        /// Holds the whole bundle returned by a successful login.
        /// </summary>
        public ToolsBase MyTools { get => _myTools ?? (_myTools = new ToolsBase()); set { _myTools = value; RaisePropertyChanged(() => MyTools); } }


        public LoginPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, IPlgSettingsService settingsService, IDalsanorCariHesaplarServices cariservice)
        {
            // Posted to the main thread, so the back stack is cleared after construction finishes
            // rather than during it.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await NavigationService.RemoveBackStackAsync(false);
            });


            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _settingsService = settingsService;

            _cariservice = cariservice;

            // Pre-fills only when the key exists; otherwise the e-mail field stays unset.
            if (_settingsService.Contains("eposta", null))
            {
                MyCariHesap.CariEpostaAdresi = settingsService.GetValueOrDefault("eposta", "", null);
            }
        }

        public override Task InitializeAsync(object navigationData)
        {

            return base.InitializeAsync(navigationData);
        }

        public ICommand LoginCommand
        {
            get
            {
                // Each read builds a new Command; checks run in order and the first failure alerts
                // and returns before IsBusy is set.
                return new Command(async () =>
                {

                    try
                    {
                        // IsNullOrEmpty, so whitespace-only e-mail or password values go on to the
                        // server.
                        if (string.IsNullOrEmpty(MyCariHesap.CariEpostaAdresi))
                        {
                            await _dialogService.ShowAlertAsync("E-Posta Adresi Boş Geçilemez",
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        if (string.IsNullOrEmpty(MyCariHesap.CariPassword))
                        {
                            await _dialogService.ShowAlertAsync("Şifre Boş Geçilemez",
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        if (!_connectivityService.IsConnected)
                        {
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajInternet,
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        if (!await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000))
                        {
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajServis,
                                                        ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }

                        IsBusy = true;

                        IsEnable = false;

                        BaseResponse<ToolsBase> result = await _cariservice.GetDalsanorToolsBase(PriorityType.HighPriority, MyCariHesap.CariEpostaAdresi, MyCariHesap.CariPassword);

                        if (result.Succsess)
                        {
                            // A successful response that carries a message is treated as a notice,
                            // not a login: the alert is shown and the user stays on this page.
                            if (!string.IsNullOrEmpty(result.Message))
                            {
                                IsBusy = false;
                                IsEnable = true;
                                await _dialogService.ShowAlertAsync(result.Message, ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);
                                return;
                            }

                            // The typed account object is replaced by the server's, so the e-mail
                            // saved below comes from the server's copy.
                            MyCariHesap = result.Data.MyCariHesap;
                            MyTools = result.Data;
                            // Removes and then writes eposta, so settings end up holding only the
                            // server's address for the next pre-fill.
                            if (_settingsService.Contains("eposta", null))
                            {
                                _settingsService.Remove("eposta", null);
                            }

                            _settingsService.AddOrUpdateValue("eposta", MyCariHesap.CariEpostaAdresi, null);
                            // Types 0, 1 and 2 go to the customer page and 3 to the reseller page;
                            // any other value navigates nowhere and leaves the user here with the
                            // form enabled again.
                            switch (result.Data.MyCariHesap.CariTipi)
                            {
                                case 0:
                                case 1:
                                case 2:
                                    await NavigationService.NavigateToAsync<CustomerUserPageViewModel>(this);
                                    IsBusy = false;
                                    IsEnable = true;
                                    break;

                                case 3:
                                    await NavigationService.NavigateToAsync<ResellerCustomerPageViewModel>(this);
                                    IsBusy = false;
                                    IsEnable = true;
                                    break;
                            }

                        }
                        else
                        {

                            // On failure the exception message is the body and the service message
                            // the title.
                            await _dialogService.ShowAlertAsync(result.MyException.Message, result.Message,
                                                                            ToolsContant.Instance.MesajButon);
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
                        // Also runs on the validation and notice returns, so every exit leaves the
                        // form enabled.
                        IsBusy = false;

                        IsEnable = true;
                    }
                });
            }
        }

        /// <summary>
        /// Opens the forgot-password popup, passing this view model as navigation data.
        /// </summary>
        public ICommand ForgotMyPasswordCommand
        {
            get
            {
                return new Command(async () =>
                {

                    await NavigationService.NavigateToPopupAsync<ForgetPswPopupPageViewModel>(this);
                });
            }
        }


        /// <summary>
        /// Opens the new-user page, passing this view model as navigation data.
        /// </summary>
        public ICommand NewUserCommad
        {
            get
            {
                return new Command(async () =>
                {
                    await NavigationService.NavigateToAsync<CreateUserPageViewModel>(this);
                });
            }
        }
    }
}
