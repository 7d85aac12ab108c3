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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.dalvetia.ViewModels
{
    /// <summary>
    /// What the reseller's account list and the sub-account list share: the accounts linked to
    /// MyCariHesap, read from the service and filtered by code or name, and a tapped row kept in
    /// SelectedCariHesap before the page offers what it can open.
    /// </summary>
    public abstract class CariListPageViewModelBase : ViewModelBase
    {
        protected IConnectivityService _connectivityService;
        protected IDialogService _dialogService;
        protected IDalsanorCariHesaplarServices _cariservice;

        private DalsanorCariHesaplar _myCariHesap;
        private ToolsBase _myTools;
        private DalsanorCariHesaplar _selectedCariHesap;
        private List<DalsanorCariHesaplar> _myCariList;
        private List<DalsanorCariHesaplar> _tumCariList;
        private string _pageTitle;
        private string _aramaFiltre;

        /// <summary>
        /// The account whose linked accounts are listed.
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

        /// <summary>
        /// The account of the tapped row. The edit popup and the history pages read it from here.
        /// </summary>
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

        protected CariListPageViewModelBase(IConnectivityService connectivityService, IDialogService dialogService, IDalsanorCariHesaplarServices cariservice)
        {
            _connectivityService = connectivityService;
            _dialogService = dialogService;
            _cariservice = cariservice;
        }

        /// <summary>
        /// Lists the accounts linked to the given account under its title.
        /// </summary>
        protected async Task CariAc(DalsanorCariHesaplar cari, ToolsBase tools)
        {
            MyCariHesap = cari;
            MyTools = tools;
            PageTitle = CariBaslik(MyCariHesap);
            await GetCariList();
        }

        /// <summary>
        /// "Unvan-Ad Soyad", the name once when both are equal, the name alone without an unvan.
        /// </summary>
        public static string CariBaslik(DalsanorCariHesaplar cari)
        {
            string adSoyad = cari.CariAdi + " " + cari.CariSoyadi;
            if (string.IsNullOrEmpty(cari.CariUnvani))
            {
                return adSoyad;
            }
            return cari.CariUnvani == adSoyad ? adSoyad : cari.CariUnvani + "-" + adSoyad;
        }

        /// <summary>
        /// Keeps the accounts whose code, unvan, name or surname contains the filter text, case
        /// ignored. An empty filter keeps all.
        /// </summary>
        public static List<DalsanorCariHesaplar> Filtrele(List<DalsanorCariHesaplar> liste, string filtre)
        {
            if (string.IsNullOrWhiteSpace(filtre))
            {
                return liste;
            }
            string f = filtre.Trim().ToUpperInvariant();
            return liste.Where(i => i.CariKodu.ToString().Contains(f)
                || (i.CariUnvani ?? "").ToUpperInvariant().Contains(f)
                || (i.CariAdi + " " + i.CariSoyadi).ToUpperInvariant().Contains(f)).ToList();
        }

        /// <summary>
        /// Reads the accounts linked to MyCariHesap from the service, then applies the filter.
        /// </summary>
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
                    MyCariList = Filtrele(_tumCariList, AramaFiltre);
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

        /// <summary>
        /// Reloads the list, so changes made in the edit popup show, and filters it.
        /// </summary>
        public ICommand BtnCariAraCommand => new Command(async (o) =>
        {
            await GetCariList();
        });

        /// <summary>
        /// A tapped row becomes SelectedCariHesap and the page offers what it can open for it.
        /// Cancel or a header tap does nothing.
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
                await SatirSecenekleri();
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(ex.Message, ToolsContant.Instance.MesajHata, ToolsContant.Instance.MesajButon);
            }
        });

        /// <summary>
        /// Asks what to open for SelectedCariHesap and opens it.
        /// </summary>
        protected abstract Task SatirSecenekleri();
    }
}
