using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    /// <summary>
    /// Lists the sub-accounts of the account the reseller picked, and opens a tapped
    /// sub-account's payout or promotion history.
    /// </summary>
    public class SubCustomerPageViewModel : ViewModelBase
    {
        IConnectivityService _connectivityService;
        IDialogService _dialogService;
        IDalsanorCariHesaplarServices _cariservice;

        private DalsanorCariHesaplar _myCariHesap;
        private ToolsBase _myTools;
        private DalsanorCariHesaplar _selectedCariHesap;
        private List<DalsanorCariHesaplar> _myCariList;
        private List<DalsanorCariHesaplar> _tumCariList;
        private string _pageTitle;
        private string _aramaFiltre;

        /// <summary>
        /// The account whose sub-accounts are listed.
        /// </summary>
        public DalsanorCariHesaplar MyCariHesap
        {
            get { if (_myCariHesap == null) { _myCariHesap = new DalsanorCariHesaplar(); } return _myCariHesap; }
            set { _myCariHesap = value; RaisePropertyChanged(() => MyCariHesap); }
        }

        public ToolsBase MyTools
        {
            get { if (_myTools == null) { _myTools = new ToolsBase(); } return _myTools; }
            set { _myTools = value; RaisePropertyChanged(() => MyTools); }
        }

        public DalsanorCariHesaplar SelectedCariHesap
        {
            get { if (_selectedCariHesap == null) { _selectedCariHesap = new DalsanorCariHesaplar(); } return _selectedCariHesap; }
            set { _selectedCariHesap = value; RaisePropertyChanged(() => SelectedCariHesap); }
        }

        public List<DalsanorCariHesaplar> MyCariList
        {
            get { if (_myCariList == null) { _myCariList = new List<DalsanorCariHesaplar>(); } return _myCariList; }
            set { _myCariList = value; RaisePropertyChanged(() => MyCariList); }
        }

        public string PageTitle
        {
            get { return _pageTitle; }
            set { _pageTitle = value; RaisePropertyChanged(() => PageTitle); }
        }

        public string AramaFiltre
        {
            get { return _aramaFiltre; }
            set { _aramaFiltre = value; RaisePropertyChanged(() => AramaFiltre); }
        }

        public SubCustomerPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, IDalsanorCariHesaplarServices cariservice)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _cariservice = cariservice;
        }

        public override async Task InitializeAsync(object navigationData)
        {
            if (navigationData is ResellerCustomerPageViewModel source)
            {
                MyCariHesap = source.SelectedCariHesap;
                MyTools = source.MyTools;
                PageTitle = ResellerCustomerPageViewModel.CariBaslik(MyCariHesap);
                await GetCariList();
            }
            await base.InitializeAsync(navigationData);
        }

        public async Task GetCariList()
        {
            try
            {
                IsBusy = true;
                IsEnable = false;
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

                var result = await _cariservice.GetDalsanorCariHesapList(PriorityType.High, MyCariHesap.CariKodu);
                if (result.Succsess)
                {
                    _tumCariList = result.Data ?? new List<DalsanorCariHesaplar>();
                    MyCariList = ResellerCustomerPageViewModel.Filtrele(_tumCariList, AramaFiltre);
                }
                else
                {
                    await _dialogService.ShowAlertAsync(result.MyException.Message, result.Message, ToolsContant.Instance.MesajButon);
                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
            finally
            {
                IsBusy = false;
                IsEnable = true;
            }
        }

        public ICommand BtnCariAraCommand => new Command(async (o) =>
        {
            await GetCariList();
        });

        /// <summary>
        /// A tapped row offers its payout and promotion requests. The edit popup belongs to the
        /// reseller page only.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            try
            {
                var row = (o as GridTappedEventArgs)?.RowData as DalsanorCariHesaplar;
                if (row == null)
                {
                    return;
                }
                SelectedCariHesap = row;

                string secim = await _dialogService.ShowOptionsAlertAsync(ToolsContant.Instance.SecimYapiniz, ToolsContant.Instance.Vazgec,
                    ToolsContant.Instance.CariOdemeTalepleri, ToolsContant.Instance.CariPromosyonTalepleri);

                if (secim == ToolsContant.Instance.CariOdemeTalepleri)
                {
                    await NavigationService.NavigateToAsync<RequestPaymentRprPageViewModel>(this);
                }
                else if (secim == ToolsContant.Instance.CariPromosyonTalepleri)
                {
                    await NavigationService.NavigateToAsync<RequestPromotionRprPageViewModel>(this);
                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
        });
    }
}
