using dalsanor.architecture.Base;
using dalsanor.architecture.Models.Common;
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
    /// View model of the production screen: a document (MyUretimHar) against a work order
    /// (MyIsEmri) whose stock lines (MyUretimStokDetay, kept as JSON in UretimStokDetay) are either
    /// consumed (UretimEvrakCinsi 0) or produced (1). Saved locally and sent to the web service.
    /// </summary>
    public class KombineUretimPageViewModel : ViewModelBase
    {
        #region FIELDS
        private IDialogService _dialogService;
        private ILocalStorageService _localFileService;
        private IPlgSettingsService _settingsService;
        private IDataStoreAsync<Stoklar> _stkServices;
        private IDataStoreAsync<StokBarkodTanimlari> _barkodservices;
        private IDataStoreAsync<PartiLot> _partiservices;
        private IDataStoreAsync<StokAnaGruplari> _anagrupservices;
        private IDataStoreAsync<StokAltGruplari> _altgrupservices;
        private IDataStoreAsync<StokMarkalar> _markaservices;
        private IDataStoreAsync<StokReyonTanimlari> _reyonservice;
        private IDataStoreAsync<UretimHareketleri> _urtservices;
        private IMikro_XVI_UretimHarServices _uretimHarServices;

        private UretimHareketleri _myUretimHar;
        private IList<UretimStokDetaylari> _myUretimStokDetay;
        private UretimStokDetaylari _singleUrtStkDetay;
        private PartiLot _singlePartiLot;
        private Stoklar _singleStok;
        private IsEmirleri _myIsEmri;
        private MobilParams _myparams;
        private IList<string> _evrakTipleri;
        private IList<StokGruplariBase> _stokGruplariBaseList;
        private KombineUretimPageLanguage langView;
        private KombineUretimPageViewModelLanguage langModel;
        private StokAramaTipi _stokAramaTipi;
        private string _aramaFiltre;
        private string _txtAramaCaption;
        private bool _isBarkodImage;
        private bool _mainlistgrupvisible;
        private bool _controlIsEnabled;
        private int _tabSelectedIndex;
        #endregion

        #region PROPERTIES
        public UretimHareketleri MyUretimHar
        {
            get
            {
                if (_myUretimHar == null) _myUretimHar = new UretimHareketleri { UretimEvrakTarihi = DateTime.Today, UretimEvrakSeri = "" };
                return _myUretimHar;
            }
            set
            {
                _myUretimHar = value;
                RaisePropertyChanged(() => MyUretimHar);
            }
        }
        public IList<UretimStokDetaylari> MyUretimStokDetay
        {
            get
            {
                if (_myUretimStokDetay == null) _myUretimStokDetay = new ObservableCollection<UretimStokDetaylari>();
                return _myUretimStokDetay;
            }
            set
            {
                _myUretimStokDetay = value;
                RaisePropertyChanged(() => MyUretimStokDetay);
            }
        }
        /// <summary>
        /// The line UrtHarStokEklePopup edits when IsBarkodImage is off.
        /// </summary>
        public UretimStokDetaylari SingleUrtStkDetay
        {
            get
            {
                if (_singleUrtStkDetay == null) _singleUrtStkDetay = new UretimStokDetaylari();
                return _singleUrtStkDetay;
            }
            set
            {
                _singleUrtStkDetay = value;
                RaisePropertyChanged(() => SingleUrtStkDetay);
            }
        }
        /// <summary>
        /// The batch of a scanned barcode; an empty PartiLot when the barcode has none.
        /// </summary>
        public PartiLot SinglePartiLot
        {
            get
            {
                if (_singlePartiLot == null) _singlePartiLot = new PartiLot();
                return _singlePartiLot;
            }
            set
            {
                _singlePartiLot = value;
                RaisePropertyChanged(() => SinglePartiLot);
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
        public IsEmirleri MyIsEmri
        {
            get
            {
                if (_myIsEmri == null) _myIsEmri = new IsEmirleri();
                return _myIsEmri;
            }
            set
            {
                _myIsEmri = value;
                RaisePropertyChanged(() => MyIsEmri);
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
        /// <summary>
        /// The document kinds in UretimEvrakCinsi order: 0 material issue, 1 production entry.
        /// </summary>
        public IList<string> EvrakTipleri
        {
            get { return _evrakTipleri; }
            set
            {
                _evrakTipleri = value;
                RaisePropertyChanged(() => EvrakTipleri);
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
        public KombineUretimPageLanguage LangView
        {
            get
            {
                if (langView == null) langView = new KombineUretimPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public KombineUretimPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null) langModel = new KombineUretimPageViewModelLanguage();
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
        /// <summary>
        /// Barcode mode: UrtHarStokEklePopup then builds a new line from SingleStok and SinglePartiLot.
        /// </summary>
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
        public int TabSelectedIndex
        {
            get { return _tabSelectedIndex; }
            set
            {
                _tabSelectedIndex = value;
                RaisePropertyChanged(() => TabSelectedIndex);
            }
        }
        #endregion

        #region COMMAND
        public ICommand TabViewSelectedChangeCommand => new Command(async o =>
        {
            var e = o as Syncfusion.XForms.TabView.SelectionChangedEventArgs;
            if (e == null) return;
            TabSelectedIndex = e.Index;
            if (e.Index > 0 && !await IsEmriSecili())
                TabSelectedIndex = 0;
        });

        public ICommand IsStokKodIsimCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokKodIsim, LangModel.StokKodIsmineGoreAra, false));
        public ICommand IsStokAnaGrupCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokAnaGrupKodIsim, LangModel.AnaGrupKodIsmineGoreAra, true));
        public ICommand IsStokAltGrupCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokAltGrupKodIsim, LangModel.AltgrupKodIsmineGoreAra, true));
        public ICommand IsStokMarkaCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokMarkaKodIsim, LangModel.MarkaKodunaGoreAra, true));
        public ICommand IsStokReyonCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokReyonKodIsim, LangModel.ReyonKodunaGoreAra, true));
        public ICommand IsStokBarkodCommand => new Command(() => SetAramaTipi(StokAramaTipi.StokBarkod, LangModel.BarkodKodunaGoreAra, false));

        public ICommand StokAraCommand => new Command(async () =>
        {
            if (!await IsEmriSecili())
            {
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
                        await NavigationService.NavigateToPopupAsync<StokListPopupPageViewModel>(this);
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
            await NavigationService.NavigateToPopupAsync<StokListPopupPageViewModel>(this);
        });

        public ICommand ImgBarkodStartCommand => new Command(async () =>
        {
            if (!await IsEmriSecili())
            {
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

        /// <summary>
        /// Opens the work order list, filtered by the typed work order code.
        /// </summary>
        public ICommand GoIsEmriCommand => new Command(async () =>
        {
            AramaFiltre = MyUretimHar.UretimIsEmriKodu;
            await NavigationService.NavigateToPopupAsync<IsEmriListPopupPageViewModel>(this);
        });

        public ICommand GoPersonelKoduCommand => new Command(async () =>
        {
            KayitSecimPopupPageViewModel.KayitSecimTurus = KayitSecimTuruEnum.CariPersoneller;
            await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
        });

        public ICommand TxtEvrakSeriComplateCommand => new Command(async () => MyUretimHar.UretimEvrakSira = await GetMaxEvrakNo() + 1);

        public ICommand BtnEvrakGetirCommand => new Command(async () =>
        {
            await NavigationService.NavigateToPopupAsync<RprUretimHarListPopupPageViewModel>(this);
        });

        /// <summary>
        /// Saves the document locally and sends it to the web service; a sent document is marked MikroyaGonderildi.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async () =>
        {
            if (MyUretimHar.MikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (!await IsEmriSecili())
                return;
            if (MyUretimStokDetay.Count == 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgStokListBosCaption, LangModel.MsgStokListBosTitle, LangModel.MsgStokListBosBtnMsg);
                return;
            }
            try
            {
                IsBusy = true;
                IsEnable = false;
                MyUretimHar.UretimStokDetay = JsonConvert.SerializeObject(MyUretimStokDetay);
                MyUretimHar.UretimToplamMaliyet = MyUretimStokDetay.Sum(i => i.UrtHarTutar);
                if (!await _urtservices.AddItemAsync(MyUretimHar))
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                    return;
                }
                var user = JsonConvert.DeserializeObject<MobilKullanicilarBase>(await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser"));
                var res = await _uretimHarServices.PostMikroUretimHarSaveAsync(PriorityType.Normal, user.KullaniciFirma.FirmaSqlAdi,
                    "MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null), user.KullaniciFirma.FirmaSqlKullaniciAdi,
                    user.KullaniciFirma.FirmaSqlSifre, user.KullaniciEposta, MyUretimHar);
                if (res.Result)
                {
                    MyUretimHar.MikroyaGonderildi = true;
                    await _urtservices.UpdateItemAsync(MyUretimHar);
                    await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg);
                    await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                }
                else
                {
                    MyUretimHar.ExceptionErrorMessage = res.MyException?.Message ?? res.Message;
                    await _urtservices.UpdateItemAsync(MyUretimHar);
                    await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption + " " + MyUretimHar.ExceptionErrorMessage, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgExceptionCaption + " " + ex.Message, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg);
            }
            finally { IsBusy = false; IsEnable = true; }
        });

        public ICommand MenuDeleteCommand => new Command(async () =>
        {
            if (MyUretimHar.UretimId == 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitliOlmayanEvrakCaption, LangModel.MsgKayitliOlmayanEvrakTitle, LangModel.MsgKayitliOlmayanEvrakBtnMsg);
                return;
            }
            if (MyUretimHar.MikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (await _urtservices.DeleteItemAsync(MyUretimHar))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg);
        });

        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as UretimStokDetaylari;
            if (res == null || MyUretimHar.MikroyaGonderildi) return;
            var result = await Application.Current.MainPage.DisplayActionSheet(res.UrtHarStokIsmi + " " + LangModel.OnizlemeLstSeciliSatirMeesage, "", LangModel.OnizlemeLstSeciliSatirKapat, LangModel.OnizlemeLstSeciliSatirDuzenle, LangModel.OnizlemeLstSeciliSatirSil);
            if (result == LangModel.OnizlemeLstSeciliSatirSil)
            {
                MyUretimStokDetay.Remove(res);
                ControlIsEnabled = MyUretimStokDetay.Count == 0;
            }
            else if (result == LangModel.OnizlemeLstSeciliSatirDuzenle)
            {
                if (IsBarkodImage)
                    SetAramaTipi(StokAramaTipi.StokKodIsim, LangModel.StokKodIsmineGoreAra, false);
                SingleUrtStkDetay = res;
                await NavigationService.NavigateToPopupAsync<UrtHarStokEklePopupPageViewModel>(this);
            }
        });
        #endregion

        #region CONSTRUCTION
        public KombineUretimPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<StokBarkodTanimlari> barkodservices, IDataStoreAsync<PartiLot> partiservices,
            IDataStoreAsync<StokAnaGruplari> anagrupservices, IDataStoreAsync<StokAltGruplari> altgrupservices,
            IDataStoreAsync<StokMarkalar> markaservices, IDataStoreAsync<StokReyonTanimlari> reyonservice,
            IDataStoreAsync<UretimHareketleri> urtservices, IMikro_XVI_UretimHarServices uretimHarServices)
        {
            _dialogService = dialogService;
            _localFileService = localFileService;
            _settingsService = settingsService;
            _stkServices = stkServices;
            _barkodservices = barkodservices;
            _partiservices = partiservices;
            _anagrupservices = anagrupservices;
            _altgrupservices = altgrupservices;
            _markaservices = markaservices;
            _reyonservice = reyonservice;
            _urtservices = urtservices;
            _uretimHarServices = uretimHarServices;
            LoadLanguage();
            EvrakTipleri = new List<string> { LangView.PickerEvrakTipiItemSevk, LangView.PickerEvrakTipiItemGiris };
            ControlIsEnabled = true;
            SetAramaTipi(StokAramaTipi.StokKodIsim, LangModel.StokKodIsmineGoreAra, false);
        }

        public override async Task InitializeAsync(object navigationData)
        {
            var prm = await _localFileService.ReadFileAsString("MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null), "param");
            if (!string.IsNullOrEmpty(prm))
                Myparams = JsonConvert.DeserializeObject<MobilParams>(prm);
            MyUretimHar.UretimEvrakSira = await GetMaxEvrakNo() + 1;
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

        async Task<bool> IsEmriSecili()
        {
            if (string.IsNullOrWhiteSpace(MyUretimHar.UretimIsEmriKodu) || string.IsNullOrWhiteSpace(MyIsEmri.IsEmriKodu))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgIsEmriSecimCaption, LangModel.MsgIsEmriSecimTitle, LangModel.MsgIsEmriSecimBtnMsg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Highest document number stored in the header's series.
        /// </summary>
        async Task<int> GetMaxEvrakNo()
        {
            var seri = MyUretimHar.UretimEvrakSeri ?? "";
            var list = await _urtservices.GetItemsAsync(i => i.UretimEvrakSeri == seri) ?? new List<UretimHareketleri>();
            return list.Select(i => i.UretimEvrakSira).DefaultIfEmpty(0).Max();
        }

        /// <summary>
        /// Opens the line popup in barcode mode for the barcode's stock (and batch); an unknown
        /// barcode only shows the not-found alert.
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
            SinglePartiLot = string.IsNullOrEmpty(res.BarkodPartiKodu) ? new PartiLot()
                : await _partiservices.GetItemAsync(i => i.PartiKodu == res.BarkodPartiKodu && i.PartiLotNo == res.BarkodPartLotNo && i.PartiStokKodu == res.BarkodStokKodu) ?? new PartiLot();
            AramaFiltre = string.Empty;
            await NavigationService.NavigateToPopupAsync<UrtHarStokEklePopupPageViewModel>(this);
            ControlIsEnabled = false;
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
                var vw = l.FirstOrDefault(i => i.MobilLangPage == "KombineUretimPageLanguage");
                var mdl = l.FirstOrDefault(i => i.MobilLangPage == "KombineUretimPageViewModelLanguage");
                LangView = vw == null ? new KombineUretimPageLanguage() : JsonConvert.DeserializeObject<KombineUretimPageLanguage>(vw.MobilLangDetail);
                LangModel = mdl == null ? new KombineUretimPageViewModelLanguage() : JsonConvert.DeserializeObject<KombineUretimPageViewModelLanguage>(mdl.MobilLangDetail);
            }
        }
        #endregion
    }
}
