using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using Newtonsoft.Json;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak
{
    /// <summary>
    /// View model of the purchase order screen. MySiparis is the header and MySipStokDetay its
    /// lines; saving stores the order with its lines as JSON in SQLite and sends it to the service,
    /// and a sent order is marked SiparisMikroyaGonderildi.
    /// </summary>
    public class VerilenSiparisPageViewModel : ViewModelBase
    {
        #region FIELDS
        private readonly IDialogService _dialogService;
        private readonly ILocalStorageService _localFileService;
        private readonly IPlgSettingsService _settingsService;
        private readonly IConnectivityService _connectivityService;
        private readonly IDataStoreAsync<Depolar> _deposervices;
        private readonly IDataStoreSiparisAsync<VerilenSiparisler> _siparisservices;
        private readonly IMikro_XVI_SiparisServices _siparisEndservices;

        private VerilenSiparisPageLanguage _langView;
        private VerilenSiparisPageViewModelLanguage _langModel;
        private MobilParams _myparams;
        private VerilenSiparisler _mySiparis;
        private IList<VerilenSiparisStokDetaylari> _mySipStokDetay;
        private VerilenSiparisStokDetaylari _singleSelectStok;
        private CariHesaplar _myCariHesap;
        private IList<Dovizler> _myCariDovizList;
        private int _caridovizSelectedIndex = -1;
        private IList<Depolar> _mikroSQLiteDepolar;
        private Depolar _selectedDepo;
        private int _selectedIndexDepo = -1;
        private bool _controlIsEnabled = true;
        private string _aramaFiltre;
        private int _aramaTipiSelectedIndex;
        private int _tabSelectedIndex;
        private double _toplamMiktar;
        private static readonly StokAramaTipi[] AramaTipleri = { StokAramaTipi.StokKodIsim, StokAramaTipi.StokAnaGrupKodIsim, StokAramaTipi.StokAltGrupKodIsim, StokAramaTipi.StokMarkaKodIsim, StokAramaTipi.StokReyonKodIsim, StokAramaTipi.StokBarkod };
        #endregion

        #region PROPERTIES
        public VerilenSiparisPageLanguage LangView { get => _langView ?? (_langView = new VerilenSiparisPageLanguage()); set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public VerilenSiparisPageViewModelLanguage LangModel { get => _langModel ?? (_langModel = new VerilenSiparisPageViewModelLanguage()); set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        public MobilParams Myparams { get => _myparams ?? (_myparams = new MobilParams()); set { _myparams = value; RaisePropertyChanged(() => Myparams); } }
        public VerilenSiparisler MySiparis
        {
            get => _mySiparis;
            set
            {
                _mySiparis = value;
                RaisePropertyChanged(() => MySiparis);
                RaisePropertyChanged(() => SiparisTipiSelectedIndex);
            }
        }
        /// <summary>
        /// Every change of the line list (from this page or from the popups that add lines)
        /// recomputes the totals.
        /// </summary>
        public IList<VerilenSiparisStokDetaylari> MySipStokDetay
        {
            get => _mySipStokDetay;
            set
            {
                _mySipStokDetay = value ?? new ObservableCollection<VerilenSiparisStokDetaylari>();
                if (_mySipStokDetay is INotifyCollectionChanged c) c.CollectionChanged += (s, e) => AltToplamHesapla();
                RaisePropertyChanged(() => MySipStokDetay);
                AltToplamHesapla();
            }
        }
        public VerilenSiparisStokDetaylari SingleSelectStok { get => _singleSelectStok; set { _singleSelectStok = value; RaisePropertyChanged(() => SingleSelectStok); } }
        public CariHesaplar MyCariHesap { get => _myCariHesap; set { _myCariHesap = value; RaisePropertyChanged(() => MyCariHesap); } }
        public IList<Dovizler> MyCariDovizList { get => _myCariDovizList; set { _myCariDovizList = value; RaisePropertyChanged(() => MyCariDovizList); } }
        /// <summary>
        /// Picking a currency writes its number and name into the header.
        /// </summary>
        public int CaridovizSelectedIndex
        {
            get => _caridovizSelectedIndex;
            set
            {
                _caridovizSelectedIndex = value;
                if (value >= 0 && MyCariDovizList != null && value < MyCariDovizList.Count)
                {
                    MySiparis.SiparisDovizCinsi = MyCariDovizList[value].DovizNo ?? 0;
                    MySiparis.SiparisDovizSembolu = MyCariDovizList[value].DovizIsmi;
                }
                RaisePropertyChanged(() => CaridovizSelectedIndex);
            }
        }
        public IList<Depolar> MikroSQLiteDepolar { get => _mikroSQLiteDepolar; set { _mikroSQLiteDepolar = value; RaisePropertyChanged(() => MikroSQLiteDepolar); } }
        public Depolar SelectedDepo { get => _selectedDepo; set { _selectedDepo = value; RaisePropertyChanged(() => SelectedDepo); } }
        /// <summary>
        /// Picking a warehouse makes it the order's warehouse.
        /// </summary>
        public int SelectedIndexDepo
        {
            get => _selectedIndexDepo;
            set
            {
                _selectedIndexDepo = value;
                if (value >= 0 && value < MikroSQLiteDepolar.Count)
                {
                    SelectedDepo = MikroSQLiteDepolar[value];
                    MySiparis.SiparisDepoNo = SelectedDepo.DepoNo;
                }
                RaisePropertyChanged(() => SelectedIndexDepo);
            }
        }
        /// <summary>
        /// 0 is a purchase order, 1 an import order.
        /// </summary>
        public int SiparisTipiSelectedIndex { get => MySiparis.SiparisCinsi; set { if (value >= 0) MySiparis.SiparisCinsi = (byte)value; RaisePropertyChanged(() => SiparisTipiSelectedIndex); } }
        public IList<string> MySiparisTipleri => new List<string> { LangView.VerilenSiparis, LangView.IthalatSiparis };
        public IList<string> MyAramaTipleri => new List<string> { LangModel.StokKodIsmineGoreAra, LangModel.AnaGrupKodIsmineGoreAra, LangModel.AltgrupKodIsmineGoreAra, LangModel.MarkaKodunaGoreAra, LangModel.ReyonKodunaGoreAra, LangModel.BarkodKodunaGoreAra };
        public int AramaTipiSelectedIndex { get => _aramaTipiSelectedIndex; set { _aramaTipiSelectedIndex = value; RaisePropertyChanged(() => AramaTipiSelectedIndex); RaisePropertyChanged(() => StokAramaTipi); } }
        public StokAramaTipi StokAramaTipi => AramaTipleri[Math.Max(0, AramaTipiSelectedIndex)];
        public bool ControlIsEnabled { get => _controlIsEnabled; set { _controlIsEnabled = value; RaisePropertyChanged(() => ControlIsEnabled); } }
        public string AramaFiltre { get => _aramaFiltre; set { _aramaFiltre = value; RaisePropertyChanged(() => AramaFiltre); } }
        public int TabSelectedIndex { get => _tabSelectedIndex; set { _tabSelectedIndex = value; RaisePropertyChanged(() => TabSelectedIndex); } }
        public double ToplamMiktar { get => _toplamMiktar; set { _toplamMiktar = value; RaisePropertyChanged(() => ToplamMiktar); } }
        #endregion

        #region COMMANDS
        public ICommand GoCariCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<CariListPopupPageViewModel>(this));
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprVerilenSiparisListPopupPageViewModel>(this));
        public ICommand GoVadeGunCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<VadeGunPopupPageViewModel>(this));
        public ICommand GoVadeTarihCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<VadeTarihPopupPageViewModel>(this));
        public ICommand GoOdemePlaniCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<OdemeListesiPopupPageViewModel>(this));
        /// <summary>
        /// The parameter names the record kind (SorumlulukMerkezi, TeslimTuru, Projeler).
        /// </summary>
        public ICommand GoKayitSecimCommand => new Command<string>(async tur =>
        {
            KayitSecimPopupPageViewModel.KayitSecimTurus = (KayitSecimTuruEnum)Enum.Parse(typeof(KayitSecimTuruEnum), tur);
            await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
        });
        /// <summary>
        /// A new series gets the next free number of that series.
        /// </summary>
        public ICommand TxtEvrakSeriComplateCommand => new Command(async () =>
        {
            MySiparis.SiparisEvrakSira = await _siparisservices.GetMaxEvrak(MySiparis.SiparisEvrakSeri, MySiparis.SiparisEvrakTipi, MySiparis.SiparisCinsi) + 1;
        });
        /// <summary>
        /// Lines need a supplier and a warehouse first; then the stock list popup searches with
        /// the chosen kind and filter.
        /// </summary>
        public ICommand StokAraCommand => new Command(async () =>
        {
            if (string.IsNullOrWhiteSpace(MySiparis.SiparisCariKodu))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgSiparisCariSecimCaption, LangModel.MsgSiparisCariSecimTitle, LangModel.MsgSiparisCariSecimBtnMsg);
                TabSelectedIndex = 0;
                return;
            }
            if (SelectedDepo == null)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgSiparisDepoSecimCaption, LangModel.MsgSiparisDepoSecimTitle, LangModel.MsgSiparisDepoSecimBtnMsg);
                TabSelectedIndex = 0;
                return;
            }
            await NavigationService.NavigateToPopupAsync<StokListPopupPageViewModel>(this);
        });
        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as VerilenSiparisStokDetaylari;
            if (res == null) return;
            if (MySiparis.SiparisMikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgSiparisMikroyaGonderildiCaption, LangModel.MsgSiparisMikroyaGonderildiTitle, LangModel.MsgSiparisMikroyaGonderildiBtnMsg);
                return;
            }
            var secim = await _dialogService.ShowOptionsAlertAsync(res.SipStokIsmi + " " + LangModel.SiparisLstSeciliSatirMessage, LangModel.SiparisLstSeciliSatirKapat, LangModel.SiparisLstSeciliSatirDuzenle, LangModel.SiaprisLstSeciliSatirSil);
            if (secim == LangModel.SiaprisLstSeciliSatirSil)
            {
                MySipStokDetay.Remove(res);
            }
            else if (secim == LangModel.SiparisLstSeciliSatirDuzenle)
            {
                SingleSelectStok = res;
                await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
            }
        });
        public ICommand MenuSaveCommand => new Command(async () =>
        {
            if (MySiparis.SiparisMikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgSiparisMikroyaGonderildiCaption, LangModel.MsgSiparisMikroyaGonderildiTitle, LangModel.MsgSiparisMikroyaGonderildiBtnMsg);
                return;
            }
            if (string.IsNullOrWhiteSpace(MySiparis.SiparisCariKodu))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgSiparisCariSecimCaption, LangModel.MsgSiparisCariSecimTitle, LangModel.MsgSiparisCariSecimBtnMsg);
                return;
            }
            if (MySipStokDetay.Count == 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgSiparisStokListBosCaption, LangModel.MsgSiparisStokListBosTitle, LangModel.MsgSiparisStokListBosBtnMsg);
                return;
            }
            if (MySiparis.SiparisEvrakSira <= 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgSiparisEvrakSiraCaption, LangModel.MsgSiparisEvrakSiraTitle, LangModel.MsgSiparisEvrakSiraBtnMsg);
                return;
            }
            try
            {
                IsBusy = true;
                IsEnable = false;
                var gonderildi = await EvrakKaydetGonder();
                IsBusy = false;
                if (gonderildi == null)
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgSiparisKayitBasarisizCaption, LangModel.MsgSiparisKayitBasarisizTitle, LangModel.MsgSiparisKayitBasarisizBtnMsg);
                    return;
                }
                await _dialogService.ShowAlertAsync(LangModel.MsgSiparisKayitBasariliCaption + (gonderildi.Value ? "" : " (" + LangModel.MsgExceptionCaption + ")"), LangModel.MsgSiparisKayitBasariliTitle, LangModel.MsgSiparisKayitBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgExceptionCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);
            }
            finally { IsBusy = false; IsEnable = true; }
        });
        public ICommand MenuDeleteCommand => new Command(async () =>
        {
            if (MySiparis.Id <= 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMenuDeleteKayitBulunamadiCaption, LangModel.MsgMenuDeleteKayitBulunamadiTitle, LangModel.MsgMenuDeleteKayitBulunamadiBtnMsg);
                return;
            }
            if (MySiparis.SiparisMikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgSiparisMikroyaGonderildiCaption, LangModel.MsgSiparisMikroyaGonderildiTitle, LangModel.MsgSiparisMikroyaGonderildiBtnMsg);
                return;
            }
            if (await _siparisservices.DeleteItemAsync(MySiparis))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg);
        });
        #endregion

        #region CONSTRUCTION
        public VerilenSiparisPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService, IConnectivityService connectivityService,
            IDataStoreAsync<Depolar> deposervices, IDataStoreSiparisAsync<VerilenSiparisler> siparisservices, IMikro_XVI_SiparisServices siparisEndservices)
        {
            _dialogService = dialogService;
            _localFileService = localFileService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _deposervices = deposervices;
            _siparisservices = siparisservices;
            _siparisEndservices = siparisEndservices;
            LoadLanguage();
            MySiparis = new VerilenSiparisler { SiparisEvrakTipi = 1, SiparisTarih = DateTime.Now.Date, SiparisTeslimTarihi = DateTime.Now.Date };
            MySipStokDetay = new ObservableCollection<VerilenSiparisStokDetaylari>();
            MikroSQLiteDepolar = new ObservableCollection<Depolar>();
            MyCariDovizList = new ObservableCollection<Dovizler>();
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Loads the user parameters and the warehouses, selects the default warehouse and gives
        /// the document the next free number.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            var prm = await _localFileService.ReadFileAsString("MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null), "param");
            if (!string.IsNullOrEmpty(prm))
                Myparams = JsonConvert.DeserializeObject<MobilParams>(prm);
            MikroSQLiteDepolar = (await _deposervices.GetItemsAsync(null)).OrderBy(i => i.DepoNo).ToList();
            var depo = MikroSQLiteDepolar.FirstOrDefault(i => i.DepoNo == Myparams.KullaniciParams.DepoNoVarsayilan);
            if (depo != null) SelectedIndexDepo = MikroSQLiteDepolar.IndexOf(depo);
            MySiparis.SiparisEvrakSira = await _siparisservices.GetMaxEvrak(MySiparis.SiparisEvrakSeri, MySiparis.SiparisEvrakTipi, MySiparis.SiparisCinsi) + 1;
            await base.InitializeAsync(navigationData);
        }
        /// <summary>
        /// Order totals from the lines: amount, discounts, tax, grand total and quantity.
        /// </summary>
        public void AltToplamHesapla()
        {
            if (MySiparis == null || MySipStokDetay == null) return;
            MySiparis.SiparisAraToplam = MySipStokDetay.Sum(i => i.SipTutar);
            MySiparis.SiparisToplamIskonto = MySipStokDetay.Sum(i => i.SipIskonto1Tutar + i.SipIskonto2Tutar + i.SipIskonto3Tutar + i.SipIskonto4Tutar + i.SipIskonto5Tutar + i.SipIskonto6Tutar);
            MySiparis.SiparisToplamVergi = MySipStokDetay.Sum(i => i.SipStokKdvTutar);
            MySiparis.SiparisYekun = MySipStokDetay.Sum(i => i.SipYekunToplam);
            ToplamMiktar = MySipStokDetay.Sum(i => i.SipMiktar);
            ControlIsEnabled = MySipStokDetay.Count == 0;
        }
        /// <summary>
        /// Stores the order and sends it. Returns null when it could not be stored, otherwise
        /// whether the service took it (a taken document is stored again marked as sent).
        /// </summary>
        private async Task<bool?> EvrakKaydetGonder()
        {
            int satirNo = 0;
            foreach (var satir in MySipStokDetay)
            {
                satir.SipSatirNo = satirNo++;
                satir.SipStokTarih = MySiparis.SiparisTarih;
                satir.SipTeslimTarihi = MySiparis.SiparisTeslimTarihi;
                satir.SipStokEvrakSeri = MySiparis.SiparisEvrakSeri;
                satir.SipStokEvrakSira = MySiparis.SiparisEvrakSira;
                satir.SipStokEvrakTipi = MySiparis.SiparisEvrakTipi;
                satir.SipStokSiparisCinsi = MySiparis.SiparisCinsi;
                satir.SipStokCariKodu = MySiparis.SiparisCariKodu;
            }
            AltToplamHesapla();
            MySiparis.SiparisStokDetay = JsonConvert.SerializeObject(MySipStokDetay);
            if (await _siparisservices.AddItemAsync(MySiparis) == null)
                return null;
            if (!(await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && _connectivityService.IsConnected))
                return false;
            var svalue = await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
            if (string.IsNullOrWhiteSpace(svalue))
                return false;
            var kullanici = JsonConvert.DeserializeObject<MobilKullanicilarBase>(svalue);
            var res = await _siparisEndservices.SaveVerilenSiparisAsync(PriorityType.High, kullanici.KullaniciFirma.FirmaID, kullanici.KullaniciEposta, "MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null), MySiparis);
            if (res == null || !res.Result || !res.Data)
                return false;
            MySiparis.SiparisMikroyaGonderildi = true;
            await _siparisservices.AddItemAsync(MySiparis);
            return true;
        }
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var l = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));
                var vw = l.FirstOrDefault(i => i.MobilLangPage == "VerilenSiparisPageLanguage");
                var mdl = l.FirstOrDefault(i => i.MobilLangPage == "VerilenSiparisPageViewModelLanguage");
                LangView = vw == null ? new VerilenSiparisPageLanguage() : JsonConvert.DeserializeObject<VerilenSiparisPageLanguage>(vw.MobilLangDetail);
                LangModel = mdl == null ? new VerilenSiparisPageViewModelLanguage() : JsonConvert.DeserializeObject<VerilenSiparisPageViewModelLanguage>(mdl.MobilLangDetail);
            }
        }
        #endregion
    }
}
