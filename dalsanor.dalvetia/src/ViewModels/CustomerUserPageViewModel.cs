/*
 * Backs the signed-in user's main page. InitializeAsync copies the MyCariHesap and MyTools objects
 * from the login view model and builds the page title. The commands then navigate to other pages,
 * open a payment popup, or scan a barcode that a remote service turns into an amount added to
 * MyTools.ToplamPuan. Payment and promotion requests pass a fixed chain of guard checks, and each
 * failed check shows an alert and stops. Navigation calls pass this instance as navigation data,
 * so the target pages receive the same MyCariHesap and MyTools objects.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
using dalsanor.modelentity.Utilities.Response;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    public class CustomerUserPageViewModel : ViewModelBase
    {
        IConnectivityService _connectivityService;
        IDialogService _dialogService;
        ILocalStorageService _localFileService;
        IDalsanorCariHesaplarServices _cariservice;
        IDalsanorOdemeTalepleriServices _odmtlpservice;
        IDalsanorPuanHareketServices _productservice;
        IPlgSettingsService _settingsService;

        /// <summary>
        /// The getter creates an empty instance on first read, so commands and bindings that read
        /// it before InitializeAsync runs get default field values instead of a null reference. The
        /// setter raises PropertyChanged so bound views refresh when InitializeAsync swaps in the
        /// login page's object.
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
        /// Uses the same lazy-create-and-notify pattern as MyCariHesap. InitializeAsync replaces
        /// the instance with the login page's object, and the scan handler adds to its ToplamPuan.
        /// </summary>
        public ToolsBase MyTools
        {
            get
            {
                if (_myTools == null)
                {
                    _myTools = new ToolsBase();
                }
                return _myTools;
            }
            set
            {
                _myTools = value;
                RaisePropertyChanged(() => MyTools);
            }
        }
        /// <summary>
        /// Holds the text that InitializeAsync builds and notifies the bound view when it is
        /// assigned.
        /// </summary>
        public string PageTitle
        {
            get { return _pageTitle; }
            set
            {
                _pageTitle = value;
                RaisePropertyChanged(() => PageTitle);
            }
        }
        public CustomerUserPageViewModel(
             IConnectivityService connectivityService,
             IDialogService dialogService,
             ILocalStorageService localFileService,
             IDalsanorCariHesaplarServices cariservice, IDalsanorOdemeTalepleriServices odmtlpservice, IDalsanorPuanHareketServices productservice)
        {
            // A constructor cannot await, so RemoveBackStackAsync is queued on the main thread and
            // finishes some time after construction returns. It is not awaited, and its outcome
            // does not block or report back to the constructor.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await NavigationService.RemoveBackStackAsync(false);
            });

            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _localFileService = localFileService;
            _cariservice = cariservice;
            _odmtlpservice = odmtlpservice;
            _productservice = productservice;
        }
        /// <summary>
        /// Each read of these expression-bodied properties builds a new Command. Here only the
        /// Hayir answer cancels. Evet, or any other value the dialog returns, goes on to make the
        /// login page the main page.
        /// </summary>
        public ICommand MenuClose => new Command(async () =>
        {
            string result = await _dialogService.ShowOptionsAlertAsync(ToolsContant.Instance.CikmakIstiyormusunuz, "", new string[] { ToolsContant.Instance.Evet, ToolsContant.Instance.Hayir });
            if (result == ToolsContant.Instance.Hayir)
            {
                return;
            }

            await NavigationService.SetMainPageAsync<LoginPageViewModel>(true, null);
        });
        public ICommand MenuCustomerEditCommand => new Command(async () =>
        {
            await NavigationService.NavigateToAsync<EditCustomerUserPageViewModel>(this);
        });
        /// <summary>
        /// Runs the guards in order: the payment-irregular flag, then the point minimum, bank
        /// account name, bank account number, and finally the coordinates. Only the first failing
        /// guard is reported. The popup opens only when all five pass.
        /// </summary>
        public ICommand RequestPaymetCommand => new Command(async () =>
        {
            try
            {
                if (MyCariHesap.CariOdemeDuzensiz == true)
                {
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.OdemeDuzensiz, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }
                // The ToplamPuan <= 0 test blocks a zero total even when the limit is 0. For
                // example, a total of 40 with ParamCariOdemeMinLimit 50 fails, and the alert shows
                // the limit with two decimals ("n2"), using the current culture's separators.
                if (MyTools.ToplamPuan <= 0 || MyTools.ToplamPuan < MyTools.MyPuanParametre.ParamCariOdemeMinLimit)
                {
                    await _dialogService.ShowAlertAsync($"Minimum Ödeme Talep Limitiniz {MyTools.MyPuanParametre.ParamCariOdemeMinLimit.ToString("n2")} {ToolsContant.Instance.OdemeTalepLimitYetersiz}", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }
                if (string.IsNullOrWhiteSpace(MyCariHesap.CariBankaHesapAdi))
                {
                    await _dialogService.ShowAlertAsync("Banka Hesap Adınız Tanımlı Değil. Lütfen Profil Bilgilerinizden Banka Hesap Adı Bilgisini Giriniz.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }
                if (string.IsNullOrWhiteSpace(MyCariHesap.CariBankaHesapNo))
                {
                    await _dialogService.ShowAlertAsync("Banka IBAN Bilginiz Tanımlı Değil. Lütfen Profil Bilgilerinizden Banka Bilgilerinizi Giriniz.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }
                // A coordinate that is null or exactly 0 counts as missing, and either coordinate
                // alone is enough to block.
                if (MyCariHesap.CariEnlem == null || MyCariHesap.CariEnlem == 0 || MyCariHesap.CariBoylam == null || MyCariHesap.CariBoylam == 0)
                {
                    await _dialogService.ShowAlertAsync("Lütfen Cihazınızda Konum Bilgilerine İzin Veriniz ve Profil Bilgilerinizi Güncelleyiniz. Enlem ve Boylam Bilgileriniz Eksik", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }
                await base.NavigationService.NavigateToPopupAsync<PaymentPopupPageViewModel>(this);
            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                this.IsEnable = true;
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
            finally
            {
                // The returns inside try also run this block, so IsBusy ends false and IsEnable
                // ends true after every path: a guard exit, the popup, or an exception.
                this.IsBusy = false;
                this.IsEnable = true;
            }
        });
        /// <summary>
        /// The UI is disabled before the two connectivity checks. Each early exit turns it back on
        /// before awaiting the alert, so the page is usable while the message is shown.
        /// </summary>
        public ICommand RequestPaymetReportCommand => new Command(async () =>
        {
            IsBusy = true;
            IsEnable = false;
            if (!_connectivityService.IsConnected)
            {
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajInternet, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                return;
            }
            // Reachability is tested against the configured SafeServisUrl and Port, with 1000
            // passed as the last argument. A device that is online but cannot reach that host gets
            // the MesajServis alert instead of MesajInternet.
            if (!await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000))
            {
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajServis, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                return;
            }

            // The flags are restored only after the navigation call has finished.
            await NavigationService.NavigateToAsync<RequestPaymentRprPageViewModel>(this);

            IsBusy = false;
            IsEnable = true;
        });
        /// <summary>
        /// Uses the same checks as the payment request but compares against
        /// ParamCariPromosyonMinLimit and skips the bank checks. The local account checks come
        /// before the network checks, so a blocked user gets no network round trip. IsBusy and
        /// IsEnable are not touched here.
        /// </summary>
        public ICommand RequestPromosyonCommand => new Command(async () =>
        {
            if (MyCariHesap.CariOdemeDuzensiz == true)
            {
                await _dialogService.ShowAlertAsync(ToolsContant.Instance.OdemeDuzensiz, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                return;
            }
            if (MyTools.ToplamPuan <= 0 || MyTools.ToplamPuan < MyTools.MyPuanParametre.ParamCariPromosyonMinLimit)
            {
                await _dialogService.ShowAlertAsync($"Minimum Promosyon Talep Limitiniz {MyTools.MyPuanParametre.ParamCariPromosyonMinLimit.ToString("n2")} {ToolsContant.Instance.PromosyonTalepLimitYetersiz}", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                return;
            }
            if (MyCariHesap.CariEnlem == null || MyCariHesap.CariEnlem == 0 || MyCariHesap.CariBoylam == null || MyCariHesap.CariBoylam == 0)
            {
                await _dialogService.ShowAlertAsync("Lütfen Cihazınızda Konum Bilgilerine İzin Veriniz ve Profil Bilgilerinizi Güncelleyiniz. Enlem ve Boylam Bilgileriniz Eksik", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                return;
            }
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

            await base.NavigationService.NavigateToAsync<RequestPromotionPageViewModel>(this);
        });
        public ICommand WinPaymentCommand => new Command(async (o) =>
        {
            try
            {
                // Create our page for scanning
                var scan = new ZXingScannerPage();
                scan.Title = "Barkod Okutunuz..!";

                scan.AutoFocus();

                // On Android the scanner is pushed modally, and on other platforms it goes onto
                // the main page's navigation stack. The pop in the handler uses the same platform
                // test, so the page is removed from the stack it was pushed onto.
                if (Device.RuntimePlatform == Device.Android)
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(scan);
                }
                else
                {
                    await Application.Current.MainPage.Navigation.PushAsync(scan);
                }
                // The handler is attached after the scanner page is pushed. Only the first scan
                // result is handled, and scanning stops there. It runs outside this command's try
                // block, so exceptions thrown inside it are not caught there.
                bool scanHandled = false;
                scan.OnScanResult += (ZXing.Result result) =>
                {
                    // Scanning is switched off inside the scanner's callback before any UI work is
                    // queued. Dialogs and navigation then run through BeginInvokeOnMainThread.
                    scan.IsScanning = false;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                    if (scanHandled)
                    {
                        return;
                    }
                    scanHandled = true;
                    // The scanner page is popped before the result is checked, so every later
                    // outcome, including an empty result, leaves the user back on this page.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        await scan.Navigation.PopModalAsync();
                    }
                    else
                    {
                        await scan.Navigation.PopAsync();
                    }

                    // An empty result ends the scan silently, with no alert.
                    if (string.IsNullOrEmpty(result.Text))
                        {
                            scan.IsBusy = false;
                            return;
                        }

                        scan.IsBusy = true;
                        Guid barkodGuid;
                        // The barcode text must parse as a Guid. For example,
                        // "3f2504e0-4f89-11d3-9a0c-0305e82c3301" passes, while any other free text
                        // gets the invalid-barcode alert.
                        if (!Guid.TryParse(result.Text, out barkodGuid))
                        {
                            scan.IsBusy = false;
                            await _dialogService.ShowAlertAsync("Geçersiz Barkod Lütfen Geçerli Bir Barkod Okutunuz.", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        // The connectivity and reachability checks run only after a valid Guid has
                        // been read. A bad barcode is therefore reported without a network check.
                        if (!_connectivityService.IsConnected)
                        {
                            scan.IsBusy = false;
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajInternet, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                    #region Sunucu Erişim
                    if (!await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000))
                        {
                            scan.IsBusy = false;
                            await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajServis, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                            return;
                        }
                        #endregion
                        // Sends the account's CariKodu and the scanned Guid with medium priority.
                        // Guid.Parse repeats the TryParse that already succeeded above.
                        BaseResponse<double?> response = await _productservice.UpdateDalsanorPuanHareket(PriorityType.Medium, MyCariHesap.CariKodu, Guid.Parse(result.Text));

                        if (response.Succsess)
                        {
                            // A successful response that carries a Message is shown as
                            // information, and nothing is added to the total. Only a success with
                            // an empty Message credits the amount.
                            if (!string.IsNullOrEmpty(response.Message))
                            {
                                scan.IsBusy = false;
                                await _dialogService.ShowAlertAsync(response.Message, ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);
                                return;
                            }
                            // For example, a ToplamPuan of 120.5 plus a Data value of 30 gives
                            // 150.5, and the alert shows "30.00" (the "n2" format, with the
                            // current culture's separators). Because MyTools is the same object
                            // the login page passed in, that object sees the new total too.
                            MyTools.ToplamPuan += response.Data.Value;
                            scan.IsBusy = false;
                            await _dialogService.ShowAlertAsync($"TEBRİKLER! {response.Data.Value.ToString("n2")} TL Hesabınıza Yüklendi...", ToolsContant.Instance.MesajBilgi, ToolsContant.Instance.MesajButon);
                        }
                        else
                        {
                        scan.IsBusy = false;
                            // On failure the message comes from the response's MyException rather
                            // than from Message.
                            await _dialogService.ShowAlertAsync(response.MyException.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);

                        }
                    });
                };


            }
            catch (Exception ex)
            {
                // Catches only failures from creating, focusing and pushing the scanner page.
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
            return;
        });

        /// <summary>
        /// Unlike the payment report command, this one navigates without checking connectivity or
        /// reachability first.
        /// </summary>
        public ICommand RequestPromotionReportCommand => new Command(async (o) =>
        {
            IsBusy = true;
            IsEnable = false;
            await NavigationService.NavigateToAsync<RequestPromotionRprPageViewModel>(this);
            IsBusy = false;
            IsEnable = true;
        });

        /// <summary>
        /// Copies state only when the navigation data is a LoginPageViewModel. Any other data,
        /// including null, leaves MyCariHesap, MyTools and PageTitle unchanged, and
        /// base.InitializeAsync still runs.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                if (navigationData is LoginPageViewModel)
                {
                    var source = navigationData as LoginPageViewModel;
                    MyCariHesap = source.MyCariHesap;
                    MyTools = source.MyTools;
                    string myTitle = string.Empty;
                    // If CariAdi or CariSoyadi is null, string concatenation treats it as empty,
                    // so the name becomes " B" or "A " rather than throwing.
                    string rawName = MyCariHesap.CariAdi + " " + MyCariHesap.CariSoyadi;
                    // Builds the title from the rawName of CariAdi plus CariSoyadi. With "A" and
                    // "B": CariUnvani "X Ltd" gives "X Ltd-A B", CariUnvani "A B" gives just "A B"
                    // so the name is not repeated, and an empty or null CariUnvani gives "A B".
                    if (!string.IsNullOrEmpty(MyCariHesap.CariUnvani))
                    {
                        myTitle = MyCariHesap.CariUnvani;
                        if (myTitle != rawName)
                        {
                            myTitle = myTitle + "-" + rawName;
                        }
                    }
                    else
                    {
                        myTitle = rawName;
                    }

                    PageTitle = myTitle;
                }
            }
            return base.InitializeAsync(navigationData);
        }
        /// <summary>
        /// These backing fields stay null until set or, for the first two, until the getter first
        /// reads them.
        /// </summary>
        private DalsanorCariHesaplar _myCariHesap;
        private ToolsBase _myTools;
        private string _pageTitle;
    }
}
