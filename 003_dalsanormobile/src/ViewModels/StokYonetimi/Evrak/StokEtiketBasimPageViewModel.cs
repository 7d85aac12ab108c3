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
    /// View model of the label print screen: a list of stock barcodes with label counts
    /// (MyStokEtiketBasimDetayList, kept as JSON in the header), saved locally and sent to the web
    /// service, which prints them.
    /// </summary>
    public class StokEtiketBasimPageViewModel : ViewModelBase
    {
        #region FIELDS
        private IDialogService _dialogService;
        private ILocalStorageService _localFileService;
        private IPlgSettingsService _settingsService;
        private IDataStoreAsync<Stoklar> _stkServices;
        private IDataStoreAsync<Depolar> _deposervices;
        private IDataStoreAsync<StokBarkodTanimlari> _barkodservices;
        private IDataStoreAsync<BarkodEtiketTanimlari> _etiketservices;
        private IDataStoreAsync<StokAnaGruplari> _anagrupservices;
        private IDataStoreAsync<StokAltGruplari> _altgrupservices;
        private IDataStoreAsync<StokMarkalar> _markaservices;
        private IDataStoreAsync<StokReyonTanimlari> _reyonservice;
        private IDataStoreStokEtiketAsync<StokEtiketBasimOzet> _etiketozetservices;
        private IMikro_XVI_EtiketBasServices _etiketBasServices;

        private StokEtiketBasimOzet _myStokEtiketBasimOzet;
        private IList<StokEtiketBasimDetay> _myStokEtiketBasimDetayList;
        private StokEtiketBasimDetay _singleBarkodEtiketDetay;
        private IList<BarkodEtiketTanimlari> _myBarkodEtiketTanimlari;
        private BarkodEtiketTanimlari _selectedBarkodEtiketTanimlari;
        private IList<Depolar> _mikroSQLiteDepolar;
        private Depolar _selectedDepo;
        private int _selectedIndexDepo;
        private IList<StokGruplariBase> _stokGruplariBaseList;
        private StokEtiketBasimPageLanguage langView;
        private StokEtiketBasimPageViewModelLanguage langModel;
        private StokAramaTipi _stokAramaTipi;
        private string _aramaFiltre;
        private string _txtAramaCaption;
        private bool _isBarkodImage;
        private bool _mainlistgrupvisible;
        private bool _controlIsEnabled;
        private int _tabSelectedIndex;
        #endregion

        #region PROPERTIES
        public StokEtiketBasimOzet MyStokEtiketBasimOzet
        {
            get
            {
                if (_myStokEtiketBasimOzet == null) _myStokEtiketBasimOzet = new StokEtiketBasimOzet { StkEtiketEvrakTarih = DateTime.Today, StkEtiketEvrakSeri = "", StkEtiketBasimAdet = 1 };
                return _myStokEtiketBasimOzet;
            }
            set
            {
                _myStokEtiketBasimOzet = value;
                RaisePropertyChanged(() => MyStokEtiketBasimOzet);
            }
        }
        public IList<StokEtiketBasimDetay> MyStokEtiketBasimDetayList
        {
            get
            {
                if (_myStokEtiketBasimDetayList == null) _myStokEtiketBasimDetayList = new ObservableCollection<StokEtiketBasimDetay>();
                return _myStokEtiketBasimDetayList;
            }
            set
            {
                _myStokEtiketBasimDetayList = value;
                RaisePropertyChanged(() => MyStokEtiketBasimDetayList);
            }
        }
        /// <summary>
        /// The line the quantity popup edits; a line with an empty guid stands for none.
        /// </summary>
        public StokEtiketBasimDetay SingleBarkodEtiketDetay
        {
            get
            {
                if (_singleBarkodEtiketDetay == null) _singleBarkodEtiketDetay = new StokEtiketBasimDetay();
                return _singleBarkodEtiketDetay;
            }
            set
            {
                _singleBarkodEtiketDetay = value;
                RaisePropertyChanged(() => SingleBarkodEtiketDetay);
            }
        }
        public IList<BarkodEtiketTanimlari> MyBarkodEtiketTanimlari
        {
            get
            {
                if (_myBarkodEtiketTanimlari == null) _myBarkodEtiketTanimlari = new ObservableCollection<BarkodEtiketTanimlari>();
                return _myBarkodEtiketTanimlari;
            }
            set
            {
                _myBarkodEtiketTanimlari = value;
                RaisePropertyChanged(() => MyBarkodEtiketTanimlari);
            }
        }
        public BarkodEtiketTanimlari SelectedBarkodEtiketTanimlari
        {
            get { return _selectedBarkodEtiketTanimlari; }
            set
            {
                _selectedBarkodEtiketTanimlari = value;
                RaisePropertyChanged(() => SelectedBarkodEtiketTanimlari);
            }
        }
        public IList<Depolar> MikroSQLiteDepolar
        {
            get
            {
                if (_mikroSQLiteDepolar == null) _mikroSQLiteDepolar = new ObservableCollection<Depolar>();
                return _mikroSQLiteDepolar;
            }
            set
            {
                _mikroSQLiteDepolar = value;
                RaisePropertyChanged(() => MikroSQLiteDepolar);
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
        public StokEtiketBasimPageLanguage LangView
        {
            get
            {
                if (langView == null) langView = new StokEtiketBasimPageLanguage();
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        public StokEtiketBasimPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null) langModel = new StokEtiketBasimPageViewModelLanguage();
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
            if (e.Index > 0 && !await BaslikTamam())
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
            if (!await BaslikTamam())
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
            if (!await BaslikTamam())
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

        public ICommand PickerDepoSelectCommand => new Command(o =>
        {
            var picker = o as Picker;
            if (picker != null && picker.SelectedIndex >= 0)
            {
                SelectedDepo = picker.SelectedItem as Depolar;
                MyStokEtiketBasimOzet.StkEtiketDepoNo = SelectedDepo.DepoNo;
                MyStokEtiketBasimOzet.StkEtiketDepoAdi = SelectedDepo.DepoAdi;
            }
        });

        public ICommand TxtEvrakSeriComplateCommand => new Command(async () =>
        {
            MyStokEtiketBasimOzet.StkEtiketEvrakSira = await _etiketozetservices.GetMaxEvrak(MyStokEtiketBasimOzet.StkEtiketEvrakSeri) + 1;
        });

        public ICommand BtnEvrakGetirCommand => new Command(async () =>
        {
            await NavigationService.NavigateToPopupAsync<RprStokEtiketListPopupPageViewModel>(this);
        });

        /// <summary>
        /// Saves the list locally and sends it to the web service; a sent list is marked MikroyaGonderildi.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async () =>
        {
            if (MyStokEtiketBasimOzet.MikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (!await BaslikTamam())
                return;
            if (MyStokEtiketBasimDetayList.Count == 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgStokEtiketBasimDetayBosCaption, LangModel.MsgStokEtiketBasimDetayBosTitle, LangModel.MsgStokEtiketBasimDetayBosBtn);
                return;
            }
            try
            {
                IsBusy = true;
                IsEnable = false;
                MyStokEtiketBasimOzet.StkEtiketTip = SelectedBarkodEtiketTanimlari.EtiketNo;
                MyStokEtiketBasimOzet.StkEtiketBasimDetayJson = JsonConvert.SerializeObject(MyStokEtiketBasimDetayList);
                if (!await _etiketozetservices.AddItemAsync(MyStokEtiketBasimOzet))
                {
                    await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
                    return;
                }
                var user = JsonConvert.DeserializeObject<MobilKullanicilarBase>(await _localFileService.ReadFileAsString("Emfyazilim", "mobileuser"));
                var res = await _etiketBasServices.SaveAsync(PriorityType.Normal, user.KullaniciFirma.FirmaID, user.KullaniciEposta, "MikroDB_V16_" + _settingsService.GetValueOrDefault("selectedDB", null), MyStokEtiketBasimOzet);
                if (res.Result && res.Data)
                {
                    MyStokEtiketBasimOzet.MikroyaGonderildi = true;
                    await _etiketozetservices.UpdateItemAsync(MyStokEtiketBasimOzet);
                    await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg);
                    await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                }
                else
                {
                    MyStokEtiketBasimOzet.Exception = res.MyException?.Message ?? res.Message;
                    await _etiketozetservices.UpdateItemAsync(MyStokEtiketBasimOzet);
                    await _dialogService.ShowAlertAsync(LangModel.MsgKayitBasarisizCaption + " " + MyStokEtiketBasimOzet.Exception, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg);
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
            if (MyStokEtiketBasimOzet.Id == 0)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMenuDeleteKayitBulunamadiCaption, LangModel.MsgMenuDeleteKayitBulunamadiTitle, LangModel.MsgMenuDeleteKayitBulunamadiBtnMsg);
                return;
            }
            if (MyStokEtiketBasimOzet.MikroyaGonderildi)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (!await Application.Current.MainPage.DisplayAlert(LangModel.MsgKayitSilmeEminmisinKapat, LangModel.MsgKayitSilmeEminmisinCaption, LangModel.MsgKayitSilmeEminmisinEvet, LangModel.MsgKayitSilmeEminmisinHayir))
                return;
            if (await _etiketozetservices.DeleteItemAsync(MyStokEtiketBasimOzet))
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg);
                await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
            }
            else
                await _dialogService.ShowAlertAsync(LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg);
        });

        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as StokEtiketBasimDetay;
            if (res == null || MyStokEtiketBasimOzet.MikroyaGonderildi) return;
            var result = await Application.Current.MainPage.DisplayActionSheet(res.StkEtiketDtyStokIsmi + " " + LangModel.SeciliSatirMessage, "", LangModel.SeciliSatirKapat, LangModel.SeciliSatirDuzenle, LangModel.SeciliSatirSil);
            if (result == LangModel.SeciliSatirSil)
            {
                MyStokEtiketBasimDetayList.Remove(res);
                ControlIsEnabled = MyStokEtiketBasimDetayList.Count == 0;
            }
            else if (result == LangModel.SeciliSatirDuzenle)
            {
                SingleBarkodEtiketDetay = res;
                await NavigationService.NavigateToPopupAsync<MiktarPopupPageViewModel>(this);
            }
        });
        #endregion

        #region CONSTRUCTION
        public StokEtiketBasimPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<StokBarkodTanimlari> barkodservices,
            IDataStoreAsync<BarkodEtiketTanimlari> etiketservices, IDataStoreAsync<StokAnaGruplari> anagrupservices,
            IDataStoreAsync<StokAltGruplari> altgrupservices, IDataStoreAsync<StokMarkalar> markaservices,
            IDataStoreAsync<StokReyonTanimlari> reyonservice, IDataStoreStokEtiketAsync<StokEtiketBasimOzet> etiketozetservices,
            IMikro_XVI_EtiketBasServices etiketBasServices)
        {
            _dialogService = dialogService;
            _localFileService = localFileService;
            _settingsService = settingsService;
            _stkServices = stkServices;
            _deposervices = deposervices;
            _barkodservices = barkodservices;
            _etiketservices = etiketservices;
            _anagrupservices = anagrupservices;
            _altgrupservices = altgrupservices;
            _markaservices = markaservices;
            _reyonservice = reyonservice;
            _etiketozetservices = etiketozetservices;
            _etiketBasServices = etiketBasServices;
            LoadLanguage();
            ControlIsEnabled = true;
            SetAramaTipi(StokAramaTipi.StokKodIsim, LangModel.StokKodIsmineGoreAra, false);
        }

        public override async Task InitializeAsync(object navigationData)
        {
            var depolar = await _deposervices.GetItemsAsync(null) ?? new List<Depolar>();
            MikroSQLiteDepolar = depolar.OrderBy(i => i.DepoNo).ToObservableCollection();
            SelectedIndexDepo = -1;
            MyBarkodEtiketTanimlari = (await _etiketservices.GetItemsAsync(null) ?? new List<BarkodEtiketTanimlari>()).OrderBy(i => i.EtiketNo).ToObservableCollection();
            MyStokEtiketBasimOzet.StkEtiketEvrakSira = await _etiketozetservices.GetMaxEvrak(MyStokEtiketBasimOzet.StkEtiketEvrakSeri) + 1;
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
        /// Lines need a warehouse and a label type; the first one missing is told to the user.
        /// </summary>
        async Task<bool> BaslikTamam()
        {
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgsDepoSecimTitle, LangModel.MsgsDepoSecimBtnMsg);
                return false;
            }
            if (SelectedBarkodEtiketTanimlari == null)
            {
                await _dialogService.ShowAlertAsync(LangModel.MsgEtiketSecimCaption, LangModel.MsgEtiketSecimTitle, LangModel.MsgEtiketSecimBtn);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a label line for the barcode (as many labels as the header's count) and opens the
        /// quantity popup on it; an unknown barcode only shows the not-found alert.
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
            var eti = new StokEtiketBasimDetay
            {
                StkEtiketDtyGuid = Guid.NewGuid(),
                StkEtiketDtySatirNo = MyStokEtiketBasimDetayList.Count > 0 ? MyStokEtiketBasimDetayList.Max(i => i.StkEtiketDtySatirNo) + 1 : 0,
                StkEtiketDtyStokKodu = stok.StokKodu,
                StkEtiketDtyStokIsmi = stok.StokIsmi,
                StkEtiketDtyBarkod = res.Barkod,
                StkEtiketDtyRenk = "",
                StkEtiketDtyBeden = "",
                StkEtiketDtyMiktar = MyStokEtiketBasimOzet.StkEtiketBasimAdet
            };
            MyStokEtiketBasimDetayList.Add(eti);
            SingleBarkodEtiketDetay = eti;
            ControlIsEnabled = false;
            AramaFiltre = string.Empty;
            await NavigationService.NavigateToPopupAsync<MiktarPopupPageViewModel>(this);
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
                var vw = l.FirstOrDefault(i => i.MobilLangPage == "StokEtiketBasimPageLanguage");
                var mdl = l.FirstOrDefault(i => i.MobilLangPage == "StokEtiketBasimPageViewModelLanguage");
                LangView = vw == null ? new StokEtiketBasimPageLanguage() : JsonConvert.DeserializeObject<StokEtiketBasimPageLanguage>(vw.MobilLangDetail);
                LangModel = mdl == null ? new StokEtiketBasimPageViewModelLanguage() : JsonConvert.DeserializeObject<StokEtiketBasimPageViewModelLanguage>(mdl.MobilLangDetail);
            }
        }
        #endregion
    }
}
