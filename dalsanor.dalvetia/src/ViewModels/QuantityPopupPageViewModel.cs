/*
 * Edits the quantity of the promotion selected on a RequestPromotionPageViewModel. InitializeAsync
 * keeps that caller and prefills Miktar with the selected item's current quantity. AddCommand
 * writes the new quantity and its amount back onto the caller's SelectedPromosyon and recomputes
 * SeciliPromosyonToplam over MyPromosyon. It then closes the popup, unless the balance check
 * fails. Every change is made directly on the caller's objects, so nothing has to be handed back.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.dalvetia.Contants;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    public class QuantityPopupPageViewModel : ViewModelBase
    {
        #region Objects
        private readonly IConnectivityService _connectivityService;
        private readonly IDialogService _dialogService;
        private RequestPromotionPageViewModel promosyonmodel;

        public RequestPromotionPageViewModel Promosyonmodel
        {
            get { return promosyonmodel; }
            set { promosyonmodel = value; RaisePropertyChanged(() => Promosyonmodel); }
        }

        private string _miktar;
        public string Miktar { get { return _miktar; } set { _miktar = value; RaisePropertyChanged(() => Miktar); } }
        #endregion

        #region Commands
        public ICommand CloseCommand => new Command(async () =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });


        public ICommand AddCommand => new Command(async (object o) =>
        {
            // The point balance must be positive and at least ParamCariPromosyonMinLimit before
            // any quantity is accepted. Otherwise the selected item is zeroed and the popup stays
            // open.
            if (Promosyonmodel.MyTools.ToplamPuan > 0 && Promosyonmodel.MyTools.ToplamPuan >= Promosyonmodel.MyTools.MyPuanParametre.ParamCariPromosyonMinLimit)
            {
                // An empty, unreadable or non-positive quantity removes the item from the selection
                // and closes the popup.
                if (string.IsNullOrEmpty(Miktar) || !double.TryParse(Miktar, out double miktar) || miktar <= 0)
                {
                    Promosyonmodel.SelectedPromosyon.PromosyonMiktar = 0;
                    Promosyonmodel.SelectedPromosyon.PromosyonTutar = 0;
                    // The total is a full sum over MyPromosyon, recomputed after each change
                    // rather than adjusted by a difference.
                    Promosyonmodel.SeciliPromosyonToplam = Promosyonmodel.MyPromosyon.Sum(i => i.PromosyonTutar);

                    await NavigationService.NavigatePopPupPopAsync();
                }
                else
                {
                    // Example: PromosyonBirimFiyat 25 and Miktar "4" give PromosyonTutar 100. If
                    // the other items sum to 300 and ToplamPuan is 350, the total of 400 exceeds
                    // the balance, so the item is reset to 0 and the total falls back to 300.
                    Promosyonmodel.SelectedPromosyon.PromosyonMiktar = miktar;
                    Promosyonmodel.SelectedPromosyon.PromosyonTutar = Promosyonmodel.SelectedPromosyon.PromosyonMiktar * Promosyonmodel.SelectedPromosyon.PromosyonBirimFiyat;
                    Promosyonmodel.SeciliPromosyonToplam = Promosyonmodel.MyPromosyon.Sum(i => i.PromosyonTutar);

                    // The check runs after the write, so an over-limit choice is briefly applied
                    // and then rolled back to zero.
                    if (Promosyonmodel.SeciliPromosyonToplam > Promosyonmodel.MyTools.ToplamPuan)
                    {
                        await _dialogService.ShowAlertAsync("Toplam Para Puanınız Seçili Miktarda Ürünün Alımı İçin Yeterli Değildir.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                        Promosyonmodel.SelectedPromosyon.PromosyonMiktar = 0;
                        Promosyonmodel.SelectedPromosyon.PromosyonTutar = 0;
                        Promosyonmodel.SeciliPromosyonToplam = Promosyonmodel.MyPromosyon.Sum(i => i.PromosyonTutar);
                        return;
                    }

                    // Only a choice within the balance closes the popup. The over-limit path
                    // returns and leaves the popup open for another try.
                    await NavigationService.NavigatePopPupPopAsync();
                }
            }
            else
            {
                await _dialogService.ShowAlertAsync("Toplam Para Puanınız Seçili Miktarda Ürünün Alımı İçin Yeterli Değildir.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                Promosyonmodel.SelectedPromosyon.PromosyonMiktar = 0;
                Promosyonmodel.SelectedPromosyon.PromosyonTutar = 0;
                Promosyonmodel.SeciliPromosyonToplam = Promosyonmodel.MyPromosyon.Sum(i => i.PromosyonTutar);
            }

        });
        #endregion

        #region  ViewModel Methods
        public QuantityPopupPageViewModel(IConnectivityService connectivityService, IDialogService dialogService)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
        }
        #endregion

        #region InitializeAsync

        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                RequestPromotionPageViewModel nData = navigationData as RequestPromotionPageViewModel;
                if (nData != null)
                {
                    Promosyonmodel = nData;
                    // ToString formats with the current culture, the same culture double.TryParse
                    // uses in AddCommand, so the prefilled value parses back.
                    Miktar = nData.SelectedPromosyon.PromosyonMiktar.ToString();
                }
            }
            return base.InitializeAsync(navigationData);
        }

        #endregion
    }
}
