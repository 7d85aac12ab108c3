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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Evrak
{
    /// <summary>
    /// View model of the warehouse count screen. DepoSayimOzet is the count header; its lines
    /// (DepoSayimHarekets) are kept as JSON in SayimHareketDetay. A count marked MikroyaGonderildi
    /// is no longer edited, saved or deleted here.
    /// </summary>
    public class DepoSayimPageViewModel : ViewModelBase
    {
        #region FIELDS
        private IDialogService _dialogService;
        private ILocalStorageService _localFileService;
        private IPlgSettingsService _settingsService;
        private IConnectivityService _connectivityService;
        private IDataStoreAsync<Stoklar> _stkServices;
        private IDataStoreAsync<Depolar> _deposervices;
        private IDataStoreAsync<StokBarkodTanimlari> _barkodservices;
        private IDataStoreAsync<StokAnaGruplari> _anagrupservices;
        private IDataStoreAsync<StokAltGruplari> _altgrupservices;
        private IDataStoreAsync<StokMarkalar> _markaservices;
        private IDataStoreAsync<StokReyonTanimlari> _reyonservice;
        private IDataStoreAsync<DepoSayimSonuclari> _sayimservices;
        private IMikro_XVI_SayimSonuclariServices _sayimSonuclariServices;

        private DepoSayimSonuclari _depoSayimOzet;
        private IList<DepoSayimHareket> _depoSayimHarekets;
        private DepoSayimHareket _singleDepoSayimHareket;
        private IList<Depolar> _myDepolar;
        private Depolar _selectedDepo;
        private int _selectedIndexDepo;
        private IList<StokGruplariBase> _stokGruplariBaseList;
        private Stoklar _singleStok;
        private MobilParams _myparams;
        private DepoSayimPageLanguage langView;
        private DepoSayimPageViewModelLanguage langModel;
        private StokAramaTipi _stokAramaTipi;
        private string _aramaFiltre;
        private string _txtAramaCaption;
        private bool _isBarkodImage;
        private bool _mainlistgrupvisible;
        private bool _controlIsEnabled;
        private int _tabSelectedIndex;
        private int _satirSayisi;
        private double _toplamMiktar;
        #endregion

        #region PROPERTIES
        public DepoSayimSonuclari DepoSayimOzet
        {
            get
            {
                if (_depoSayimOzet == null) _depoSayimOzet = new DepoSayimSonuclari { SayimTarihi = DateTime.Today };
                return _depoSayimOzet;
            }
            set
            {
                _depoSayimOzet = value;
                RaisePropertyChanged(() => DepoSayimOzet);
            }
        }
        public IList<DepoSayimHareket> DepoSayimHarekets
        {
            get
            {
                if (_depoSayimHarekets == null) _depoSayimHarekets = new ObservableCollection<DepoSayimHareket>();
                return _depoSayimHarekets;
            }
            set
            {
                _depoSayimHarekets = value;
                RaisePropertyChanged(() => DepoSayimHarekets);
            }
        }
        public DepoSayimHareket SingleDepoSayimHareket
        {
            get
            {
                if (_singleDepoSayimHareket == null) _singleDepoSayimHareket = new DepoSayimHareket();
                return _singleDepoSayimHareket;
            }
            set
            {
                _singleDepoSayimHareket = value;
                RaisePropertyChanged(() => SingleDepoSayimHareket);
            }
        }
        public IList<Depolar> MyDepolar
        {
            get
            {
                if (_myDepolar == null) _myDepolar = new ObservableCollection<Depolar>();
                return _myDepolar;
            }
            set
            {
                _myDepolar = value;
                RaisePropertyChanged(() => MyDepolar);
            }
        }
        /// <summary>
        /// Never null; an empty Depolar (DepoGuid empty) stands for no selection.
        /// </summary>
        public Depolar SelectedDepo
        {
            get
            {
                if (_selectedDepo == null) _selectedDepo = new Depolar();
                return _selectedDepo;
            }
            set
            {
                _selectedDepo = value;
                RaisePropertyChanged(() => SelectedDepo);
            }
        }
        public int SelectedIndexDepo
        {
            get { return _selectedIndexDepo; }
            set
            {
                _selectedIndexDepo = value;
                RaisePropertyChanged(() => SelectedIndexDepo);
            }
        }
        public IList<StokGruplariBase> StokGruplariBaseList
        {
            get
            {
                if (_stokGruplariBaseList == null) _stokGruplariBaseList = new ObservableCollection<StokGruplariBase>();
                return _stokGruplariBaseList;
            }
            set
            {
                _stokGruplariBaseList = value;
                RaisePropertyChanged(() => StokGruplariBaseList);
            }
        }
        public Stoklar SingleStok
        {
            get
            {
                if (_singleStok == null) _singleStok = new Stoklar();
                return _singleStok;
            }
            set
            {
                _singleStok = value;
                RaisePropertyChanged(() => SingleStok);
            }
        }
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null) _myparams = new MobilParams();
                return _myparams;
            }
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }
        public DepoSayimPageLanguage LangView
        {
            get
            {
                if (langView == null) langView = new DepoSayimPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public DepoSayimPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null) langModel = new DepoSayimPageViewModelLanguage();
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        public StokAramaTipi StokAramaTipi
        {
            get { return _stokAramaTipi; }
            set
            {
                _stokAramaTipi = value;
                RaisePropertyChanged(() => StokAramaTipi);
            }
        }
        public string AramaFiltre
        {
            get { return _aramaFiltre; }
            set
            {
                _aramaFiltre = value;
                RaisePropertyChanged(() => AramaFiltre);
            }
        }
        public string TxtAramaCaption
        {
            get { return _txtAramaCaption; }
            set
            {
                _txtAramaCaption = value;
                RaisePropertyChanged(() => TxtAramaCaption);
            }
        }
        public bool IsBarkodImage
        {
            get { return _isBarkodImage; }
            set
            {
                _isBarkodImage = value;
                RaisePropertyChanged(() => IsBarkodImage);
            }
        }
        public bool Mainlistgrupvisible
        {
            get { return _mainlistgrupvisible; }
            set
            {
                _mainlistgrupvisible = value;
                RaisePropertyChanged(() => Mainlistgrupvisible);
            }
        }
        public bool ControlIsEnabled
        {
            get { return _controlIsEnabled; }
            set
            {
                _controlIsEnabled = value;
                RaisePropertyChanged(() => ControlIsEnabled);
            }
        }
        /// <summary>
        /// Tab 2 is the preview; DepoSymStkEklePopup replaces a matching line there instead of adding to it.
        /// </summary>
        public int TabSelectedIndex
        {
            get { return _tabSelectedIndex; }
            set
            {
                _tabSelectedIndex = value;
                RaisePropertyChanged(() => TabSelectedIndex);
            }
        }
        public int SatirSayisi
        {
            get { return _satirSayisi; }
            set
            {
                _satirSayisi = value;
                RaisePropertyChanged(() => SatirSayisi);
            }
        }
        public double ToplamMiktar
        {
            get { return _toplamMiktar; }
            set
            {
                _toplamMiktar = value;
                RaisePropertyChanged(() => ToplamMiktar);
            }
        }
        #endregion

        #region COMMAND
        public ICommand TabViewSelectedChangeCommand => new Command(async o =>
        {
            var e = o as Syncfusion.XForms.TabView.SelectionChangedEventArgs;
            if (e == null) return;
            TabSelectedIndex = e.Index;
            // Counting and the preview need the counted warehouse.
            if (e.Index > 0 && SelectedDepo.DepoGuid == Guid.Empty)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgDepoSecimTitle, LangModel.MsgDepoSecimBtnMsg);
                TabSelectedIndex = 0;
            }
        });

        public ICommand IsStokKodIsimCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokKodIsim, LangModel.StokKodIsmineGoreAra, false));
        public ICommand IsStokAnaGrupCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokAnaGrupKodIsim, LangModel.AnaGrupKodIsmineGoreAra, true));
        public ICommand IsStokAltGrupCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokAltGrupKodIsim, LangModel.AltgrupKodIsmineGoreAra, true));
        public ICommand IsStokMarkaCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokMarkaKodIsim, LangModel.MarkaKodunaGoreAra, true));
        public ICommand IsStokReyonCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokReyonKodIsim, LangModel.ReyonKodunaGoreAra, true));
        public ICommand IsStokBarkodCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokBarkod, LangModel.BarkodKodunaGoreAra, false));

        public ICommand StokAraCommand => new Command(async () =>
        {
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgDepoSecimTitle, LangModel.MsgDepoSecimBtnMsg);
                TabSelectedIndex = 0;
                return;
            }
            try
            {
                IsBusy = true;
                IsEnable = false;
                switch (StokAramaTipi)
                {
                    case StokAramaTipi.StokKodIsim:
                        await NavigationService.NavigateToPopupAsync<DepoSymStkLstPopupPageViewModel>(this);
                        break;
                    case StokAramaTipi.StokBarkod:
                        await BarkodOku(AramaFiltre);
                        break;
                    default:
                        await GetStokGruplariBaseList();
                        break;
                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgExceptionCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);
            }
            finally { IsBusy = false; IsEnable = true; }
        });

        /// <summary>
        /// A tapped group becomes the filter of the stock list popup, which lists that group's stocks.
        /// </summary>
        public ICommand ListViewGrupSelectedCommand => new Command(async o =>
        {
            var grup = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as StokGruplariBase;
            if (grup == null) return;
            AramaFiltre = grup.GrupKodu;
            await NavigationService.NavigateToPopupAsync<DepoSymStkLstPopupPageViewModel>(this);
        });

        public ICommand ImgBarkodStartCommand => new Command(async () =>
        {
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgDepoSecimTitle, LangModel.MsgDepoSecimBtnMsg);
                TabSelectedIndex = 0;
                return;
            }
            var scan = new ZXingScannerPage();
            scan.Title = LangModel.MsgScanTitle;
            scan.AutoFocus();
            if (Device.RuntimePlatform == Device.Android)
                await Application.Current.MainPage.Navigation.PushModalAsync(scan);
            else
                await Application.Current.MainPage.Navigation.PushAsync(scan);
            scan.OnScanResult += (result) => Device.BeginInvokeOnMainThread(async () =>
            {
                if (Device.RuntimePlatform == Device.Android)
                    await scan.Navigation.PopModalAsync();
                else
                    await scan.Navigation.PopAsync();
                AramaFiltre = result.Text;
                await BarkodOku(AramaFiltre);
            });
        });

        public ICommand PickerDepoSelectCommand => new Command(o =>
        {
            var picker = o as Picker;
            if (picker != null && picker.SelectedIndex >= 0)
            {
                SelectedDepo = picker.SelectedItem as Depolar;
                DepoSayimOzet.SayimDepoNo = SelectedDepo.DepoNo;
            }
        });

        /// <summary>
        /// Loads the stored count with the number in DepoSayimOzet.SayimEvrakNo; a number with no
        /// stored count keeps the screen as it is.
        /// </summary>
        public ICommand BtnEvrakGetirCommand => new Command(async () =>
        {
            var evrakNo = DepoSayimOzet.SayimEvrakNo;
            var res = await _sayimservices.GetItemAsync(i => i.SayimEvrakNo == evrakNo);
            if (res == null)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitliEvrakYokCaption, LangModel.MsgKayitEvrakYokTitle, LangModel.MsgKayitliEvrakYokBtnMsg);
                return;
            }
            DepoSayimHarekets = JsonConvert.DeserializeObject<ObservableCollection<DepoSayimHareket>>(res.SayimHareketDetay ?? "[]");
            DepoSayimOzet = res;
            SelectedDepo = MyDepolar.FirstOrDefault(i => i.DepoNo == res.SayimDepoNo) ?? new Depolar();
            SelectedIndexDepo = MyDepolar.IndexOf(SelectedDepo);
            Toplamlar();
        });

        public ICommand MenuSaveCommand => new Command(async () =>
        {
            if (DepoSayimOzet.MikroyaGonderildi || DepoSayimHarekets.Count == 0 || SelectedDepo.DepoGuid == Guid.Empty)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                return;
            }
            if (await Kaydet())
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
        });

        public ICommand MenuDeleteCommand => new Command(async () =>
        {
            if (DepoSayimOzet.SayimId == 0 || DepoSayimOzet.MikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitliEvrakYokCaption, LangModel.MsgKayitEvrakYokTitle, LangModel.MsgKayitliEvrakYokBtnMsg);
                return;
            }
            if (!await Application.Current.MainPage.DisplayAlert(LangModel.MsgEvrakSilmekEminmisinizTitle, LangModel.MsgEvrakSilmekEminmisinizCaption, LangModel.MsgEvrakSilmekEminmisinizEvet, LangModel.MsgEvrakSilmekEminmisinizHayir))
                return;
            if (await _sayimservices.DeleteItemAsync(DepoSayimOzet))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg);
        });

        /// <summary>
        /// Saves the count locally, sends it to the web service and marks it sent.
        /// </summary>
        public ICommand BtnVeriGonderCommand => new Command(async () =>
        {
            if (DepoSayimOzet.MikroyaGonderildi || DepoSayimHarekets.Count == 0 || SelectedDepo.DepoGuid == Guid.Empty)
            {
                await _dialogService.ShowAlertAsync(LangModel.LoadingAktarimTamamlanmadiMessage, LangModel.LoadingAktarimTamamlanmadiTitle, LangModel.LoadingAktarimTamamlanmadiBtn);
                return;
            }
            try
            {
                IsBusy = true;
                IsEnable = false;
                if (!(await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && _connectivityService.IsConnected))
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                    return;
                }
                await Kaydet();
                var user = JsonConvert.DeserializeObject<MobilKullanicilarBase>(await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser"));
                var res = await _sayimSonuclariServices.PostMikroSayimSonuclariSaveAsync(PriorityType.Normal, user.KullaniciFirma.FirmaSqlAdi,
                    "MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null), user.KullaniciFirma.FirmaSqlKullaniciAdi,
                    user.KullaniciFirma.FirmaSqlSifre, user.KullaniciEposta, DepoSayimOzet);
                if (res.Result)
                {
                    DepoSayimOzet.MikroyaGonderildi = true;
                    await _sayimservices.UpdateItemAsync(DepoSayimOzet);
                    await _dialogService.ShowAlertAsync(LangModel.LoadingAktarimTamamlandiMessage, LangModel.LoadingAktarimTamamlandiTitle, LangModel.LoadingAktarimTamamlandiBtn);
                }
                else
                    await _dialogService.ShowAlertAsync(LangModel.LoadingAktarimTamamlanmadiMessage + " " + (res.MyException?.Message ?? res.Message), LangModel.LoadingAktarimTamamlanmadiTitle, LangModel.LoadingAktarimTamamlanmadiBtn);
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + ex.Message, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
            }
            finally { IsBusy = false; IsEnable = true; }
        });

        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as DepoSayimHareket;
            if (res == null || DepoSayimOzet.MikroyaGonderildi) return;
            var result = await Application.Current.MainPage.DisplayActionSheet(res.SayimStokIsmi + " " + LangModel.OnizlemeLstSeciliSatirMeesage, "", LangModel.OnizlemeLstSeciliSatirKapat, LangModel.OnizlemeLstSeciliSatirDuzenle, LangModel.OnizlemeLstSeciliSatirSil);
            if (result == LangModel.OnizlemeLstSeciliSatirSil)
            {
                DepoSayimHarekets.Remove(res);
                Toplamlar();
            }
            else if (result == LangModel.OnizlemeLstSeciliSatirDuzenle)
            {
                SingleDepoSayimHareket = res;
                SingleStok = await _stkServices.GetItemAsync(i => i.StokKodu == res.SayimStokKodu);
                await NavigationService.NavigateToPopupAsync<DepoSymStkEklePopupPageViewModel>(this);
            }
        });
        #endregion

        #region CONSTRUCTION
        public DepoSayimPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IConnectivityService connectivityService, IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<Depolar> deposervices,
            IDataStoreAsync<StokBarkodTanimlari> barkodservices, IDataStoreAsync<StokAnaGruplari> anagrupservices,
            IDataStoreAsync<StokAltGruplari> altgrupservices, IDataStoreAsync<StokMarkalar> markaservices,
            IDataStoreAsync<StokReyonTanimlari> reyonservice, IDataStoreAsync<DepoSayimSonuclari> sayimservices,
            IMikro_XVI_SayimSonuclariServices sayimSonuclariServices)
        {
            _dialogService = dialogService;
            _localFileService = localFileService;
            _settingsService = settingsService;
            _connectivityService = connectivityService;
            _stkServices = stkServices;
            _deposervices = deposervices;
            _barkodservices = barkodservices;
            _anagrupservices = anagrupservices;
            _altgrupservices = altgrupservices;
            _markaservices = markaservices;
            _reyonservice = reyonservice;
            _sayimservices = sayimservices;
            _sayimSonuclariServices = sayimSonuclariServices;
            LoadLanguage();
            ControlIsEnabled = true;
            SetAramaTipi(StokAramaTipi.StokKodIsim, LangModel.StokKodIsmineGoreAra, false);
        }

        public override async Task InitializeAsync(object navigationData)
        {
            var prm = await _localFileService.ReadFileAsString("MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null), "param");
            if (!string.IsNullOrEmpty(prm))
                Myparams = JsonConvert.DeserializeObject<MobilParams>(prm);
            var depolar = await _deposervices.GetItemsAsync(null) ?? new List<Depolar>();
            MyDepolar = depolar.OrderBy(i => i.DepoNo).ToObservableCollection();
            SelectedIndexDepo = -1;
            DepoSayimOzet.SayimEvrakNo = await _sayimservices.GetMax("Select Max(SayimEvrakNo) from DepoSayimSonuclari") + 1;
        }
        #endregion

        #region METHODS
        void SetAramaTipi(StokAramaTipi tip, string caption, bool grup)
        {
            StokAramaTipi = tip;
            TxtAramaCaption = caption;
            Mainlistgrupvisible = grup;
            IsBarkodImage = tip == StokAramaTipi.StokBarkod;
            AramaFiltre = string.Empty;
            StokGruplariBaseList = new ObservableCollection<StokGruplariBase>();
        }

        /// <summary>
        /// Recomputes the line count and the total, and locks the warehouse once lines exist.
        /// </summary>
        public void Toplamlar()
        {
            SatirSayisi = DepoSayimHarekets.Count;
            ToplamMiktar = DepoSayimHarekets.Sum(i => i.SayimMiktar1);
            ControlIsEnabled = DepoSayimHarekets.Count == 0;
        }

        async Task<bool> Kaydet()
        {
            DepoSayimOzet.SayimDepoNo = SelectedDepo.DepoNo;
            DepoSayimOzet.SayimHareketDetay = JsonConvert.SerializeObject(DepoSayimHarekets);
            return await _sayimservices.AddItemAsync(DepoSayimOzet);
        }

        /// <summary>
        /// Finds the barcode's stock and opens the quantity popup for a new line; an unknown barcode
        /// only shows the not-found alert.
        /// </summary>
        async Task BarkodOku(string barkod)
        {
            var res = string.IsNullOrWhiteSpace(barkod) ? null : await _barkodservices.GetItemAsync(i => i.Barkod == barkod);
            var stok = res == null ? null : await _stkServices.GetItemAsync(i => i.StokKodu == res.BarkodStokKodu);
            if (stok == null)
            {
                AramaFiltre = string.Empty;
                await _dialogService.ShowAlertAsync(LangModel.MsgScanUrunBulunamadiCaption, LangModel.MsgScanUrunBulunamadiTitle, LangModel.MsgScanUrunBulunamadiBtnMsg);
                return;
            }
            SingleStok = stok;
            SingleDepoSayimHareket = new DepoSayimHareket
            {
                SayimSatirNo = DepoSayimHarekets.Count == 0 ? 0 : DepoSayimHarekets.Max(i => i.SayimSatirNo) + 1,
                SayimStokKodu = stok.StokKodu,
                SayimStokIsmi = stok.StokIsmi,
                SayimStokUzunIsmi = stok.StokKodu + " " + stok.StokIsmi,
                SayimStokReyonKodu = stok.StokReyonKodu,
                SayimStokReyonIsmi = stok.StokReyonIsmi,
                SayimStokReyonUzunIsmi = stok.StokReyonKodu + " " + stok.StokReyonIsmi,
                SayimBirimPntr = 1,
                SayimBrimAdi = stok.StokBirim1Ad,
                SayimBarkodKodu = res.Barkod,
                SayimPartiKodu = res.BarkodPartiKodu ?? "",
                SayimLotNo = res.BarkodPartLotNo ?? 0
            };
            await NavigationService.NavigateToPopupAsync<DepoSymStkEklePopupPageViewModel>(this);
        }

        async Task GetStokGruplariBaseList()
        {
            var filtre = (AramaFiltre ?? "").ToUpper();
            switch (StokAramaTipi)
            {
                case StokAramaTipi.StokAnaGrupKodIsim:
                    StokGruplariBaseList = (await _anagrupservices.GetItemsAsync(null)).Where(i => (i.AnaGrupKodu + " " + i.AnaGrupIsmi).ToUpper().Contains(filtre))
                        .Select(i => new StokGruplariBase { GrupName = "STOK ANA GRUPLARI", GrupKodu = i.AnaGrupKodu, GrupAdi = i.AnaGrupIsmi }).ToObservableCollection();
                    break;
                case StokAramaTipi.StokAltGrupKodIsim:
                    StokGruplariBaseList = (await _altgrupservices.GetItemsAsync(null)).Where(i => (i.AltGrupKodu + " " + i.AltGrupIsmi).ToUpper().Contains(filtre))
                        .Select(i => new StokGruplariBase { GrupName = "STOK ALT GRUPLARI", GrupKodu = i.AltGrupKodu, GrupAdi = i.AltGrupIsmi }).ToObservableCollection();
                    break;
                case StokAramaTipi.StokMarkaKodIsim:
                    StokGruplariBaseList = (await _markaservices.GetItemsAsync(null)).Where(i => (i.MarkaKodu + " " + i.MarkaIsmi).ToUpper().Contains(filtre))
                        .Select(i => new StokGruplariBase { GrupName = "STOK MARKA TANIMLARI", GrupKodu = i.MarkaKodu, GrupAdi = i.MarkaIsmi }).ToObservableCollection();
                    break;
                case StokAramaTipi.StokReyonKodIsim:
                    StokGruplariBaseList = (await _reyonservice.GetItemsAsync(null)).Where(i => (i.ReyonKodu + " " + i.ReyonIsmi).ToUpper().Contains(filtre))
                        .Select(i => new StokGruplariBase { GrupName = "STOK REYON TANIMLARI", GrupKodu = i.ReyonKodu, GrupAdi = i.ReyonIsmi }).ToObservableCollection();
                    break;
            }
        }

        private void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var l = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingsService.GetValueOrDefault("language", null));
                var vw = l.FirstOrDefault(i => i.MobilLangPage == "DepoSayimPageLanguage");
                var mdl = l.FirstOrDefault(i => i.MobilLangPage == "DepoSayimPageViewModelLanguage");
                LangView = vw == null ? new DepoSayimPageLanguage() : JsonConvert.DeserializeObject<DepoSayimPageLanguage>(vw.MobilLangDetail);
                LangModel = mdl == null ? new DepoSayimPageViewModelLanguage() : JsonConvert.DeserializeObject<DepoSayimPageViewModelLanguage>(mdl.MobilLangDetail);
            }
        }
        #endregion
    }
}
