/*
 * Builds a collection or payment receipt. MyEvrakOzet is the header, MyEvrakDetayLst its rows and
 * MyCariDetayOne the row being entered. InitializeAsync loads the user parameters and default cash
 * box, then numbers the receipt. The document type and movement kind pickers together set each
 * row's kind code. BtnEkleCommand copies header values into the row and appends it, or hands
 * cheques and notes to a popup. DipToplamHesapla then recomputes the per-kind totals and locks the
 * header once rows exist. Saving restamps every row from the header, stores the rows as JSON
 * inside the header and posts the receipt to the Mikro service only when the server is reachable.
 */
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
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.FinansYonetimi.Evrak
{
    /// <summary>
    /// View model of the collection (tahsilat) and payment (tediye) receipt. MyEvrakOzet is the
    /// header, MyEvrakDetayLst its payment rows and MyCariDetayOne the row being entered. A row's
    /// CariHarDetayCinsi is 0 cash, 1 customer cheque, 2 customer note, 3 customer credit card,
    /// 4 company cheque, 5 company note, 6 company credit card.
    /// </summary>
    public class TahsilatTediyePageViewModel : MobilPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Used before sending to check that the service can be reached.
        /// </summary>
        private readonly IConnectivityService _connectivityService;
        /// <summary>
        /// Cash box store, read once in InitializeAsync for the default box.
        /// </summary>
        private readonly IDataStoreAsync<Kasalar> _kasaservices;
        /// <summary>
        /// Local store of receipts, which gives the next number and adds and deletes receipts.
        /// </summary>
        private readonly IDataStoreTahsilatTediyeAsync<CariHesapHareketlerOzet> _cariharozetservices;
        /// <summary>
        /// Posts a stored receipt to the Mikro service.
        /// </summary>
        private readonly IMikro_XVI_CariHareketleriServices _cariharservices;

        private TahsilatTediyePageLanguage _langView;
        private TahsilatTediyePageViewModelLanguage _langModel;
        private CariHesapHareketlerOzet _myEvrakOzet;
        private IList<CariHesapHareketlerDetay> _myEvrakDetayLst;
        private CariHesapHareketlerDetay _myCariDetayOne;
        private CariHesaplar _myCariHesap;
        private IList<Dovizler> _myCariDovizList;
        private int _caridovizSelectedIndex = -1;
        private int _hareketCinsiSelectedIndex;
        private bool _controlIsEnabled = true;
        /// <summary>
        /// Text of the amount entry, parsed with the current culture when a row is added.
        /// </summary>
        private string _numTutar = "0";
        private int _tabSelectedIndex;
        /// <summary>
        /// Per-kind sums written by DipToplamHesapla.
        /// </summary>
        private double _nakitToplam, _cekToplam, _senetToplam, _krediKartiToplam;
        /// <summary>
        /// The user's default cash box. It is null until InitializeAsync loads it, so rows made
        /// earlier have no box name.
        /// </summary>
        private Kasalar _kasa;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Both language objects are created lazily and replaced in the constructor by
        /// LoadLanguage.
        /// </summary>
        public TahsilatTediyePageLanguage LangView { get => _langView ?? (_langView = new TahsilatTediyePageLanguage()); set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public TahsilatTediyePageViewModelLanguage LangModel { get => _langModel ?? (_langModel = new TahsilatTediyePageViewModelLanguage()); set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        /// <summary>
        /// EvrakTipiSelectedIndex, MyHareketCinsleri and PageTitle are computed from the header, so
        /// replacing the header raises all of them.
        /// </summary>
        public CariHesapHareketlerOzet MyEvrakOzet
        {
            get => _myEvrakOzet;
            set
            {
                _myEvrakOzet = value;
                RaisePropertyChanged(() => MyEvrakOzet);
                RaisePropertyChanged(() => EvrakTipiSelectedIndex);
                RaisePropertyChanged(() => MyHareketCinsleri);
                RaisePropertyChanged(() => PageTitle);
            }
        }
        /// <summary>
        /// A null value is stored as an empty collection, so Add, Remove and the sums never meet
        /// null.
        /// </summary>
        public IList<CariHesapHareketlerDetay> MyEvrakDetayLst { get => _myEvrakDetayLst; set { _myEvrakDetayLst = value ?? new ObservableCollection<CariHesapHareketlerDetay>(); RaisePropertyChanged(() => MyEvrakDetayLst); } }
        public CariHesapHareketlerDetay MyCariDetayOne { get => _myCariDetayOne; set { _myCariDetayOne = value; RaisePropertyChanged(() => MyCariDetayOne); } }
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
                // An out-of-range index, such as the picker's -1, updates only the index and
                // leaves the header currency unchanged.
                if (value >= 0 && MyCariDovizList != null && value < MyCariDovizList.Count)
                {
                    // A currency without a number is written as 0.
                    MyEvrakOzet.CariHarDovizCinsi = MyCariDovizList[value].DovizNo ?? 0;
                    MyEvrakOzet.CariHarDovizIsmi = MyCariDovizList[value].DovizIsmi;
                }
                RaisePropertyChanged(() => CaridovizSelectedIndex);
            }
        }
        /// <summary>
        /// 0 is a collection receipt, 1 a payment receipt; it is also the header's CariHarEvrakTipi.
        /// </summary>
        public int EvrakTipiSelectedIndex
        {
            // There is no own field. The value lives in the header, so MyEvrakOzet must be set
            // before this binds, which the constructor ensures.
            get => MyEvrakOzet.CariHarEvrakTipi;
            set
            {
                // Negative picker values are ignored. The cast keeps only the low byte, which is
                // enough for 0 and 1.
                if (value >= 0) MyEvrakOzet.CariHarEvrakTipi = (byte)value;
                // Series numbering depends on the type, so the next number is looked up again. The
                // command runs without being awaited, so the number lands when the lookup
                // completes.
                if (value >= 0) TxtEvrakSeriComplateCommand.Execute(null);
                RaisePropertyChanged(() => EvrakTipiSelectedIndex);
                RaisePropertyChanged(() => MyHareketCinsleri);
                RaisePropertyChanged(() => PageTitle);
                // The kind lists differ by type, so the kind resets to cash and the setter
                // rewrites the row's kind code.
                HareketCinsiSelectedIndex = 0;
            }
        }
        /// <summary>
        /// Index 0 cash, 1 cheque, 2 note, 3 credit card; the cheque, note and card are the
        /// customer's on a collection and the company's on a payment.
        /// </summary>
        public int HareketCinsiSelectedIndex
        {
            get => _hareketCinsiSelectedIndex;
            set
            {
                // Negative values are clamped to 0 (cash).
                _hareketCinsiSelectedIndex = value < 0 ? 0 : value;
                // Cash, and every kind on a collection, keep the index. Other kinds on a payment
                // add 3. For example, a note on a payment is index 2, stored as 5 (company note),
                // and on a collection as 2.
                MyCariDetayOne.CariHarDetayCinsi = (byte)(_hareketCinsiSelectedIndex == 0 || EvrakTipiSelectedIndex == 0 ? _hareketCinsiSelectedIndex : _hareketCinsiSelectedIndex + 3);
                RaisePropertyChanged(() => HareketCinsiSelectedIndex);
            }
        }
        /// <summary>
        /// New lists are built on each read, so they follow the current language strings.
        /// </summary>
        public IList<string> MyEvrakTipleri => new List<string> { LangModel.EvrakCinsiTahsilatMakbuzu, LangModel.EvrakCinsiTediyeMakbuzu };
        /// <summary>
        /// The same four positions on both lists. Only the labels change with the type, matching
        /// the mapping in HareketCinsiSelectedIndex.
        /// </summary>
        public IList<string> MyHareketCinsleri => EvrakTipiSelectedIndex == 0
            ? new List<string> { LangModel.EvrakCinsiNakit, LangModel.EvrakCinsiMusteriCeki, LangModel.EvrakCinsiMusteriSenedi, LangModel.EvrakCinsiKrediKarti }
            : new List<string> { LangModel.EvrakCinsiNakit, LangModel.EvrakCinsiFirmaCeki, LangModel.EvrakCinsiFirmaSenedi, LangModel.EvrakCinsiFirmaKrediKarti };
        public string PageTitle => EvrakTipiSelectedIndex == 0 ? LangView.PageTitleTahsilat : LangView.PageTitleTediye;
        public bool ControlIsEnabled { get => _controlIsEnabled; set { _controlIsEnabled = value; RaisePropertyChanged(() => ControlIsEnabled); } }
        public string NumTutar { get => _numTutar; set { _numTutar = value; RaisePropertyChanged(() => NumTutar); } }
        public int TabSelectedIndex { get => _tabSelectedIndex; set { _tabSelectedIndex = value; RaisePropertyChanged(() => TabSelectedIndex); } }
        public double NakitToplam { get => _nakitToplam; set { _nakitToplam = value; RaisePropertyChanged(() => NakitToplam); } }
        public double CekToplam { get => _cekToplam; set { _cekToplam = value; RaisePropertyChanged(() => CekToplam); } }
        public double SenetToplam { get => _senetToplam; set { _senetToplam = value; RaisePropertyChanged(() => SenetToplam); } }
        public double KrediKartiToplam { get => _krediKartiToplam; set { _krediKartiToplam = value; RaisePropertyChanged(() => KrediKartiToplam); } }
        #endregion

        #region COMMANDS
        public ICommand GoCariCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<CariListPopupPageViewModel>(this));
        /// <summary>
        /// Opens the list of stored receipts. The popup gets this view model.
        /// </summary>
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprTahsilatListPopupPageViewModel>(this));
        /// <summary>
        /// The parameter names the record kind (SorumlulukMerkezi, Projeler).
        /// </summary>
        public ICommand GoKayitSecimCommand => new Command<string>(async tur =>
        {
            // An unknown name makes Enum.Parse throw before the popup opens.
            KayitSecimPopupPageViewModel.KayitSecimTurus = (KayitSecimTuruEnum)Enum.Parse(typeof(KayitSecimTuruEnum), tur);
            await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
        });
        /// <summary>
        /// A credit card row is booked to a bank, every other row to a cash box.
        /// </summary>
        public ICommand GoKasaBankaCommand => new Command(async () =>
        {
            // Index 3 is the credit card kind on both receipt types.
            KayitSecimPopupPageViewModel.KayitSecimTurus = HareketCinsiSelectedIndex == 3 ? KayitSecimTuruEnum.Bankalar : KayitSecimTuruEnum.Kasalar;
            await NavigationService.NavigateToPopupAsync<KayitSecimPopupPageViewModel>(this);
        });
        public ICommand TxtEvrakSeriComplateCommand => new Command(async () =>
        {
            // The next number is one above the largest the store reports for this series and type.
            // For example, 41 gives 42.
            MyEvrakOzet.CariHarEvrakSiraNo = await _cariharozetservices.GetMaxEvrak(MyEvrakOzet.CariHarEvrakSeri, MyEvrakOzet.CariHarEvrakTipi) + 1;
        });
        /// <summary>
        /// Adds the row being entered. Cash and card rows are added here; a cheque or note opens
        /// the cheque/note detail popup, which adds the row itself.
        /// </summary>
        public ICommand BtnEkleCommand => new Command(async () =>
        {
            // The checks run in order: already sent, no customer, no cash box or bank, amount not
            // above zero.
            if (MyEvrakOzet.MikroyaGonderildi)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            if (string.IsNullOrWhiteSpace(MyEvrakOzet.CariHarKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgCariSecimiCaption, LangModel.MsgCariSecimiTitle, LangModel.MsgCariSecimiBtnMsg);
                return;
            }
            if (string.IsNullOrWhiteSpace(MyCariDetayOne.CariHarDetayKarsiCariKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgKasaBankaSecimiCaption, LangModel.MsgKasaBankaSecimiTitle, LangModel.MsgKasaBankaSecimiBtnMsg);
                return;
            }
            // A failed parse leaves 0, which the next check rejects. For example, "12,50" under a
            // culture with a decimal comma gives 12.5.
            double.TryParse(NumTutar, NumberStyles.Any, CultureInfo.CurrentCulture, out var tutar);
            if (tutar <= 0)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgTutarSifirdanBuyukCaption, LangModel.MsgTutarSifirdanBuyukTitle, LangModel.MsgTutarSifirdanBuyukBtnMsg);
                return;
            }
            // The row carries its own copy of the customer and document keys. EvrakKaydetGonder
            // rewrites them before saving in case the header changed.
            MyCariDetayOne.CariHarDetayMeblag = tutar;
            MyCariDetayOne.CariHarDetayCariKod = MyEvrakOzet.CariHarKodu;
            MyCariDetayOne.CariHarDetayCariUnvan = MyEvrakOzet.CariHarIsmi;
            MyCariDetayOne.CariHarDetayEvrakTipi = MyEvrakOzet.CariHarEvrakTipi;
            MyCariDetayOne.CariHarDetayEvrakSeri = MyEvrakOzet.CariHarEvrakSeri;
            MyCariDetayOne.CariHarDetayEvrakSira = MyEvrakOzet.CariHarEvrakSiraNo;
            // Cheques and notes stop here. The popup adds the row, so totals are not recomputed on
            // this path.
            if (HareketCinsiSelectedIndex == 1 || HareketCinsiSelectedIndex == 2)
            {
                await NavigationService.NavigateToPopupAsync<CekSenetDetayPopupPageViewModel>(this);
                return;
            }
            // An empty Guid marks a new row. An edited row already has a Guid and is already in
            // the list, so only its fields change.
            if (MyCariDetayOne.CariHarDetayGuid == Guid.Empty)
            {
                MyCariDetayOne.CariHarDetayGuid = Guid.NewGuid();
                MyEvrakDetayLst.Add(MyCariDetayOne);
            }
            DipToplamHesapla();
            // A fresh row also picks up the header's current cost center and project.
            MyCariDetayOne = YeniDetay();
            // Resets the picker and, through the setter, writes the cash kind onto the new row.
            HareketCinsiSelectedIndex = 0;
            // Clears the amount entry for the next row.
            NumTutar = "0";
        });
        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            // Only taps on a receipt row are handled.
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as CariHesapHareketlerDetay;
            if (res == null) return;
            if (MyEvrakOzet.MikroyaGonderildi)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg);
                return;
            }
            var secim = await dialogService.ShowOptionsAlertAsync(LangModel.MsgSeciliSatirNeYapmakIstersiniz, LangModel.MsgSeciliSatirKapat, LangModel.MsgSeciliSatirDuzenle, LangModel.MsgSeciliSatirSil);
            if (secim == LangModel.MsgSeciliSatirSil)
            {
                // Removing the last row unlocks the header through DipToplamHesapla.
                MyEvrakDetayLst.Remove(res);
                DipToplamHesapla();
            }
            else if (secim == LangModel.MsgSeciliSatirDuzenle)
            {
                // The row stays in the list; Ekle writes the edited amount back into it.
                MyCariDetayOne = res;
                // Stored kinds 4 to 6 map back to picker index 1 to 3. The field is set directly
                // so the setter does not recompute the row's stored kind.
                _hareketCinsiSelectedIndex = res.CariHarDetayCinsi > 3 ? res.CariHarDetayCinsi - 3 : res.CariHarDetayCinsi;
                RaisePropertyChanged(() => HareketCinsiSelectedIndex);
                // The amount is written with the current culture, so BtnEkleCommand can parse it
                // back.
                NumTutar = res.CariHarDetayMeblag.ToString(CultureInfo.CurrentCulture);
                // Tab 1 is the row entry tab.
                TabSelectedIndex = 1;
            }
        });
        /// <summary>
        /// The command is built on each read. The tuple conditions are evaluated when the command
        /// runs, so they reflect the receipt at that moment.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async () => await KaydetGonder(EvrakKaydetGonder,
            new[] { LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg },
            new[] { LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg },
            new[] { LangModel.MsgExceptionCaption, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg },
            (MyEvrakOzet.MikroyaGonderildi, new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg }),
            (string.IsNullOrWhiteSpace(MyEvrakOzet.CariHarKodu), new[] { LangModel.MsgCariSecimiCaption, LangModel.MsgCariSecimiTitle, LangModel.MsgCariSecimiBtnMsg }),
            (MyEvrakDetayLst.Count == 0, new[] { LangModel.MsgKayitListBosCaption, LangModel.MsgKayitListBosTitle, LangModel.MsgKayitListBosBtnMsg }),
            (MyEvrakOzet.CariHarEvrakSiraNo <= 0, new[] { LangModel.MsgEvrakSiraNoBuyukSifirCaption, LangModel.MsgEvrakSiraNoBuyukSifirTitle, LangModel.MsgEvrakSiraNoBuyukSifirBtnMsg })));
        /// <summary>
        /// Deletion removes the whole header record from the local store.
        /// </summary>
        public ICommand MenuDeleteCommand => new Command(async () => await EvrakSilOnayli(MyEvrakOzet.Id, MyEvrakOzet.MikroyaGonderildi,
            new[] { LangModel.MsgKayitBulunamadiSayfaYenileniyorCaption, LangModel.MsgKayitBulunamadiSayfaYenileniyorTitle, LangModel.MsgKayitBulunamadiSayfaYenileniyorBtnMsg },
            new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg },
            null,
            new[] { LangModel.MsgKayitSilmeBasariliCaption, LangModel.MsgKayitSilmeBasariliTitle, LangModel.MsgKayitSilmeBasariliBtnMsg },
            new[] { LangModel.MsgKayitSilmeBasarisizCaption, LangModel.MsgKayitSilmeBasarisizTitle, LangModel.MsgKayitSilmeBasarisizBtnMsg },
            () => _cariharozetservices.DeleteItemAsync(MyEvrakOzet)));
        #endregion

        #region CONSTRUCTION
        public TahsilatTediyePageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService, IConnectivityService connectivityService,
            IDataStoreAsync<Kasalar> kasaservices, IDataStoreTahsilatTediyeAsync<CariHesapHareketlerOzet> cariharozetservices, IMikro_XVI_CariHareketleriServices cariharservices)
            : base(dialogService, localFileService, settingsService)
        {
            _connectivityService = connectivityService;
            _kasaservices = kasaservices;
            _cariharozetservices = cariharozetservices;
            _cariharservices = cariharservices;
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // Only the date part is kept, so the time of day does not enter the receipt date.
            MyEvrakOzet = new CariHesapHareketlerOzet { CariHarTarih = DateTime.Now.Date };
            MyEvrakDetayLst = new ObservableCollection<CariHesapHareketlerDetay>();
            MyCariDovizList = new ObservableCollection<Dovizler>();
            // A first row exists before InitializeAsync, so bindings to MyCariDetayOne are never
            // null.
            MyCariDetayOne = YeniDetay();
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Loads the user parameters, puts the default cash box on the row being entered and gives
        /// the receipt the next free number.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            // Parameters load first because the cash box lookup and YeniDetay read KasaVarsayilan.
            await GetLoadParams();
            _kasa = await _kasaservices.GetItemAsync(i => i.KasaKodu == Myparams.KullaniciParams.KasaVarsayilan);
            // The row is rebuilt now that _kasa is known, so it carries the box name and currency.
            MyCariDetayOne = YeniDetay();
            // The receipt is numbered for the default series and type of a new header.
            MyEvrakOzet.CariHarEvrakSiraNo = await _cariharozetservices.GetMaxEvrak(MyEvrakOzet.CariHarEvrakSeri, MyEvrakOzet.CariHarEvrakTipi) + 1;
            await base.InitializeAsync(navigationData);
        }
        /// <summary>
        /// Totals by kind and the receipt total.
        /// </summary>
        public void DipToplamHesapla()
        {
            // Kinds 1 and 4, 2 and 5, and 3 and 6 are summed together, so each total covers both
            // the customer and company forms. For example, cash 100, company cheque 50 and
            // customer card 20 give 100, 50, 20 and a receipt total of 170.
            NakitToplam = MyEvrakDetayLst.Where(i => i.CariHarDetayCinsi == 0).Sum(i => i.CariHarDetayMeblag);
            CekToplam = MyEvrakDetayLst.Where(i => i.CariHarDetayCinsi == 1 || i.CariHarDetayCinsi == 4).Sum(i => i.CariHarDetayMeblag);
            SenetToplam = MyEvrakDetayLst.Where(i => i.CariHarDetayCinsi == 2 || i.CariHarDetayCinsi == 5).Sum(i => i.CariHarDetayMeblag);
            KrediKartiToplam = MyEvrakDetayLst.Where(i => i.CariHarDetayCinsi == 3 || i.CariHarDetayCinsi == 6).Sum(i => i.CariHarDetayMeblag);
            MyEvrakOzet.CariHarToplamTutar = MyEvrakDetayLst.Sum(i => i.CariHarDetayMeblag);
            // The header locks while any row exists.
            ControlIsEnabled = MyEvrakDetayLst.Count == 0;
        }
        /// <summary>
        /// A blank row that defaults to the user's cash box, at exchange rate 1, with the header's
        /// cost center, project and id.
        /// </summary>
        private CariHesapHareketlerDetay YeniDetay()
        {
            return new CariHesapHareketlerDetay
            {
                CariHarDetayVade = DateTime.Now.Date,
                CariHarDetayAdatVadesi = DateTime.Now.Date,
                CariHarDetayKarsiCariKodu = Myparams.KullaniciParams.KasaVarsayilan,
                CariHarDetayKarsiCariIsmi = _kasa?.KasaIsmi,
                CariHarDetayKasaBankaDovizIsmi = _kasa?.KasaDovizIsmi,
                CariHarDetayKasaBankaDovizKuru = 1,
                CariHarDetaySrmMerkezKodu = MyEvrakOzet.CariHarSrmMerkezKodu,
                CariHarDetaySrmMerkezIsmi = MyEvrakOzet.CariHarSrmMerkezIsmi,
                CariHarDetayProjeKodu = MyEvrakOzet.CariHarProjeKodu,
                CariHarDetayProjeIsmi = MyEvrakOzet.CariHarProjeIsmi,
                CariHesapHareketlerOzetId = MyEvrakOzet.Id
            };
        }
        /// <summary>
        /// Stores the receipt and sends it. Returns null when it could not be stored, otherwise
        /// whether the service took it (a taken receipt is stored again marked as sent).
        /// </summary>
        private async Task<bool?> EvrakKaydetGonder()
        {
            // The header may have changed after rows were added, so every row is restamped before
            // saving.
            foreach (var satir in MyEvrakDetayLst)
            {
                satir.CariHarDetayEvrakTipi = MyEvrakOzet.CariHarEvrakTipi;
                satir.CariHarDetayEvrakSeri = MyEvrakOzet.CariHarEvrakSeri;
                satir.CariHarDetayEvrakSira = MyEvrakOzet.CariHarEvrakSiraNo;
                satir.CariHarDetayCariKod = MyEvrakOzet.CariHarKodu;
                satir.CariHarDetayCariUnvan = MyEvrakOzet.CariHarIsmi;
            }
            DipToplamHesapla();
            // The rows are stored as JSON inside the header record, not as separate records.
            MyEvrakOzet.CariHarDetay = JsonConvert.SerializeObject(MyEvrakDetayLst);
            // A null from the store means the receipt was not stored.
            if (await _cariharozetservices.AddItemAsync(MyEvrakOzet) == null)
                return null;
            // Without a reachable service (1000 is the timeout argument) or a connection, the
            // receipt stays stored but unsent.
            if (!(await _connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && _connectivityService.IsConnected))
                return false;
            var kullanici = await GetMobilUser();
            if (kullanici == null)
                return false;
            // The post uses the company database credentials from the signed-in user's record.
            var res = await _cariharservices.PostMikroTahsilatTediyeSaveAsync(PriorityType.High, kullanici.KullaniciFirma.FirmaSqlAdi, MikroDb,
                kullanici.KullaniciFirma.FirmaSqlKullaniciAdi, kullanici.KullaniciFirma.FirmaSqlSifre, kullanici.KullaniciEposta, MyEvrakOzet);
            if (res == null || !res.Result)
                return false;
            // Only an accepted post marks the receipt sent, and it is stored again with that flag.
            MyEvrakOzet.MikroyaGonderildi = true;
            await _cariharozetservices.AddItemAsync(MyEvrakOzet);
            return true;
        }
        #endregion
    }
}
