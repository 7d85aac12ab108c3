/*
 * Drives a popup where the user enters an amount (Tutar) to request a payment against a point
 * balance. InitializeAsync must run first: it takes either a CustomerUserPageViewModel or a
 * RequestPaymentRprPageViewModel, copies that caller's MyCariHesap and MyTools into this view
 * model, and records which caller it was in PageType (0 or 1). OnaylaCommand then validates the
 * amount, asks for confirmation, checks the network and the service, and saves a new
 * DalsanorOdemeTalepleri through the injected service. After a plain success it lowers the
 * caller's MyTools.ToplamPuan by the amount and closes the popup.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
using dalsanor.modelentity.Utilities.Response;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    public class PaymentPopupPageViewModel : ViewModelBase
    {
        #region Objects
        private readonly IConnectivityService _connectivityService;
        private readonly IDialogService _dialogService;
        private readonly IDalsanorOdemeTalepleriServices _odmtlpservice;
        /// <summary>
        /// Set only when opened from a CustomerUserPageViewModel, and read by the success branch of
        /// OnaylaCommand when PageType is 0.
        /// </summary>
        private CustomerUserPageViewModel customermodel;
        /// <summary>
        /// Set only when opened from a RequestPaymentRprPageViewModel, and read by the success
        /// branch of OnaylaCommand when PageType is 1.
        /// </summary>
        private RequestPaymentRprPageViewModel paymentmodel;
        /// <summary>
        /// 0 means the popup was opened from the customer page and 1 from the payment report page.
        /// Any other value skips the balance update after a save.
        /// </summary>
        private byte pageType;
        private DalsanorCariHesaplar _myCariHesap;
        public DalsanorCariHesaplar MyCariHesap
        {
            get
            {
                // Lazily creates an empty account, so bindings and the CariKodu read in
                // OnaylaCommand never see null, even after null has been assigned.
                if (_myCariHesap == null)
                    _myCariHesap = new DalsanorCariHesaplar();

                return _myCariHesap;
            }
            set
            {
                _myCariHesap = value;
                RaisePropertyChanged(() => MyCariHesap);
            }
        }

        public CustomerUserPageViewModel Customermodel
        {
            get { return customermodel; }
            set { customermodel = value; RaisePropertyChanged(() => Customermodel); }
        }

        public RequestPaymentRprPageViewModel Paymentmodel
        {
            get { return paymentmodel; }
            set { paymentmodel = value; RaisePropertyChanged(() => Paymentmodel); }
        }

        private ToolsBase _myTools;
        public ToolsBase MyTools
        {
            get
            {
                // Lazily created so that bindings and the limit checks have an object before
                // InitializeAsync assigns the caller's tools.
                if (_myTools == null)
                    _myTools = new ToolsBase();

                return _myTools;
            }
            set
            {
                _myTools = value;
                RaisePropertyChanged(() => MyTools);
            }
        }



        private string _tutar;
        public string Tutar { get { return _tutar; } set { _tutar = value; RaisePropertyChanged(() => Tutar); } }

        public byte PageType
        {
            get => pageType;
            set { pageType = value; RaisePropertyChanged(() => PageType); }
        }
        #endregion

        #region  Commands
        /// <summary>
        /// The expression body builds a new Command on every read of the property.
        /// </summary>
        public ICommand CloseCommand => new Command(async () =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        public ICommand OnaylaCommand => new Command(async (object o) =>
        {
            try
            {
                // The checks run in this order and each stops at its first failure: non-empty and
                // positive, not under ParamCariOdemeMinLimit, not over ToplamPuan, then user
                // confirmation, connectivity and service reachability. Nothing is sent until all
                // of them pass.
                if (string.IsNullOrEmpty(Tutar) || Convert.ToDouble(Tutar) <= 0)
                {
                    await _dialogService.ShowAlertAsync("Lütfen Tutar Alanını Boş Bırakmayınız ve Tutar Sıfırdan Büyük Bir Rakam Olmalıdır.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }

                // For example, with a minimum of 50 and a balance of 300, "40" is refused here,
                // "350" is refused by the next check, and "120" passes both.
                if (Convert.ToDouble(Tutar) < MyTools.MyPuanParametre.ParamCariOdemeMinLimit)
                {
                    await _dialogService.ShowAlertAsync("Girmiş Olduğunuz Tutar Minimum Ödeme Limitinizden Büyük Olmalıdır.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }

                if (Convert.ToDouble(Tutar) > MyTools.ToplamPuan)
                {
                    await _dialogService.ShowAlertAsync("Girmiş Olduğunuz Tutar Toplam Puanınızdan Büyük.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }


                // Only the Vazgec answer cancels. Any other returned choice continues to the
                // network checks.
                if (await _dialogService.ShowOptionsAlertAsync(ToolsContant.Instance.OdemeTalebiOnayi, "", new string[] { ToolsContant.Instance.Onayla, ToolsContant.Instance.Vazgec }) == ToolsContant.Instance.Vazgec)
                    return;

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

                // Busy and enabled are changed only after every check has passed, so none of the
                // early returns above leaves the popup disabled.
                IsBusy = true;
                IsEnable = false;

                double tutar = Convert.ToDouble(Tutar);


                // Each request is built with a new Guid, today's date without the time, the series
                // from MyPuanParametre, sequence number 1, the account's CariKodu, the amount,
                // unpaid status, no payment date and an empty file path.
                DalsanorOdemeTalepleri odmTlp = new DalsanorOdemeTalepleri()
                {
                    OdmTlpGuid = Guid.NewGuid(),
                    OdmTalepTarih = DateTime.Now.Date,
                    OdmTalepSeri = MyTools.MyPuanParametre.ParamCariEvrakSeri,
                    OdmTalepSiraNo = 1,
                    OdmTelepCariKodu = MyCariHesap.CariKodu,
                    OdmTalepTutar = tutar,
                    OdmTalepOdemeTarihi = null,
                    OdmTalepOdendi = false,
                    OdmTalepFilePath = ""

                };

                BaseResponse<bool> result = await _odmtlpservice.SaveDalsanorOdemeTalepleri(PriorityType.UnimportantWithoutResult, odmTlp);
                // A success that carries a message is shown as information and returns without
                // changing any balance or closing the popup.
                if (result.Succsess == true)
                {
                    if (string.IsNullOrEmpty(result.Message) == false)
                    {
                        IsBusy = false;
                        IsEnable = true;
                        await _dialogService.ShowAlertAsync(result.Message, ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);
                        return;
                    }

                    // Example: with ToplamPuan 500 and Tutar "120", the caller's
                    // MyTools.ToplamPuan becomes 380. The new value is computed from this view
                    // model's MyTools, which InitializeAsync took from that same caller.
                    switch (pageType)
                    {
                        case 0:
                            Customermodel.MyTools.ToplamPuan = MyTools.ToplamPuan - Convert.ToDouble(Tutar);
                            break;
                        case 1:
                            Paymentmodel.MyTools.ToplamPuan = MyTools.ToplamPuan - Convert.ToDouble(Tutar);
                            break;
                        default:
                            break;
                    }


                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.OdemeTalebiBasarili, ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);
                    IsBusy = false;
                    IsEnable = true;
                    await NavigationService.NavigatePopPupPopAsync();
                }
                else
                {
                    IsBusy = false;
                    IsEnable = true;
                    // The failure branch reads result.MyException.Message. If MyException is null,
                    // that read throws, and the catch block below shows that exception's message
                    // instead.
                    await _dialogService.ShowAlertAsync(result.MyException.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
                    return;
                }



            }
            catch (Exception ex)
            {
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
            finally
            {
                // Runs after every exit path, including the early validation returns, so the popup
                // ends enabled and not busy.
                IsBusy = false;
                IsEnable = true;
            }
        });
        #endregion

        #region ViewModel Methods

        public PaymentPopupPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, IDalsanorOdemeTalepleriServices odmtlpservice)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _odmtlpservice = odmtlpservice;
        }

        #endregion

        #region InitializeAsync

        /// <summary>
        /// Tries both caller types with as. An object of neither type leaves every field unset and
        /// PageType at its default of 0.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                CustomerUserPageViewModel nData = navigationData as CustomerUserPageViewModel;
                if (nData != null)
                {
                    // The caller reference is kept so that OnaylaCommand can write the reduced
                    // balance back to it.
                    Customermodel = nData;
                    MyCariHesap = nData.MyCariHesap;
                    MyTools = nData.MyTools;
                    PageType = 0;
                }
            }

            if (navigationData != null)
            {
                RequestPaymentRprPageViewModel nData = navigationData as RequestPaymentRprPageViewModel;
                if (nData != null)
                {
                    Paymentmodel = nData;
                    MyCariHesap = nData.MyCariHesap;
                    MyTools = nData.MyTools;
                    PageType = 1;
                }
            }


            return base.InitializeAsync(navigationData);
        }

        #endregion
    }
}
