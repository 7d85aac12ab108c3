/*
 * Backs a popup for editing a customer. InitializeAsync takes the reseller customer list's view
 * model from the navigation data. UpdateCommand checks connectivity and host reachability, then
 * sends that view model's SelectedCariHesap, read when the command runs, to the account service.
 * The popup closes only when the service reports success with a message; otherwise it stays open
 * after an alert.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.Settings;
using dalsanor.modelentity.Utilities.Response;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using System;
using System.Threading.Tasks;

namespace dalsanor.dalvetia.ViewModels
{
    public class CustomerEditPoupPageViewModel : ViewModelBase
    {
        private IConnectivityService _connectivityService;
        private IDialogService _dialogService;
        private IDalsanorCariHesaplarServices _cariservices;
        private IPlgSettingsService _settingsService;
        public CustomerEditPoupPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, IDalsanorCariHesaplarServices cariservices, IPlgSettingsService settingsService)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _cariservices = cariservices;
            _settingsService = settingsService;

        }
        /// <summary>
        /// This holds a reference to the calling list's view model. It stays null if the navigation
        /// data is missing or of another type; UpdateCommand then hits a null reference, which its
        /// catch turns into an error alert.
        /// </summary>
        private ResellerCustomerPageViewModel _resellarmodel;
        public ResellerCustomerPageViewModel Resellarmodel
        {
            get { return _resellarmodel; }
            set
            {
                _resellarmodel = value;
                RaisePropertyChanged(() => Resellarmodel);
            }
        }
        /// <summary>
        /// The 'as' cast gives null for any other type, which leaves the previous Resellarmodel
        /// unchanged. Base initialization runs after the assignment in every case.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                var gelen = navigationData as ResellerCustomerPageViewModel;
                if (gelen != null)
                {
                   Resellarmodel = gelen;
                }
            }
            await base.InitializeAsync(navigationData);
        }

        public System.Windows.Input.ICommand CloseCommand
        {
            get
            {
                // The popup is closed without calling the service, so nothing is sent.
                return new Command(async () =>
                {
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }
        public System.Windows.Input.ICommand UpdateCommand
        {
            get
            {
                // The parameterised Command constructor is used here, but the command parameter o
                // is never read.
                return new Command(async o =>
                {
                    try
                    {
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
                        IsBusy = true;
                        IsEnable = false;
                        var result = await _cariservices.UpdateDalsanorCariHesaplar(PriorityType.NormalPriority, Resellarmodel.SelectedCariHesap);

                        // A success with an empty message is treated as an unknown answer: an
                        // alert is shown and the popup stays open. When a message is present, Data
                        // equal to true picks the info title and any other value picks the generic
                        // title. For example, with Data false the alert still shows and the popup
                        // still closes.
                        if (result.Succsess)
                        {
                            if (!String.IsNullOrEmpty(result.Message))
                            {
                                string Baslik = result.Data == true ? ToolsContant.Instance.MesajBilgi : ToolsContant.Instance.MesajBaslik;
                                await _dialogService.ShowAlertAsync(result.Message, Baslik, ToolsContant.Instance.MesajButon);
                                await NavigationService.NavigatePopPupPopAsync();
                                IsBusy = false;
                                IsEnable = true;
                            }
                            else
                            {
                                await _dialogService.ShowAlertAsync("Tanımsız İşlem Servisten Cevap Alınamadı.!", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            }
                        }
                        else
                        {
                            // If the service reports failure without an exception object, this
                            // read throws, and the catch below shows that error instead.
                            await _dialogService.ShowAlertAsync(result.MyException.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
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
                        // This also runs after the early returns above, so the flags are restored
                        // on every path, including the success path that already reset them.
                        IsBusy = false;
                        IsEnable = true;
                    }
                });
            }
        }

      

    }
}
