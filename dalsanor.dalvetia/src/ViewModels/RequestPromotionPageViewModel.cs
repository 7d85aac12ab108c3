/*
 * Lets a customer pick promotional products and quantities, then submits one payment-request
 * promotion record for each picked product, spending from the point balance in MyTools.
 * InitializeAsync takes the account and tools from the calling CustomerUserPageViewModel and
 * queues GetPromosyonUrunler on the main thread, which fills MyPromosyon from the service. Tapping
 * a list item stores it in SelectedPromosyon and opens a quantity or photo popup, passing this
 * view model as the popup's navigation data. RequestPromosyonCommand then keeps the items with a
 * positive quantity, checks SeciliPromosyonToplam against the balance and the minimum, confirms
 * connectivity and saves the requests. IsBusy and IsEnable are cleared in each finally block, so
 * every early return restores the page.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
using dalsanor.modelentity.Utilities.Response;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using Syncfusion.DataSource.Extensions;
using Syncfusion.ListView.XForms;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    public class RequestPromotionPageViewModel : ViewModelBase
    {
        IConnectivityService _connectivityService;
        IDialogService _dialogService;

        IDalsanorPromosyonUrunlerServices _promosyonservice;
        IDalsanorOdemeTalepPromosyonServices _taleppromosyonservice;
        /// <summary>
        /// The getter is lazy and never returns null. Reading it before any load creates and stores
        /// an empty list, so the filter in RequestPromosyonCommand still works. Setting it to null
        /// makes the next read create a fresh empty list.
        /// </summary>
        public List<DalsanorPromosyonUrunler> MyPromosyon
        {
            get { if (_myPromosyon == null) { _myPromosyon = new List<DalsanorPromosyonUrunler>(); } return _myPromosyon; }
            set { _myPromosyon = value; RaisePropertyChanged(() => MyPromosyon); }
        }
        private List<DalsanorPromosyonUrunler> _myPromosyon;
        public DalsanorCariHesaplar MyCariHesap
        {
            get { if (_myCariHesap == null) { _myCariHesap = new DalsanorCariHesaplar(); } return _myCariHesap; }
            set { _myCariHesap = value; RaisePropertyChanged(() => MyCariHesap); }
        }
        private DalsanorCariHesaplar _myCariHesap;
        public ToolsBase MyTools
        {
            get { if (_myTools == null) { _myTools = new ToolsBase(); } return _myTools; }
            set { _myTools = value; RaisePropertyChanged(() => MyTools); }
        }
        private ToolsBase _myTools;
        /// <summary>
        /// Reading this before any tap yields a new empty product rather than null. It is set to
        /// the tapped item before a popup opens, so the popup can reach the chosen product through
        /// this view model.
        /// </summary>
        public DalsanorPromosyonUrunler SelectedPromosyon
        {
            get { if (_selectedPromosyon == null) { _selectedPromosyon = new DalsanorPromosyonUrunler(); } return _selectedPromosyon; }
            set { _selectedPromosyon = value; RaisePropertyChanged(() => SelectedPromosyon); }
        }
        private DalsanorPromosyonUrunler _selectedPromosyon;
        /// <summary>
        /// This is the total of the current selection. It is compared with the point balance and
        /// the minimum limit, and is subtracted from MyTools.ToplamPuan after a save that returns
        /// no message.
        /// </summary>
        public double SeciliPromosyonToplam
        {
            get { return _seciliPromosyonToplam; }
            set { _seciliPromosyonToplam = value; RaisePropertyChanged(() => SeciliPromosyonToplam); }
        }
        private double _seciliPromosyonToplam;
        /// <summary>
        /// The checks run in a fixed order: selection, balance, minimum, then device network and
        /// server reach. The first check that fails shows an alert and stops, so the save is called
        /// only when all of them pass.
        /// </summary>
        public ICommand RequestPromosyonCommand => new Command(async (o) =>
        {
            try
            {
                IsBusy = true;
                IsEnable = false;

                // An item counts as selected only when its quantity is above zero, so items that
                // are listed but left at zero are never sent.
                var secilen = MyPromosyon.Where(i => i.PromosyonMiktar > 0).ToObservableCollection();

                if (secilen == null || secilen.Count <= 0)
                {
                    await _dialogService.ShowAlertAsync("Lütfen Öncelikle Promosyon Seçimi Yapınız.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    IsBusy = false;
                    IsEnable = true;
                    return;
                }

                // Example: a balance of 100 with a selection totalling 120 fails here. A balance
                // of 0 fails even when the total is also 0.
                if (MyTools.ToplamPuan <= 0 || MyTools.ToplamPuan < SeciliPromosyonToplam)
                {
                    await _dialogService.ShowAlertAsync("Toplam Para Puanınız Seçili Miktarda Ürünün Alımı İçin Yeterli Değildir.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    IsBusy = false;
                    IsEnable = true;
                    return;
                }

                // Example: with a limit of 50, a total of 40 is refused and a total of exactly 50
                // passes, because only totals strictly below the limit fail.
                if (SeciliPromosyonToplam < MyTools.MyPuanParametre.ParamCariPromosyonMinLimit)
                {
                    await _dialogService.ShowAlertAsync($"Minimum {MyTools.MyPuanParametre.ParamCariPromosyonMinLimit} ₺ ve Üzeri Promosyon Ürün Alabilirsiniz.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    IsBusy = false;
                    IsEnable = true;
                    return;
                }

                // Each selected product becomes one request with its own new Guid and today's date
                // with the time part dropped. The series comes from the point parameters, the
                // sequence is 0, the request is unpaid and the payment date is default. Quantity,
                // unit price and amount are copied from the product.
                List<DalsanorOdemeTalepPromosyon> promosyonTalepleri = secilen.Select(i => new DalsanorOdemeTalepPromosyon
                {
                    OdmTalepPrmGuid = Guid.NewGuid(),
                    OdmTalepPrmTarih = DateTime.Now.Date,
                    OdmTalepPrmSeri = MyTools.MyPuanParametre.ParamCariEvrakSeri,
                    OdmTalepPrmSira = 0,
                    OdmTalepPrmCariKodu = MyCariHesap.CariKodu,
                    OdmTalepPrmKodu = i.PromosyonKodu,
                    OdmTalepPrmMiktar = i.PromosyonMiktar,
                    OdmTalepPrmBirimFiyat = i.PromosyonBirimFiyat,
                    OdmTalepPrmTutar = i.PromosyonTutar,
                    OdmTalepPrmOdmTarih = default,
                    OdmTalepPrmOdendi = false
                }).ToList();

                // The device network check runs before the remote check, so an offline device gets
                // the internet message rather than the service message.
                if (!_connectivityService.IsConnected)
                {
                    IsBusy = false; IsEnable = true;
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajInternet, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }

                if (!await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port))
                {
                    IsBusy = false; IsEnable = true;
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajServis, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }
                BaseResponse<bool> response = await _taleppromosyonservice.SaveDalsanorOdemeTalepPromosyon(architecture.Models.Common.PriorityType.MID, promosyonTalepleri);

                if (response.Succsess)
                {
                    // A successful response that still carries a message is shown as information
                    // and the page stays open. In that case the balance is not reduced.
                    if (!string.IsNullOrEmpty(response.Message))
                    {
                        IsBusy = false; IsEnable = true;
                        await _dialogService.ShowAlertAsync(response.Message, ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);
                        return;
                    }
                    else
                    {
                        // Example: a balance of 100 and a selection total of 80 leave a balance of
                        // 20.
                        MyTools.ToplamPuan = MyTools.ToplamPuan - SeciliPromosyonToplam;
                        await _dialogService.ShowAlertAsync(ToolsContant.Instance.PromosyonTalebiBasarili, ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);
                        // The success alert is awaited before the pop, so the page closes only
                        // after the user dismisses the message.
                        await NavigationService.NavigatePopAsync(); IsBusy = false; IsEnable = true;
                    }
                }
                else
                {
                    IsBusy = false; IsEnable = true;
                    await _dialogService.ShowAlertAsync(response.MyException.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
                    return;
                }
            }
            catch (Exception ex)
            {
                IsBusy = false; IsEnable = true;
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
            finally
            {
                // This block also runs after every return inside the try and after a caught
                // exception, so the busy state is cleared on all paths.
                IsBusy = false; IsEnable = true;
            }
        });

        public ICommand ListViewSelectedItemCommand => new Command(async (o) =>
        {
            try
            {
                // The user chooses an action before the tap arguments are read. Cancelling returns
                // at once, so SelectedPromosyon keeps its previous value.
                string response = await _dialogService.ShowOptionsAlertAsync(ToolsContant.Instance.SecimYapiniz, ToolsContant.Instance.Vazgec, ToolsContant.Instance.MiktarGir, ToolsContant.Instance.ResimGoruntule);

                if (response == ToolsContant.Instance.Vazgec)
                {
                    return;
                }
                else
                {
                    IsBusy = true;
                    IsEnable = true;
                    // The parameter is expected to be Syncfusion list item-tap arguments. Any
                    // other value, or a tap without item data, ends the command without opening a
                    // popup.
                    var args = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;
                    if (args == null || args.ItemData == null) { IsBusy = false; IsEnable = true; return; }
                    // If ItemData is not a DalsanorPromosyonUrunler, the cast gives null and the
                    // lazy getter later yields a new empty product.
                    SelectedPromosyon = args.ItemData as DalsanorPromosyonUrunler;

                    // Any answer other than cancel or the quantity option opens the photo popup.
                    if (response == ToolsContant.Instance.MiktarGir)
                    {
                        await NavigationService.NavigateToPopupAsync<QuantityPopupPageViewModel>(this);
                    }
                    else
                    {
                        await NavigationService.NavigateToPopupAsync<PhotoPopupPageViewModel>(this);
                    }

                    IsBusy = false; IsEnable = true;
                }
            }
            catch (Exception ex)
            {
                IsBusy = false; IsEnable = true;
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
            finally
            {
                IsBusy = false; IsEnable = true;
            }
        });

        /// <summary>
        /// Network and server reach are checked before the request. Any failure is reported in an
        /// alert and leaves the current list in place.
        /// </summary>
        public async Task GetPromosyonUrunler()
        {
            try
            {
                IsBusy = true; IsEnable = false;

                if (!_connectivityService.IsConnected)
                {
                    IsBusy = false; IsEnable = true;
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajInternet, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }

                if (!await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port))
                {
                    IsBusy = false; IsEnable = true;
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajServis, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }

                var response = await _promosyonservice.GetDalsanorPromosyonUrunler(architecture.Models.Common.PriorityType.MID);

                if (response.Succsess)
                {
                    // A success that carries both a message and an exception is treated as a
                    // warning: the exception text is shown under the message as title, and
                    // MyPromosyon keeps its old contents.
                    if (!string.IsNullOrEmpty(response.Message) && response.MyException != null)
                    {
                        await _dialogService.ShowAlertAsync(response.MyException.Message, response.Message, ToolsContant.Instance.MesajButon);
                    }
                    else
                    {
                        MyPromosyon = response.Data;
                    }
                }
                else
                {
                    await _dialogService.ShowAlertAsync(response.MyException.Message, response.Message, ToolsContant.Instance.MesajButon);
                }

                IsBusy = false; IsEnable = true;
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
            finally
            {
                IsBusy = false; IsEnable = true;
            }
        }

        public RequestPromotionPageViewModel(IDalsanorPromosyonUrunlerServices promosyonservice, IConnectivityService connectivityService, IDialogService dialogService, IDalsanorOdemeTalepPromosyonServices taleppromosyonservice)
        {
            _promosyonservice = promosyonservice;
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _taleppromosyonservice = taleppromosyonservice;
        }

        /// <summary>
        /// Only navigation data of type CustomerUserPageViewModel loads anything. Any other value
        /// leaves the account and tools at their lazily created empty defaults and the list empty.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                var pageData = navigationData as CustomerUserPageViewModel;
                if (pageData != null)
                {
                    MyCariHesap = pageData.MyCariHesap;
                    MyTools = pageData.MyTools;
                    // The fetch is queued on the main thread rather than awaited, so
                    // InitializeAsync returns at once and the list fills in later. The fetch runs
                    // after MyCariHesap and MyTools have been set.
                    Device.BeginInvokeOnMainThread(async () => { await GetPromosyonUrunler(); });
                }
            }

            return base.InitializeAsync(navigationData);
        }
    }
}
