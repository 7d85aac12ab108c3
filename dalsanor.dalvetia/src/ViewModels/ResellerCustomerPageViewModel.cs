/*
 * Drives the reseller's landing page on top of the shared account list. When it is reached from
 * the login page, it loads the accounts linked to the logged-in account. SatirSecenekleri turns a
 * row tap into one of four navigations. Each navigation passes this view model as its data, so the
 * next page can read SelectedCariHesap and MyTools from it, as SubCustomerPageViewModel does. The
 * constructor clears the back stack, and MenuClose asks for confirmation before going back to the
 * login page.
 */
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    /// <summary>
    /// The reseller's landing page. It lists the accounts linked to the reseller, filters them by
    /// code or name, and opens a tapped account's edit popup, sub-accounts or request histories.
    /// </summary>
    public class ResellerCustomerPageViewModel : CariListPageViewModelBase
    {
        public ResellerCustomerPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, IDalsanorCariHesaplarServices cariservice)
            : base(connectivityService, dialogService, cariservice)
        {
            // As on the customer page, Back cannot lead to the login page.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The work is queued rather than awaited, so the constructor returns before the
                // stack is cleared.
                await NavigationService.RemoveBackStackAsync(false);
            });
        }

        public override async Task InitializeAsync(object navigationData)
        {
            // Only data from the login page loads the list. Any other navigation data, including
            // null, leaves the list as it is.
            if (navigationData is LoginPageViewModel source)
            {
                // This is awaited before the base call, so the title and list are set before the
                // base initialisation runs.
                await CariAc(source.MyCariHesap, source.MyTools);
            }
            await base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// Edit, its sub-accounts, its payout requests and its promotion requests.
        /// </summary>
        protected override async Task SatirSecenekleri()
        {
            // Vazgec and any unmatched answer fall through every branch below, so cancelling does
            // nothing.
            string secim = await _dialogService.ShowOptionsAlertAsync(ToolsContant.Instance.SecimYapiniz, ToolsContant.Instance.Vazgec,
                ToolsContant.Instance.CariDuzenle, ToolsContant.Instance.CariyeBagliAltCarileriListele,
                ToolsContant.Instance.CariOdemeTalepleri, ToolsContant.Instance.CariPromosyonTalepleri);

            // The choice is found by comparing displayed texts, so the four option texts must stay
            // distinct from each other and from Vazgec.
            if (secim == ToolsContant.Instance.CariDuzenle)
            {
                await NavigationService.NavigateToPopupAsync<CustomerEditPoupPageViewModel>(this);
            }
            else if (secim == ToolsContant.Instance.CariyeBagliAltCarileriListele)
            {
                await NavigationService.NavigateToAsync<SubCustomerPageViewModel>(this);
            }
            else if (secim == ToolsContant.Instance.CariOdemeTalepleri)
            {
                await NavigationService.NavigateToAsync<RequestPaymentRprPageViewModel>(this);
            }
            else if (secim == ToolsContant.Instance.CariPromosyonTalepleri)
            {
                await NavigationService.NavigateToAsync<RequestPromotionRprPageViewModel>(this);
            }
        }

        /// <summary>
        /// This passes the whole view model, so the target page gets MyCariHesap and MyTools from
        /// it.
        /// </summary>
        public ICommand MenuCustomerEditCommand => new Command(async () =>
        {
            await NavigationService.NavigateToAsync<EditCustomerUserPageViewModel>(this);
        });

        public ICommand MenuClose => new Command(async () =>
        {
            string result = await _dialogService.ShowOptionsAlertAsync(ToolsContant.Instance.CikmakIstiyormusunuz, "", new string[] { ToolsContant.Instance.Evet, ToolsContant.Instance.Hayir });
            // Only Hayir keeps the user here. Any other result, including an empty or null answer,
            // goes on to the login page.
            if (result == ToolsContant.Instance.Hayir)
            {
                return;
            }
            await NavigationService.SetMainPageAsync<LoginPageViewModel>(true, null);
        });
    }
}
