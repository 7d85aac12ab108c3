/*
 * A view model that shows one account's DalsanorOdemeTalepleri records for a date range and lets
 * the user start a new request from it. InitializeAsync gets the calling view model, copies that
 * caller's account and tools through Load, and sets the list height and VisibleTalep. It then
 * queues GetListOdemeTalep on the main thread. The date commands keep SonTarih no earlier than
 * IlkTarih and reload the list. RequestPaymetCommand runs a chain of checks on the account before
 * opening PaymentPopupPageViewModel. A list tap sets SelectedOdemeTalep and opens
 * PdfViewPageViewModel, and both pages receive this instance as their navigation data.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.modelentity;
using dalsanor.modelentity.ErpSupportsV2;
using dalsanor.modelentity.ErpSupportsV2.Base;
using dalsanor.dalvetia.Contants;
using dalsanor.dalvetia.Services.ErpSupports;
using Syncfusion.ListView.XForms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    public class RequestPaymentRprPageViewModel : ViewModelBase
    {
        #region privates
        /// <summary>
        /// Assigned once in the constructor. The connectivity service gates every list load before
        /// the data service is called.
        /// </summary>
        private IConnectivityService _connectivityService;
        private IDialogService _dialogService;
        private IDalsanorOdemeTalepleriServices _odmtlpservice;
        /// <summary>
        /// Backing field for VisibleTalep. It is true when the caller is CustomerUserPageViewModel
        /// and false when the caller is ResellerCustomerPageViewModel or SubCustomerPageViewModel.
        /// </summary>
        private bool _visibleTalep;

        #endregion

        #region Propertys
        private List<DalsanorOdemeTalepleri> _myOdemeTalep;

        /// <summary>
        /// The getter creates an empty list on first read, so bindings never see null. Only the
        /// setter raises a change, so new data must replace the whole list rather than be added to
        /// the current one.
        /// </summary>
        public List<DalsanorOdemeTalepleri> MyOdemeTalep
        {
            get
            {
                if (_myOdemeTalep == null)
                {
                    _myOdemeTalep = new List<DalsanorOdemeTalepleri>();
                }
                return _myOdemeTalep;
            }
            set
            {
                _myOdemeTalep = value;
                RaisePropertyChanged(() => MyOdemeTalep);
            }
        }

        private ToolsBase _myTools;

        /// <summary>
        /// Created on demand like MyOdemeTalep. Load replaces it with the caller's instance, so
        /// this view model and its caller hold the same tools object.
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

        private DalsanorCariHesaplar _myCariHesap;

        /// <summary>
        /// Lazily created, then replaced in Load by the caller's account object. That object is
        /// shared by reference, and its fields drive the request checks and the list query.
        /// </summary>
        public DalsanorCariHesaplar MyCariHesap
        {
            get
            {
                if(_myCariHesap == null)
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
        private string _pageTitle;

        public string PageTitle
        {
            get { return _pageTitle; }
            set
            {
                _pageTitle = value;
                RaisePropertyChanged(() => PageTitle);
            }
        }


        private DateTime _ilkTarih;

        public DateTime IlkTarih
        {
            get { return _ilkTarih; }
            set
            {
                _ilkTarih = value;
                RaisePropertyChanged(() => IlkTarih);
            }
        }

        private DateTime _sonTarih;

        public DateTime SonTarih
        {
            get { return _sonTarih; }
            set
            {
                _sonTarih = value;
                RaisePropertyChanged(() => SonTarih);
            }
        }

        public bool VisibleTalep
        {
            get { return _visibleTalep; }
            set
            {
                _visibleTalep = value;
                RaisePropertyChanged(() => VisibleTalep);
            }
        }

        private int _heightList;

        /// <summary>
        /// 285 when the request action is visible and 375 when it is hidden, so the list takes up
        /// the space the action leaves free.
        /// </summary>
        public int HeightList
        {
            get { return _heightList; }
            set
            {
                _heightList = value;
                RaisePropertyChanged(() => HeightList);
            }
        }

        private DalsanorOdemeTalepleri _selectedOdemeTalep;

        /// <summary>
        /// Set only by the list tap handler just before navigation, so the PDF page reads the
        /// tapped row from this view model.
        /// </summary>
        public DalsanorOdemeTalepleri SelectedOdemeTalep
        {
            get { return _selectedOdemeTalep; }
            set
            {
                _selectedOdemeTalep = value;
                RaisePropertyChanged(() => SelectedOdemeTalep);
            }
        }

        #endregion

        #region Commandds

        /// <summary>
        /// Each read of this expression-bodied property builds a new Command. If the new first date
        /// passes the last date, SonTarih moves up to match it. For example, day 10 against day 5
        /// of one month sets SonTarih to day 10, then the list reloads.
        /// </summary>
        public ICommand FirstDateSelectedCommand => new Command(async o =>
        {
            if (IlkTarih > SonTarih)
            {
                SonTarih = IlkTarih;
            }
            await GetListOdemeTalep();
        });

        /// <summary>
        /// Uses the same rule as the first-date command: an end date chosen before the start date
        /// is reset up to the start date, never the reverse.
        /// </summary>
        public ICommand LastDateSelectedCommand => new Command(async o =>
        {
            if (IlkTarih > SonTarih)
            {
                SonTarih = IlkTarih;
            }
            await GetListOdemeTalep();
        });

        /// <summary>
        /// The checks run in order, and the first one that fails shows its alert and stops. The
        /// popup opens only when all of them pass, and it receives this view model.
        /// </summary>
        public ICommand RequestPaymetCommand => new Command(async () =>
        {
            try
            {
                if (MyCariHesap.CariOdemeDuzensiz)
                {
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.OdemeDuzensiz, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }
                // A non-positive total is always refused, even when the limit is zero or below.
                // For example, a total of 40 against a limit of 50 shows the limit formatted with
                // n2 (two decimals, with current-culture separators).
                if (MyTools.ToplamPuan <= 0 || MyTools.ToplamPuan < MyTools.MyPuanParametre.ParamCariOdemeMinLimit)
                {
                    await _dialogService.ShowAlertAsync("Minimum Ödeme Talep Limitiniz " + MyTools.MyPuanParametre.ParamCariOdemeMinLimit.ToString("n2") + " " + ToolsContant.Instance.OdemeTalepLimitYetersiz, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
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
                // A null coordinate and a coordinate equal to 0 both count as missing, for
                // latitude and longitude alike.
                if (MyCariHesap.CariEnlem == null || MyCariHesap.CariEnlem == 0 || MyCariHesap.CariBoylam == null || MyCariHesap.CariBoylam == 0)
                {
                    await _dialogService.ShowAlertAsync("Lütfen Cihazınızda Konum Bilgilerine İzin Veriniz ve Profil Bilgilerinizi Güncelleyiniz. Enlem ve Boylam Bilgileriniz Eksik", ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }
                await NavigationService.NavigateToPopupAsync<PaymentPopupPageViewModel>(this);

            }
            catch (System.Exception ex)
            {
                // The catch block also resets the busy flags. The finally block then resets them
                // again after the alert has been awaited.
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
            finally
            {
                IsBusy = false;
                IsEnable = true;
            }
        });

        /// <summary>
        /// The parameter is expected to be Syncfusion's ItemTappedEventArgs. Any other parameter,
        /// or a tap with no item data, returns without navigating.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            try
            {
                IsBusy = true;
                IsEnable = true;
                var args = o as Syncfusion.ListView.XForms.ItemTappedEventArgs;

                if (args == null || args.ItemData == null)
                {
                    IsBusy = false;
                    IsEnable = true;
                    return;
                }
                DalsanorOdemeTalepleri item = args.ItemData as DalsanorOdemeTalepleri;
                // A row goes on to the PDF page only if it is marked paid or has a file path. An
                // unpaid row with no path is ignored.
                if (!item.OdmTalepOdendi && string.IsNullOrEmpty(item.OdmTalepFilePath))
                {
                    IsBusy = false;
                    IsEnable = true;
                    return;
                }
                SelectedOdemeTalep = item;

                await NavigationService.NavigateToAsync<PdfViewPageViewModel>(this);
                IsBusy = false;
                IsEnable = true;
            }
            catch (System.Exception ex)
            {
                IsBusy = false;
                IsEnable = true;
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
            finally
            {
                IsBusy = false;
                IsEnable = true;
            }
        });

        #endregion

        #region ivewModelBase

        /// <summary>
        /// The defaults for height and visibility match the CustomerUserPageViewModel case until
        /// InitializeAsync overrides them.
        /// </summary>
        public RequestPaymentRprPageViewModel(
           IConnectivityService connectivityService
           , IDialogService dialogService
           , IDalsanorOdemeTalepleriServices odmtlpservice
           )
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _odmtlpservice = odmtlpservice;
            HeightList = 285;
            // The first day of the previous month. Month and year both come from the same
            // AddMonths(-1), so the year rolls back in January: in month 1 of a year Y this gives
            // 1 December of Y-1. Built from numbers, so no culture reads a date string.
            IlkTarih = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            // Keeps the current time of day, but only the date part reaches the service, because
            // GetListOdemeTalep formats the value as a day, month and year.
            SonTarih = DateTime.Now;
            VisibleTalep = true;
        }

        /// <summary>
        /// Runs three independent type checks on the navigation data. A source matching none of
        /// them keeps the defaults and loads nothing. The list load is posted with
        /// BeginInvokeOnMainThread and not awaited, so this method returns before the data arrives.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                var source = navigationData as CustomerUserPageViewModel;

                if (source != null)
                {
                    HeightList = 285;
                    Load(source.MyCariHesap, source.MyTools);
                    VisibleTalep = true;

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GetListOdemeTalep();
                    });
                }
            }
            if (navigationData != null)
            {
                var source = navigationData as ResellerCustomerPageViewModel;
                if (source != null)
                {
                    VisibleTalep = false;
                    HeightList = 375;
                    Load(source.SelectedCariHesap, source.MyTools);

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GetListOdemeTalep();
                    });
                }
            }
            if (navigationData != null)
            {
                var source = navigationData as SubCustomerPageViewModel;
                if (source != null)
                {
                    VisibleTalep = false;
                    HeightList = 375;
                    Load(source.SelectedCariHesap, source.MyTools);
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GetListOdemeTalep();
                    });
                }
            }
            return base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// Builds the title from the account. With CariAdi "A", CariSoyadi "B" and CariUnvani "U",
        /// the title is "U-A B". If CariUnvani equals "A B", the title is just "A B", and an empty
        /// CariUnvani also gives "A B".
        /// </summary>
        private void Load(DalsanorCariHesaplar cari, ToolsBase tools)
        {
            MyCariHesap = cari;
            MyTools = tools;
            var title = string.Empty;
            var adSoyad = MyCariHesap.CariAdi + " " + MyCariHesap.CariSoyadi;
            if (!string.IsNullOrEmpty(MyCariHesap.CariUnvani))
            {
                title = MyCariHesap.CariUnvani;
                if (title != adSoyad) { title = title + "-" + adSoyad; }
            }
            else
            {
                title = adSoyad;
            }
            PageTitle = title;
        }

        /// <summary>
        /// Sets the busy flags, checks the network and then the service host, and asks the service
        /// for this account's records within IlkTarih to SonTarih. Every exit path restores IsBusy
        /// false and IsEnable true.
        /// </summary>
        public async Task GetListOdemeTalep()
        {
            try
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
                // Probes the configured service URL and port, passing 1000 as the timeout
                // argument. Failure shows the service alert instead of calling the data service.
                if (!await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000))
                {
                    IsBusy = false;
                    IsEnable = true;
                    await _dialogService.ShowAlertAsync(ToolsContant.Instance.MesajServis, ToolsContant.Instance.MesajBaslik, ToolsContant.Instance.MesajButon);
                    return;
                }

                // Dates are sent as text in the custom format dd.MM.yyyy, where the dots are
                // literal characters. For example, day 5 of month 3 in year Y becomes "05.03.Y".
                var odemetalepleri = await _odmtlpservice.GetDalsanorOdemeTalepleri(PriorityType.High,
                    MyCariHesap.CariKodu, IlkTarih.ToString("dd.MM.yyyy") , SonTarih.ToString("dd.MM.yyyy"));

                // A successful result that still carries both a Message and an exception is shown
                // as an alert and leaves the list unchanged. Otherwise its Data replaces
                // MyOdemeTalep and raises the change.
                if (odemetalepleri.Succsess)
                {
                    if (!string.IsNullOrEmpty(odemetalepleri.Message) && odemetalepleri.MyException != null)
                    {
                        await _dialogService.ShowAlertAsync(odemetalepleri.MyException.Message, odemetalepleri.Message, ToolsContant.Instance.MesajButon);
                    }
                    else
                    {
                        MyOdemeTalep = odemetalepleri.Data;
                    }
                }
                else
                {
                    await _dialogService.ShowAlertAsync(odemetalepleri.MyException.Message, odemetalepleri.Message, ToolsContant.Instance.MesajButon);
                }

                // Resets the flags on the normal path. The finally block repeats the reset for
                // every exit, including the early returns above.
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
                IsBusy = false;
                IsEnable = true;
            }
        }


        #endregion

    }
}
