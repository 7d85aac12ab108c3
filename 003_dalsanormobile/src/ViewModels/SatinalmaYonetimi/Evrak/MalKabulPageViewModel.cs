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
    /// View model of the goods receipt (purchase delivery note) screen. MySthOzet is the header and
    /// MySthDetay its lines; saving stores the header with its lines as JSON in SQLite and sends it
    /// to the service, and a sent document is marked SthMikroyaGonderildi.
    /// </summary>
    public class MalKabulPageViewModel : ViewModelBase
    {
        #region FIELDS
        private readonly IDialogService _dialogService;
        private readonly ILocalStorageService _localFileService;
        private readonly IPlgSettingsService _settingsService;
        private readonly IConnectivityService _connectivityService;
        private readonly IDataStoreAsync<Stoklar> _stkServices;
        private readonly IDataStoreAsync<Depolar> _deposervices;
        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> _sthozetservices;
        private readonly IMikro_XVI_StokHareketleriServices _stokhareketservices;

        private MalKabulPageLanguage _langView;
        private MalKabulPageViewModelLanguage _langModel;
        private MobilParams _myparams;
        private StokHareketleriOzet _mySthOzet;
        private IList<StokHareketleriDetay> _mySthDetay;
        private StokHareketleriDetay _singleSelectSthDetay;
        private Stoklar _singleStok;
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
        public MalKabulPageLanguage LangView { get => _langView ?? (_langView = new MalKabulPageLanguage()); set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public MalKabulPageViewModelLanguage LangModel { get => _langModel ?? (_langModel = new MalKabulPageViewModelLanguage()); set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        public MobilParams Myparams { get => _myparams ?? (_myparams = new MobilParams()); set { _myparams = value; RaisePropertyChanged(() => Myparams); } }
        public StokHareketleriOzet MySthOzet
        {
            get => _mySthOzet;
            set
            {
                _mySthOzet = value;
                RaisePropertyChanged(() => MySthOzet);
                RaisePropertyChanged(() => EvrakTipiSelectedIndex);
                RaisePropertyChanged(() => NormalIadeSelectedIndex);
            }
        }
        /// <summary>
        /// Every change of the line list (from this page or from the popups that add lines)
        /// recomputes the totals.
        /// </summary>
        public IList<StokHareketleriDetay> MySthDetay
        {
            get => _mySthDetay;
            set
            {
                _mySthDetay = value ?? new ObservableCollection<StokHareketleriDetay>();
                if (_mySthDetay is INotifyCollectionChanged c) c.CollectionChanged += (s, e) => AltToplamHesapla();
                RaisePropertyChanged(() => MySthDetay);
                AltToplamHesapla();
            }
        }
        public StokHareketleriDetay SingleSelectSthDetay { get => _singleSelectSthDetay; set { _singleSelectSthDetay = value; RaisePropertyChanged(() => SingleSelectSthDetay); } }
        public Stoklar SingleStok { get => _singleStok; set { _singleStok = value; RaisePropertyChanged(() => SingleStok); } }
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
                    MySthOzet.SthDovizCinsi = MyCariDovizList[value].DovizNo ?? 0;
                    MySthOzet.SthDovizSembolu = MyCariDovizList[value].DovizIsmi;
                }
                RaisePropertyChanged(() => CaridovizSelectedIndex);
            }
        }
        public IList<Depolar> MikroSQLiteDepolar { get => _mikroSQLiteDepolar; set { _mikroSQLiteDepolar = value; RaisePropertyChanged(() => MikroSQLiteDepolar); } }
        public Depolar SelectedDepo { get => _selectedDepo; set { _selectedDepo = value; RaisePropertyChanged(() => SelectedDepo); } }
        /// <summary>
        /// Picking a warehouse makes it the receiving warehouse of the document.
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
                    MySthOzet.SthGirisDepoNo = SelectedDepo.DepoNo;
                }
                RaisePropertyChanged(() => SelectedIndexDepo);
            }
        }
        public int EvrakTipiSelectedIndex { get => MySthOzet.SthEvrakTipi; set { if (value >= 0) MySthOzet.SthEvrakTipi = (byte)value; RaisePropertyChanged(() => EvrakTipiSelectedIndex); } }
        public int NormalIadeSelectedIndex { get => MySthOzet.SthNormalIade; set { if (value >= 0) MySthOzet.SthNormalIade = (byte)value; RaisePropertyChanged(() => NormalIadeSelectedIndex); } }
        public IList<string> MyEvrakTipleri => new List<string> { LangModel.IrsaliyeTipSatisIrsaliyesi, LangModel.IrsaliyeTipIhracKayitliIrsaliye, LangModel.IrsaliyeTipiIthalatIrsaliyesi, LangModel.IrsaliyeTipiPerakende };
        public IList<string> MyNormalIade => new List<string> { LangModel.Normal, LangModel.Iade };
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
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprMalKabulListPopupPageViewModel>(this));
        public ICommand GoVadeGunCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<VadeGunPopupPageViewModel>(this));
        public ICommand GoVadeTarihCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<VadeTarihPopupPageViewModel>(this));
        public ICommand GoOdemePlaniCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<OdemeListesiPopupPageViewModel>(this));
        /// <summary>
        /// The parameter names the record kind (SorumlulukMerkezi, Projeler, IthalatDosyalari).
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
            MySthOzet.SthEvrakSira = await _sthozetservices.GetMaxEvrak(MySthOzet.SthEvrakSeri, MySthOzet.SthEvrakTipi, MySthOzet.SthEvrakCinsi) + 1;
        });
        /// <summary>
        /// Lines need a supplier and a warehouse first; then the stock list popup searches with
        /// the chosen kind and filter.
        /// </summary>
        public ICommand StokAraCommand => new Command(async () =>
        {
            if (string.IsNullOrWhiteSpace(MySthOzet.SthCariKodu))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgCariSecimCaption, LangModel.MsgCariSecimTitle, LangModel.MsgCariSecimBtnMsg);
                TabSelectedIndex = 0;
                return;
            }
            if (SelectedDepo == null)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgsDepoSecimTitle, LangModel.MsgsDepoSecimBtnMsg);
                TabSelectedIndex = 0;
                return;
            }
            await NavigationService.NavigateToPopupAsync<StokListPopupPageViewModel>(this);
        });
        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as StokHareketleriDetay;
            if (res == null) return;
            if (MySthOzet.SthMikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            var secim = await _dialogService.ShowOptionsAlertAsync(res.SthStokIsmi + " " + LangModel.SeciliSatirMessage, LangModel.SeciliSatirKapat, LangModel.SeciliSatirDuzenle, LangModel.SeciliSatirSil);
            if (secim == LangModel.SeciliSatirSil)
            {
                MySthDetay.Remove(res);
                ControlIsEnabled = MySthDetay.Count == 0;
            }
            else if (secim == LangModel.SeciliSatirDuzenle)
            {
                SingleSelectSthDetay = res;
                SingleStok = await _stkServices.GetItemAsync(i => i.StokKodu == res.SthStokKodu);
                await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
            }
        });
        public ICommand MenuSaveCommand => new Command(async () =>
        {
            if (MySthOzet.SthMikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (string.IsNullOrWhiteSpace(MySthOzet.SthCariKodu))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgCariSecimCaption, LangModel.MsgCariSecimTitle, LangModel.MsgCariSecimBtnMsg);
                return;
            }
            if (MySthDetay.Count == 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgStokListBosCaption, LangModel.MsgStokListBosTitle, LangModel.MsgStokListBosBtnMsg);
                return;
            }
            if (MySthOzet.SthEvrakSira <= 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgEvrakSiraCaption, LangModel.MsgEvrakSiraTitle, LangModel.MsgEvrakSiraBtnMsg);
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
                    await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                    return;
                }
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasariliCaption + (gonderildi.Value ? "" : " (" + LangModel.MsgExceptionCaption + ")"), LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg);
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
            if (MySthOzet.Id <= 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMenuDeleteKayitBulunamadiCaption, LangModel.MsgMenuDeleteKayitBulunamadiTitle, LangModel.MsgMenuDeleteKayitBulunamadiBtnMsg);
                return;
            }
            if (MySthOzet.SthMikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (await _dialogService.ShowOptionsAlertAsync(LangModel.MsgKayitSilmeEminmisinCaption, LangModel.MsgKayitSilmeEminmisinKapat, LangModel.MsgKayitSilmeEminmisinEvet, LangModel.MsgKayitSilmeEminmisinHayir) != LangModel.MsgKayitSilmeEminmisinEvet)
                return;
            if (await _sthozetservices.DeleteItemAsync(MySthOzet))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg);
        });
        #endregion

        #region CONSTRUCTION
        public MalKabulPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService, IConnectivityService connectivityService,
            IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<Depolar> deposervices, IDataStoreStokHareketAsync<StokHareketleriOzet> sthozetservices, IMikro_XVI_StokHareketleriServices stokhareketservices)
        {
            _dialogService = dialogService;
            _localFileService = localFileService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _stkServices = stkServices;
            _deposervices = deposervices;
            _sthozetservices = sthozetservices;
            _stokhareketservices = stokhareketservices;
            LoadLanguage();
            MySthOzet = new StokHareketleriOzet { SthEvrakCinsi = (byte)EvrakCinsi.MALKABUL, SthOzetGuid = Guid.NewGuid() };
            MySthDetay = new ObservableCollection<StokHareketleriDetay>();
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
            MySthOzet.SthEvrakSira = await _sthozetservices.GetMaxEvrak(MySthOzet.SthEvrakSeri, MySthOzet.SthEvrakTipi, MySthOzet.SthEvrakCinsi) + 1;
            await base.InitializeAsync(navigationData);
        }
        /// <summary>
        /// Header totals from the lines: amount, discounts, tax, grand total, count and quantity.
        /// </summary>
        public void AltToplamHesapla()
        {
            if (MySthOzet == null || MySthDetay == null) return;
            MySthOzet.SthSatirSayisi = MySthDetay.Count;
            MySthOzet.SthToplamMiktar = MySthDetay.Sum(i => i.SthMiktar);
            MySthOzet.SthAraToplam = MySthDetay.Sum(i => i.SthTutar);
            MySthOzet.SthToplamIskonto = MySthDetay.Sum(i => i.SthIskonto1Tutar + i.SthIskonto2Tutar + i.SthIskonto3Tutar + i.SthIskonto4Tutar + i.SthIskonto5Tutar + i.SthIskonto6Tutar);
            MySthOzet.SthToplamVergi = MySthDetay.Sum(i => i.SthStokKdvTutar);
            MySthOzet.SthYekun = MySthDetay.Sum(i => i.SthYekunToplam);
            ToplamMiktar = MySthOzet.SthToplamMiktar;
            ControlIsEnabled = MySthDetay.Count == 0;
        }
        /// <summary>
        /// Stores the document and sends it. Returns null when it could not be stored, otherwise
        /// whether the service took it (a taken document is stored again marked as sent).
        /// </summary>
        private async Task<bool?> EvrakKaydetGonder()
        {
            int satirNo = 0;
            foreach (var satir in MySthDetay)
            {
                satir.SthSatirNo = satirNo++;
                satir.SthEvrakTarihi = MySthOzet.SthEvrakTarihi;
                satir.SthEvrakSeri = MySthOzet.SthEvrakSeri;
                satir.SthEvrakSira = MySthOzet.SthEvrakSira;
                satir.SthEvrakTipi = MySthOzet.SthEvrakTipi;
                satir.SthEvrakCinsi = MySthOzet.SthEvrakCinsi;
                satir.SthNormalIade = MySthOzet.SthNormalIade;
                satir.SthGirisDepoNo = MySthOzet.SthGirisDepoNo;
                satir.SthCariKodu = MySthOzet.SthCariKodu;
                satir.SthCariUnvan = MySthOzet.SthCariUnvani;
            }
            AltToplamHesapla();
            MySthOzet.SthStokDetaylari = JsonConvert.SerializeObject(MySthDetay);
            if (await _sthozetservices.AddItemAsync(MySthOzet) == null)
                return null;
            if (!(await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && _connectivityService.IsConnected))
                return false;
            var svalue = await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
            if (string.IsNullOrWhiteSpace(svalue))
                return false;
            var kullanici = JsonConvert.DeserializeObject<MobilKullanicilarBase>(svalue);
            var res = await _stokhareketservices.PostMikroAlisIrsaliyeSaveAsync(PriorityType.High, kullanici.KullaniciFirma.FirmaSqlAdi, "MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null),
                kullanici.KullaniciFirma.FirmaSqlKullaniciAdi, kullanici.KullaniciFirma.FirmaSqlSifre, kullanici.KullaniciEposta, MySthOzet);
            if (res == null || !res.Result || !res.Data)
                return false;
            MySthOzet.SthMikroyaGonderildi = true;
            await _sthozetservices.AddItemAsync(MySthOzet);
            return true;
        }
        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var l = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));
                var vw = l.FirstOrDefault(i => i.MobilLangPage == "MalKabulPageLanguage");
                var mdl = l.FirstOrDefault(i => i.MobilLangPage == "MalKabulPageViewModelLanguage");
                LangView = vw == null ? new MalKabulPageLanguage() : JsonConvert.DeserializeObject<MalKabulPageLanguage>(vw.MobilLangDetail);
                LangModel = mdl == null ? new MalKabulPageViewModelLanguage() : JsonConvert.DeserializeObject<MalKabulPageViewModelLanguage>(mdl.MobilLangDetail);
            }
        }
        #endregion
    }
}
