using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using System.Threading.Tasks;

namespace dalsanor.dalvetia.ViewModels
{
    /// <summary>
    /// Lists the sub-accounts of the account the reseller picked, and opens a tapped
    /// sub-account's payout or promotion history.
    /// </summary>
    public class SubCustomerPageViewModel : CariListPageViewModelBase
    {
        public SubCustomerPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, IDalsanorCariHesaplarServices cariservice)
            : base(connectivityService, dialogService, cariservice)
        {
        }

        public override async Task InitializeAsync(object navigationData)
        {
            if (navigationData is ResellerCustomerPageViewModel source)
            {
                await CariAc(source.SelectedCariHesap, source.MyTools);
            }
            await base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// Its payout and promotion requests. The edit popup belongs to the reseller page only.
        /// </summary>
        protected override async Task SatirSecenekleri()
        {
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
    }
}
