/*
 * Shows the promotion payment requests of one account between two dates, and opens a photo popup
 * for a tapped row. InitializeAsync accepts three kinds of calling view model; Load copies the
 * account and tools and builds PageTitle, then GetListOdemeTalepPromosyon is queued on the main
 * thread. Both date commands keep SonTarih no earlier than IlkTarih and then query again with the
 * current range.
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
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
	public class RequestPromotionRprPageViewModel : ViewModelBase
	{
		IConnectivityService _connectivityService;
		IDialogService _dialogService;

		IDalsanorOdemeTalepPromosyonServices _odmtlpprmservice;

		/// <summary>
		/// The getter never returns null. An empty list stands in until a query succeeds and
		/// assigns result.Data.
		/// </summary>
		public List<DalsanorOdemeTalepPromosyon> MyOdemeTalepPromosyon
		{
			get { if (_myOdemeTalepPromosyon == null) { _myOdemeTalepPromosyon = new List<DalsanorOdemeTalepPromosyon>(); } return _myOdemeTalepPromosyon; }
			set { _myOdemeTalepPromosyon = value; RaisePropertyChanged(() => MyOdemeTalepPromosyon); }
		}
		private List<DalsanorOdemeTalepPromosyon> _myOdemeTalepPromosyon;
		public DalsanorCariHesaplar MyCariHesap
		{
			get { if (_myCariHesap == null) { _myCariHesap = new DalsanorCariHesaplar(); } return _myCariHesap; }
			set { _myCariHesap = value; RaisePropertyChanged(() => MyCariHesap); }
		}
		private DalsanorCariHesaplar _myCariHesap;
		public string PageTitle
		{
			get { return _pageTitle; }
			set { _pageTitle = value; RaisePropertyChanged(() => PageTitle); }
		}
		private string _pageTitle;
		public ToolsBase MyTools
		{
			get { if (_myTools == null) { _myTools = new ToolsBase(); } return _myTools; }
			set { _myTools = value; RaisePropertyChanged(() => MyTools); }
		}
		private ToolsBase _myTools;
		public DateTime IlkTarih
		{
			get { return _ilkTarih; }
			set { _ilkTarih = value; RaisePropertyChanged(() => IlkTarih); }
		}
		private DateTime _ilkTarih;
		public DateTime SonTarih
		{
			get { return _sonTarih; }
			set { _sonTarih = value; RaisePropertyChanged(() => SonTarih); }
		}
		private DateTime _sonTarih;
		/// <summary>
		/// This is set to the tapped row before the photo popup opens, so the popup can reach the
		/// row through this view model, which is passed as navigation data.
		/// </summary>
		public DalsanorOdemeTalepPromosyon SelectedOdemeTalepPromosyon
		{
			get { if (_selectedOdemeTalepPromosyon == null) { _selectedOdemeTalepPromosyon = new DalsanorOdemeTalepPromosyon(); } return _selectedOdemeTalepPromosyon; }
			set { _selectedOdemeTalepPromosyon = value; RaisePropertyChanged(() => SelectedOdemeTalepPromosyon); }
		}
		private DalsanorOdemeTalepPromosyon _selectedOdemeTalepPromosyon;

		/// <summary>
		/// Only a grid tap whose row data is a request with a non-empty Guid opens the popup. Taps
		/// with other arguments, other row types or an empty Guid do nothing.
		/// </summary>
		public ICommand GridOneTabbedCommand => new Command(async (o) =>
		{
			try
			{
				if (o != null)
				{
					var args = o as GridTappedEventArgs;
					if (args != null && args.RowData != null)
					{
						DalsanorOdemeTalepPromosyon talepPromosyon = args.RowData as DalsanorOdemeTalepPromosyon;
						if (talepPromosyon != null)
						{
							IsBusy = true;
							IsEnable = true;
							if (talepPromosyon == null || talepPromosyon.OdmTalepPrmGuid == Guid.Empty)
							{
								IsBusy = false; IsEnable = true;
								return;
							}
							SelectedOdemeTalepPromosyon = talepPromosyon;
							await NavigationService.NavigateToPopupAsync<PhotoPopupPageViewModel>(this);
							IsBusy = false; IsEnable = true;
						}
					}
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
		/// Example: if the chosen start date is after the current end date, the end date moves to
		/// the same day, so the query never gets an inverted range.
		/// </summary>
		public ICommand FirstDateSelectedCommand => new Command(async (o) =>
		{
			if (IlkTarih > SonTarih)
			{
				SonTarih = IlkTarih;
			}
			await GetListOdemeTalepPromosyon();
		});

		/// <summary>
		/// Applies the same rule as the start-date command, so a change in either picker leads to
		/// one corrected query.
		/// </summary>
		public ICommand LastDateSelectedCommand => new Command(async (o) =>
		{
			if (IlkTarih > SonTarih)
			{
				SonTarih = IlkTarih;
			}
			await GetListOdemeTalepPromosyon();
		});

		public RequestPromotionRprPageViewModel(IConnectivityService connectivityService, IDialogService dialogService, IDalsanorOdemeTalepPromosyonServices odmtlpprmservice)
		{
			_connectivityService = connectivityService;
			_dialogService = dialogService;
			_odmtlpprmservice = odmtlpprmservice;
			// The range starts on day 1 of the previous month. In month 3 that is day 1 of month
			// 2. In month 1 it is day 1 of month 12 of the previous year.
			IlkTarih = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
			SonTarih = DateTime.Now;
		}

		/// <summary>
		/// The three checks are independent, and each one whose type matches loads its account and
		/// queues a query. CustomerUserPageViewModel provides MyCariHesap, while the other two
		/// provide SelectedCariHesap. Navigation data of any other type leaves the account empty
		/// and starts no query.
		/// </summary>
		public override Task InitializeAsync(object navigationData)
		{
			if (navigationData != null)
			{
				var param = navigationData as CustomerUserPageViewModel;
				if (param != null)
				{
					Load(param.MyCariHesap, param.MyTools);
					Device.BeginInvokeOnMainThread(async () => { await GetListOdemeTalepPromosyon(); });
				}
			}

			if (navigationData != null)
			{
				var param = navigationData as ResellerCustomerPageViewModel;
				if (param != null)
				{
					Load(param.SelectedCariHesap, param.MyTools);
					Device.BeginInvokeOnMainThread(async () => { await GetListOdemeTalepPromosyon(); });
				}
			}

			if (navigationData != null)
			{
				var param = navigationData as SubCustomerPageViewModel;
				if (param != null)
				{
					Load(param.SelectedCariHesap, param.MyTools);
					Device.BeginInvokeOnMainThread(async () => { await GetListOdemeTalepPromosyon(); });
				}
			}

			return base.InitializeAsync(navigationData);
		}

		/// <summary>
		/// The title is the trade name alone when it equals the full name. It is the trade name and
		/// full name joined by a dash when they differ, and the full name alone when the trade name
		/// is null or empty.
		/// </summary>
		void Load(DalsanorCariHesaplar cari, ToolsBase tools)
		{
			MyCariHesap = cari;
			MyTools = tools;

			string title = string.Empty;

			// Example: first name "A" and surname "B" give "A B", and a trade name "T" then makes
			// the title "T-A B". An empty surname still leaves the trailing space.
			string cariadi = MyCariHesap.CariAdi + " " + MyCariHesap.CariSoyadi;

			if (!string.IsNullOrEmpty(MyCariHesap.CariUnvani))
			{
				title = MyCariHesap.CariUnvani;
				if (title != cariadi)
				{
					title = title + "-" + cariadi;
				}
			}
			else
			{
				title = cariadi;
			}

			PageTitle = title;
		}

		/// <summary>
		/// Queries the requests for MyCariHesap.CariKodu between IlkTarih and SonTarih. Both dates
		/// are sent as strings of day, month and four-digit year separated by dots, after network
		/// and server reach have been checked.
		/// </summary>
		public async Task GetListOdemeTalepPromosyon()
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

				BaseResponse<List<DalsanorOdemeTalepPromosyon>> result = await _odmtlpprmservice.GetDalsanorOdemeTalepPromosyon(architecture.Models.Common.PriorityType.MID, MyCariHesap.CariKodu, IlkTarih.ToString("dd.MM.yyyy"), SonTarih.ToString("dd.MM.yyyy"));
                if (result.Succsess)
                {
                    // A success that carries both a message and an exception is shown as a
                    // warning, and the current list is kept. Only a success without that pair
                    // replaces MyOdemeTalepPromosyon.
                    if (!string.IsNullOrEmpty(result.Message) && result.MyException != null)
                    {
                        await _dialogService.ShowAlertAsync(result.MyException.Message, result.Message, ToolsContant.Instance.MesajButon);
                    }
                    else
                    {
                        MyOdemeTalepPromosyon = result.Data;
                    }
                }
                else
                {
                    await _dialogService.ShowAlertAsync(result.MyException.Message, result.Message, ToolsContant.Instance.MesajButon);
                }

                IsBusy = false; IsEnable = true;
            }
            catch (Exception ex)
			{
				IsBusy = false; IsEnable = true;
				await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
			}
			finally
			{
				// This block runs on every path, including the early returns and the catch, so the
				// page never stays busy.
				IsBusy = false; IsEnable = true;
			}
		}
	}
}
