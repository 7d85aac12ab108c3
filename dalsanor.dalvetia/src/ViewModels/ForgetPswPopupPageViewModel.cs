/*
 * Collects an e-mail address in a popup and submits a password-reset request built around it. The
 * constructor fills every other request field once. SendCommand checks the address and
 * connectivity, saves the request through the service, and on success shows the server message and
 * closes the popup. A failed save leaves the popup open with the same request object, so a retry
 * sends the same Guid and verification code.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.Utilities.Response;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    /// <summary>
    /// View model of the forgot-password popup. It builds a DalsanorPasswordForget request and
    /// hands it to the service.
    /// </summary>
    public class ForgetPswPopupPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Set once in the constructor and used only by SendCommand.
        /// </summary>
        IConnectivityService _connectivityService;
        IDialogService _dialogService;
        IDalsanorPasswordForgetServices _pswservice;


        DalsanorPasswordForget _myForgetPassword;
        /// <summary>
        /// Lazily created; the constructor reads it first, so the request exists from construction
        /// on.
        /// </summary>
        public DalsanorPasswordForget MyForgetPassword { get => _myForgetPassword ?? (_myForgetPassword = new DalsanorPasswordForget()); set { _myForgetPassword = value; RaisePropertyChanged(() => MyForgetPassword); } }


        public ForgetPswPopupPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, IDalsanorPasswordForgetServices pswservice)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _pswservice = pswservice;

            // Fixed when the popup opens: a new Guid, account code 0, a new verification code,
            // not yet used, and creation and timeout both set to the opening time. The user
            // supplies only the e-mail.
            MyForgetPassword.PasswordGuid = Guid.NewGuid();
            MyForgetPassword.PasswordCariKodu = 0;
            MyForgetPassword.PasswordCreateDate = DateTime.Now;
            // The N format gives 32 hex digits without hyphens; the first five, upper-cased, form
            // the code, e.g. a Guid starting 3f2a9c gives 3F2A9.
            MyForgetPassword.PasswordKontrolKodu = Guid.NewGuid().ToString("N").Substring(0, 5).ToUpperInvariant();
            MyForgetPassword.PasswordKullanildi = false;
            MyForgetPassword.PasswordTimeOut = DateTime.Now;
        }


        /// <summary>
        /// Each read builds a new Command; validation alerts return before IsBusy is set.
        /// </summary>
        public ICommand SendCommand
        {
            get
            {
                return new Command(async () =>
                {

                    // IsNullOrEmpty, so a whitespace-only address passes here and is only caught
                    // if it lacks @ or a dot.
                    if (string.IsNullOrEmpty(MyForgetPassword.PasswordEposta))
                    {
                        await _dialogService.ShowAlertAsync("Eposta Adresi Boş Geçilemez",
                                                    ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                        return;
                    }

                    // Only checks that @ and a dot both appear somewhere, in any order: a@b fails,
                    // while a.b@c passes.
                    if (!MyForgetPassword.PasswordEposta.Contains("@") || !MyForgetPassword.PasswordEposta.Contains("."))
                    {
                        await _dialogService.ShowAlertAsync("Geçersiz Eposta Adresi",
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
                    // Sends the whole request, including the constructor-time stamps and code.
                    BaseResponse<bool> result = await _pswservice.SaveDalsanorPasswordForget(PriorityType.HighPriority, MyForgetPassword);

                    if (result.Succsess)
                    {
                        await _dialogService.ShowAlertAsync(result.Message, ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);

                        // Runs after the user dismisses the alert, so the message stays readable
                        // before the popup closes.
                        await NavigationService.NavigatePopPupPopAsync();
                    }
                    else
                    {

                        // On failure the exception message is the body and the service message the
                        // title; the popup stays open.
                        await _dialogService.ShowAlertAsync(result.MyException.Message, result.Message,
                                                                        ToolsContant.Instance.MesajButon);
                    }

                    // Reached after the save call returns, whether it succeeded or failed, so the
                    // form is usable again if the popup remains.
                    IsBusy = false;

                    IsEnable = true;

                });
            }
        }

    }
}
