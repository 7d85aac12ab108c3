/*
 * Backs a popup that lists accounts from the local CariHesaplar store, narrows them by a name
 * filter, and copies the tapped account into the viewmodel of the page that opened it.
 * InitializeAsync reads the runtime type of the caller's viewmodel, stores it in Sayfa along with
 * a reference to that viewmodel, and starts a first search. CariSearchCommand then fills
 * MyCariList, and ListViewSelectedItemCommand uses Sayfa to choose which caller fields receive the
 * account before it closes the popup. The constructor loads language texts at once and schedules
 * the per-database parameter file to load on the main thread. Those parameters drive both the
 * retail-only search rule and the three balance flags. Sayfa and the caller reference must be set
 * by InitializeAsync before a search or a tap can reach any caller.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.FinansYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Kartlar;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using Newtonsoft.Json;
using Syncfusion.ListView.XForms;
using ItemTappedEventArgs = Syncfusion.ListView.XForms.ItemTappedEventArgs;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// Main viewmodel for CariListPopupPage.xaml
    /// </summary>
    public class CariListPopupPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Account store that every branch of CariSearchCommand queries, with a name or retail
        /// predicate or with none.
        /// </summary>
        private IDataStoreAsync<CariHesaplar> cariservice;
        /// <summary>
        /// Address store, read only when a tap arrives in CariKart mode, to fetch the address for
        /// the newly chosen account.
        /// </summary>
        private IDataStoreAsync<CariHesapAdresleri> cariadresservice;
        /// <summary>
        /// Reads the per-database parameter file, both in the constructor's scheduled load and in
        /// GetLoadParams.
        /// </summary>
        private ILocalStorageService localFileService;
        /// <summary>
        /// Supplies the selected database name used to build the parameter file name, and the
        /// language JSON read by LoadLanguage.
        /// </summary>
        private IPlgSettingsService settingsService;
        /// <summary>
        /// Backing field for MyCariList. It stays null until the getter creates an empty collection
        /// or a search assigns a result.
        /// </summary>
        private IList<CariHesaplar> _myCariList;
        /// <summary>
        /// Backing field for the search text. It is null until the user types, and the search
        /// treats null like an empty filter.
        /// </summary>
        private string _aramaFiltre;
        /// <summary>
        /// Backing field for Myparams. It is replaced as a whole whenever a parameter file with
        /// content is read.
        /// </summary>
        private MobilParams _myparams;
        /// <summary>
        /// Caller for the AlinanSiparis mode. Like the other caller fields, it is set only by the
        /// InitializeAsync branch for its own type, so in a fresh instance every other caller field
        /// stays null.
        /// </summary>
        private AlinanSiparisPageViewModel _sipModel;
        /// <summary>
        /// Caller for the TahsilatMakbuzu mode. A tap writes the code, name, currencies and
        /// representative into it.
        /// </summary>
        private TahsilatTediyePageViewModel _tahTedModel;
        /// <summary>
        /// Caller for the TepsiHareket mode. A tap writes only to its MyTepsiHar record.
        /// </summary>
        private TepsiTakipPopupPageViewModel _tepsiHarModel;
        /// <summary>
        /// This selects both the search rule and which caller viewmodel the tapped account is
        /// written to. It is set only by InitializeAsync.
        /// </summary>
        public KayitSecimSayfalarEnum Sayfa { get; set; }
        /// <summary>
        /// Backing field for LangView. The getter creates it lazily, or LoadLanguage replaces it.
        /// </summary>
        private CariListPopupPageLanguage langView;
        /// <summary>
        /// Caller for the SatisIrsaliye mode. The search reads its document type, and the tap reads
        /// its carrier flag, so both depend on it being set.
        /// </summary>
        private SevkiyatPageViewModel _irsModel;
        /// <summary>
        /// Caller for the SatisFaturasi mode. The search also reads its document type to decide the
        /// retail rule.
        /// </summary>
        private FaturaPageViewModel _ftrModel;
        /// <summary>
        /// Caller for the AlisIrsaliye mode. It receives the same header writes as the other stock
        /// document modes.
        /// </summary>
        private MalKabulPageViewModel _alisIrsModel;
        /// <summary>
        /// Caller for the AlisFaturasi mode. It receives the same header writes as the sales
        /// invoice.
        /// </summary>
        private AlisFaturaPageViewModel _alisFtrModel;
        /// <summary>
        /// Caller for the KombineTeklif mode. Its quote header is MyTeklifOzet.
        /// </summary>
        private KombineTeklifPageViewModel _teklifModel;
        /// <summary>
        /// Caller for the CariKart mode. The address number it currently shows is reused when a new
        /// account is tapped.
        /// </summary>
        private CariKartPageViewModel _cariKartModel;
        /// <summary>
        /// The three balance flags are written only by the parameter load that the constructor
        /// schedules. Before that load runs, all three are false.
        /// </summary>
        private bool _isCariAnaBakiye;
        private bool _isCariAlternatifBakiye;
        private bool _isCariOrjinalBakiye;
        /// <summary>
        /// Caller for the VerilenSiparis mode. It receives the same order header writes as the
        /// AlinanSiparis caller.
        /// </summary>
        private VerilenSiparisPageViewModel _verilenSipModel;
        /// <summary>
        /// InitializeAsync assigns this before the first search, and the tap reads it in
        /// VerilenSiparis mode.
        /// </summary>
        public VerilenSiparisPageViewModel VerilenSipModel
        {
            get
            {
                return _verilenSipModel;
            }
            set
            {
                _verilenSipModel = value;
                RaisePropertyChanged(() => VerilenSipModel);
            }
        }
        /// <summary>
        /// True only when the user may see balances and the main-currency flag in the parameters is
        /// on. It stays false until the scheduled parameter load has run.
        /// </summary>
        public bool IsCariAnaBakiye
        {
            get
            {
                return _isCariAnaBakiye;
            }
            set
            {
                _isCariAnaBakiye = value;
                RaisePropertyChanged(() => IsCariAnaBakiye);
            }
        }
        /// <summary>
        /// Follows the same rule as IsCariAnaBakiye, but takes its value from the
        /// CariAlternatifDovizAktif parameter.
        /// </summary>
        public bool IsCariAlternatifBakiye
        {
            get
            {
                return _isCariAlternatifBakiye;
            }
            set
            {
                _isCariAlternatifBakiye = value;
                RaisePropertyChanged(() => IsCariAlternatifBakiye);
            }
        }
        /// <summary>
        /// Follows the same rule as IsCariAnaBakiye, but takes its value from the
        /// CariOrjinalDovizAktif parameter.
        /// </summary>
        public bool IsCariOrjinalBakiye
        {
            get
            {
                return _isCariOrjinalBakiye;
            }
            set
            {
                _isCariOrjinalBakiye = value;
                RaisePropertyChanged(() => IsCariOrjinalBakiye);
            }
        }
        /// <summary>
        /// Must be set before a search in SatisFaturasi mode, because the search reads
        /// FtrModel.MySthOzet. InitializeAsync assigns it before executing the search.
        /// </summary>
        public FaturaPageViewModel FtrModel
        {
            get
            {
                return _ftrModel;
            }
            set
            {
                _ftrModel = value;
                RaisePropertyChanged(() => FtrModel);
            }
        }
        /// <summary>
        /// The getter creates an empty collection on first read, so bindings never see null before
        /// the first search.
        /// </summary>
        public IList<CariHesaplar> MyCariList
        {
            get
            {
                if (_myCariList == null)
                {
                    _myCariList = new ObservableCollection<CariHesaplar>();
                }
                return _myCariList;
            }
            set
            {
                // Replacing the list raises a change for MyCariList itself. This is how each new
                // search result reaches the view.
                _myCariList = value;
                RaisePropertyChanged(() => MyCariList);
            }
        }
        /// <summary>
        /// The getter creates a default instance on first read, so parameter checks do not meet
        /// null before the file has been loaded.
        /// </summary>
        public MobilParams Myparams
        {
            get
            {
                if (_myparams == null)
                {
                    _myparams = new MobilParams();
                }
                return _myparams;
            }
            set
            {
                // Assignment swaps the whole parameter object. Anything that kept a reference to
                // the previous object or to its KullaniciParams still sees the old values.
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }
        /// <summary>
        /// Changing the filter raises a notification but does not search. A search runs only when
        /// CariSearchCommand executes.
        /// </summary>
        public string AramaFiltre
        {
            get
            {
                return _aramaFiltre;
            }
            set
            {
                _aramaFiltre = value;
                RaisePropertyChanged(() => AramaFiltre);
            }
        }
        /// <summary>
        /// Set by InitializeAsync when the caller is an AlinanSiparisPageViewModel. The tap writes
        /// the order header, the account and the currency choices into it.
        /// </summary>
        public AlinanSiparisPageViewModel SipModel
        {
            get
            {
                return _sipModel;
            }
            set
            {
                _sipModel = value;
                RaisePropertyChanged(() => SipModel);
            }
        }
        /// <summary>
        /// Set for the TahsilatMakbuzu mode. Its receipt header is the MyEvrakOzet object.
        /// </summary>
        public TahsilatTediyePageViewModel TahTedModel
        {
            get
            {
                return _tahTedModel;
            }
            set
            {
                _tahTedModel = value;
                RaisePropertyChanged(() => TahTedModel);
            }
        }
        /// <summary>
        /// The getter creates default texts on first read, so the page has labels even when no
        /// language setting is stored.
        /// </summary>
        public CariListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new CariListPopupPageLanguage();
                }
                return langView;
            }
            set
            {
                // LoadLanguage assigns through this setter, so texts replaced after construction
                // also notify bound labels.
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }
        /// <summary>
        /// Set for the TepsiHareket mode. A tap changes only the code and title on its MyTepsiHar.
        /// </summary>
        public TepsiTakipPopupPageViewModel TepsiHarModel
        {
            get
            {
                return _tepsiHarModel;
            }
            set
            {
                _tepsiHarModel = value;
                RaisePropertyChanged(() => TepsiHarModel);
            }
        }
        /// <summary>
        /// Its IsSevkDetayFirmaKodu flag switches a tap between the carrier and the customer. The
        /// flag is read when the row is tapped, not when the popup opens, so the caller can set it
        /// just before navigating here.
        /// </summary>
        public SevkiyatPageViewModel IrsModel
        {
            get
            {
                return _irsModel;
            }
            set
            {
                _irsModel = value;
                RaisePropertyChanged(() => IrsModel);
            }
        }
        /// <summary>
        /// Set for the AlisIrsaliye mode. The tap writes the header, account and currencies into
        /// it.
        /// </summary>
        public MalKabulPageViewModel AlisIrsModel
        {
            get
            {
                return _alisIrsModel;
            }
            set
            {
                _alisIrsModel = value;
                RaisePropertyChanged(() => AlisIrsModel);
            }
        }
        /// <summary>
        /// Set for the AlisFaturasi mode. The tap writes the header, account and currencies into
        /// it.
        /// </summary>
        public AlisFaturaPageViewModel AlisFtrModel
        {
            get
            {
                return _alisFtrModel;
            }
            set
            {
                _alisFtrModel = value;
                RaisePropertyChanged(() => AlisFtrModel);
            }
        }
        /// <summary>
        /// Set for the KombineTeklif mode. The tap writes the quote header, account and currencies
        /// into it.
        /// </summary>
        public KombineTeklifPageViewModel TeklifModel
        {
            get
            {
                return _teklifModel;
            }
            set
            {
                _teklifModel = value;
                RaisePropertyChanged(() => TeklifModel);
            }
        }
        /// <summary>
        /// Its MyAdres must hold an address when an account is tapped, because the lookup reads
        /// MyAdres.AdresNo before it replaces MyAdres.
        /// </summary>
        public CariKartPageViewModel CariKartModel
        {
            get
            {
                return _cariKartModel;
            }
            set
            {
                _cariKartModel = value;
                RaisePropertyChanged(() => CariKartModel);
            }
        }
        /// <summary>
        /// İptal butonu
        /// </summary>
        public ICommand BtnPageCloseCommand
        {
            get
            {
                // Each read builds a new command, so no state is kept between invocations.
                return new Command(async () =>
                {
                    // Closes the popup without writing to the caller, so the caller keeps whatever
                    // account it had before.
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }
        /// <summary>
        /// Arama butonu
        /// </summary>
        public ICommand CariSearchCommand
        {
            // Because a new Command wraps an async lambda, Execute runs it as an async void
            // delegate. Execute returns at the first await, so InitializeAsync finishes before the
            // list is filled, and exceptions from the query are not returned to the caller of
            // Execute.
            get
            {
                // The search runs against the local account store and replaces MyCariList with the
                // result. The previous list is not merged in.
                return new Command(async () =>
                {
                    // Stays true for the whole query and is reset only after the selected branch
                    // has assigned MyCariList.
                    IsBusy = true;
                    // Setting IsBusy and then yielding for a short delay gives the bound busy
                    // indicator a chance to appear before the account query starts.
                    await Task.Delay(100);
                    // Only the two sales document modes have their own branches. Every other mode
                    // shares the default search.
                    switch (Sayfa)
                    {
                        case KayitSecimSayfalarEnum.SatisFaturasi:
                            {
                                // Only retail sales invoices are limited to retail accounts, and
                                // only when the user parameter asks for it. A document whose
                                // SthEvrakTipi is any value other than 3 lists every account.
                                if (Myparams.KullaniciParams.EvrakPerakendeysePerakendeCariListelensin && FtrModel.MySthOzet.SthEvrakTipi == 3)
                                {
                                    IList<CariHesaplar> list;
                                    // An empty or null filter loads every matching account.
                                    // Otherwise the long name is matched case-insensitively by
                                    // upper-casing both sides, so "abc" finds "XABCY".
                                    if (string.IsNullOrEmpty(AramaFiltre))
                                    {
                                        list = await cariservice.GetItemsAsync(i => i.CariPerakende == true);
                                    }
                                    else
                                    {
                                        list = await cariservice.GetItemsAsync(i => i.CariPerakende == true && i.CariHesapUzunIsim.ToUpper().Contains(AramaFiltre.ToUpper()));
                                    }
                                    // The result replaces the list as a whole. An empty result
                                    // shows an empty list instead of keeping the previous rows.
                                    MyCariList = list;
                                }
                                else
                                {
                                    // Reached when the retail parameter is off or the invoice type
                                    // is not 3. The search then covers the full account store.
                                    IList<CariHesaplar> list;
                                    if (string.IsNullOrEmpty(AramaFiltre))
                                    {
                                        // With no predicate, the store returns all accounts.
                                        list = await cariservice.GetItemsAsync();
                                    }
                                    else
                                    {
                                        // Uses the same upper-cased name match as the retail
                                        // branch, without the CariPerakende condition.
                                        list = await cariservice.GetItemsAsync(i => i.CariHesapUzunIsim.ToUpper().Contains(AramaFiltre.ToUpper()));
                                    }
                                    MyCariList = list;
                                }
                                break;
                            }
                        // IrsModel must already be set here, because its document header is read
                        // in the condition below.
                        case KayitSecimSayfalarEnum.SatisIrsaliye:
                            {
                                // This follows the same retail rule as the sales invoice branch,
                                // but reads the document type from the dispatch screen.
                                if (Myparams.KullaniciParams.EvrakPerakendeysePerakendeCariListelensin && IrsModel.MySthOzet.SthEvrakTipi == 3)
                                {
                                    IList<CariHesaplar> list;
                                    if (string.IsNullOrEmpty(AramaFiltre))
                                    {
                                        list = await cariservice.GetItemsAsync(i => i.CariPerakende == true);
                                    }
                                    else
                                    {
                                        list = await cariservice.GetItemsAsync(i => i.CariPerakende == true && i.CariHesapUzunIsim.ToUpper().Contains(AramaFiltre.ToUpper()));
                                    }
                                    // Retail-only result for the dispatch document. It replaces
                                    // the list just as in the invoice branch.
                                    MyCariList = list;
                                }
                                else
                                {
                                    // Non-retail dispatch search. It is identical to the
                                    // non-retail invoice search.
                                    IList<CariHesaplar> list;
                                    if (string.IsNullOrEmpty(AramaFiltre))
                                    {
                                        list = await cariservice.GetItemsAsync();
                                    }
                                    else
                                    {
                                        list = await cariservice.GetItemsAsync(i => i.CariHesapUzunIsim.ToUpper().Contains(AramaFiltre.ToUpper()));
                                    }
                                    MyCariList = list;
                                }
                                break;
                            }
                        // Pages other than sales invoice and sales dispatch never restrict to
                        // retail accounts.
                        default:
                            {
                                IList<CariHesaplar> list;
                                if (string.IsNullOrEmpty(AramaFiltre))
                                {
                                    list = await cariservice.GetItemsAsync();
                                }
                                else
                                {
                                    list = await cariservice.GetItemsAsync(i => i.CariHesapUzunIsim.ToUpper().Contains(AramaFiltre.ToUpper()));
                                }
                                // The last assignment of the list for the shared modes. The busy
                                // flag is cleared after the switch.
                                MyCariList = list;
                                break;
                            }
                    }
                    // Cleared after whichever branch ran, so the indicator covers both the query
                    // and the list replacement.
                    IsBusy = false;
                });
            }
        }
        /// <summary>
        /// Üzerine tıklanılan nesneyi harici alana atar.
        /// </summary>
        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                // Command<object> receives the event argument that the list view passes along with
                // the tap.
                return new Command<object>(async (o) =>
                {
                    // The tap argument is expected to be the list view's ItemTappedEventArgs, with
                    // the tapped row being a CariHesaplar.
                    ItemTappedEventArgs tap = o as ItemTappedEventArgs;
                    // The `as` cast proves CariHesaplar is a reference type. Modes that assign
                    // MyCariHesap therefore hand the caller this same row object, and later edits
                    // through the caller also change the row still shown in MyCariList.
                    CariHesaplar cari = tap.ItemData as CariHesaplar;
                    // Every case writes into the caller's viewmodel passed in at navigation, then
                    // closes the popup so the caller shows the new values.
                    switch (Sayfa)
                    {
                        // Order mode writes the order header in MySiparis and the account object,
                        // then rebuilds the currency choices from the account's three slots.
                        case KayitSecimSayfalarEnum.AlinanSiparis:
                            {
                                // The account code and the first title line identify the customer
                                // on the order header.
                                SipModel.MySiparis.SiparisCariKodu = cari.CariHesapKodu;
                                SipModel.MySiparis.SiparisCariUnvani = cari.CariHesapUnvan1;
                                // From here on, the caller shares this row object with MyCariList.
                                SipModel.MyCariHesap = cari;
                                SipModel.MyCariHesap.CariTemsilciKodu = cari.CariTemsilciKodu;
                                SipModel.MyCariHesap.CariTemsilciIsmi = cari.CariTemsilciIsmi;
                                // A fresh collection replaces the previous account's currencies
                                // instead of appending to them. Entries follow a fixed order:
                                // main, then 1, then 2. Slots with a blank name are skipped, so an
                                // account with only a main and a second currency yields two
                                // entries.
                                SipModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                                // IsNullOrWhiteSpace also skips names made only of spaces, so a
                                // slot whose name is "  " gets no entry.
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi))
                                {
                                    SipModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi, DovizIsmi = cari.CariDovizIsmi });
                                }
                                // Slot 1 is added after the main entry, so when both exist it sits
                                // at index 1.
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi1))
                                {
                                    SipModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi1, DovizIsmi = cari.CariDovizIsmi1 });
                                }
                                // Slot 2 comes last. Its index is 1 or 2, depending on whether
                                // slot 1 was added.
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi2))
                                {
                                    SipModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi2, DovizIsmi = cari.CariDovizIsmi2 });
                                }
                                // The document currency and symbol always come from the account's
                                // main currency slot, not from slot 1 or 2.
                                SipModel.MySiparis.SiparisDovizCinsi = cari.CariDovizCinsi.Value;
                                // The symbol is the main slot's name, even when that name is blank
                                // and was left out of the list.
                                SipModel.MySiparis.SiparisDovizSembolu = cari.CariDovizIsmi;
                                // The account's representative becomes the order's staff code and
                                // name.
                                SipModel.MySiparis.SiparisCariPersonelKodu = cari.CariTemsilciKodu;
                                SipModel.MySiparis.SiparisCariPersonelIsmi = cari.CariTemsilciIsmi;
                                // The payment plan number and name come straight from the account.
                                SipModel.MySiparis.SiparisOdemePlaniNo = cari.CariHesapOdemePlaniNo;
                                SipModel.MySiparis.SiparisOdemePlaniAdi = cari.CariHesapOdemePlaniAdi;
                                // Index 0 points at the main currency whenever CariDovizIsmi is
                                // non-blank, because that entry is always added first. This
                                // matches the currency code and symbol written to the order just
                                // above.
                                SipModel.CaridovizSelectedIndex = 0;
                                // The pop comes after every write, so the caller already holds the
                                // new account when it becomes visible again.
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        case KayitSecimSayfalarEnum.VerilenSiparis:
                            {
                                // Given order mode. The same header, account and currency writes
                                // are made on VerilenSipModel.
                                VerilenSipModel.MySiparis.SiparisCariKodu = cari.CariHesapKodu;
                                VerilenSipModel.MySiparis.SiparisCariUnvani = cari.CariHesapUnvan1;
                                VerilenSipModel.MyCariHesap = cari;
                                VerilenSipModel.MyCariHesap.CariTemsilciKodu = cari.CariTemsilciKodu;
                                VerilenSipModel.MyCariHesap.CariTemsilciIsmi = cari.CariTemsilciIsmi;
                                // The given order receives the same fields in the same order as
                                // the received order above.
                                VerilenSipModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi))
                                {
                                    VerilenSipModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi, DovizIsmi = cari.CariDovizIsmi });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi1))
                                {
                                    VerilenSipModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi1, DovizIsmi = cari.CariDovizIsmi1 });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi2))
                                {
                                    VerilenSipModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi2, DovizIsmi = cari.CariDovizIsmi2 });
                                }
                                // The same main-slot precondition applies here: CariDovizCinsi
                                // must have a value.
                                VerilenSipModel.MySiparis.SiparisDovizCinsi = cari.CariDovizCinsi.Value;
                                VerilenSipModel.MySiparis.SiparisDovizSembolu = cari.CariDovizIsmi;
                                VerilenSipModel.MySiparis.SiparisCariPersonelKodu = cari.CariTemsilciKodu;
                                VerilenSipModel.MySiparis.SiparisCariPersonelIsmi = cari.CariTemsilciIsmi;
                                VerilenSipModel.MySiparis.SiparisOdemePlaniNo = cari.CariHesapOdemePlaniNo;
                                VerilenSipModel.MySiparis.SiparisOdemePlaniAdi = cari.CariHesapOdemePlaniAdi;
                                // Index 0 selects the first entry added above, which is the main
                                // currency whenever its name is non-blank.
                                VerilenSipModel.CaridovizSelectedIndex = 0;
                                // Closes only after all writes to the given order are done.
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        case KayitSecimSayfalarEnum.KombineTeklif:
                            {
                                // The quote keeps its header in MyTeklifOzet rather than
                                // MySiparis, so the field names carry the Teklif prefix.
                                TeklifModel.MyTeklifOzet.TeklifCariKodu = cari.CariHesapKodu;
                                TeklifModel.MyTeklifOzet.TeklifCariUnvani = cari.CariHesapUnvan1;
                                TeklifModel.MyCariHesap = cari;
                                TeklifModel.MyCariHesap.CariTemsilciKodu = cari.CariTemsilciKodu;
                                TeklifModel.MyCariHesap.CariTemsilciIsmi = cari.CariTemsilciIsmi;
                                // The quote header receives the same account, currency,
                                // representative and payment plan fields as the orders.
                                TeklifModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi))
                                {
                                    TeklifModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi, DovizIsmi = cari.CariDovizIsmi });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi1))
                                {
                                    TeklifModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi1, DovizIsmi = cari.CariDovizIsmi1 });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi2))
                                {
                                    TeklifModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi2, DovizIsmi = cari.CariDovizIsmi2 });
                                }
                                // The quote's currency code and symbol also come only from the
                                // main slot, and .Value requires that code to be set.
                                TeklifModel.MyTeklifOzet.TeklifDovizCinsi = cari.CariDovizCinsi.Value;
                                TeklifModel.MyTeklifOzet.TeklifDovizSembolu = cari.CariDovizIsmi;
                                TeklifModel.MyTeklifOzet.TeklifCariPersonelKodu = cari.CariTemsilciKodu;
                                TeklifModel.MyTeklifOzet.TeklifCariPersonelIsmi = cari.CariTemsilciIsmi;
                                // The payment plan number and name are copied as they are for the
                                // orders.
                                TeklifModel.MyTeklifOzet.TeklifOdemePlaniNo = cari.CariHesapOdemePlaniNo;
                                TeklifModel.MyTeklifOzet.TeklifOdemePlaniAdi = cari.CariHesapOdemePlaniAdi;
                                // Index 0 selects the first currency entry, in line with the
                                // header just written.
                                TeklifModel.CaridovizSelectedIndex = 0;
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        case KayitSecimSayfalarEnum.AlisFaturasi:
                            {
                                // Purchase and sales documents also copy the second title line and
                                // write the representative to the document header, not onto the
                                // account object.
                                AlisFtrModel.MySthOzet.SthCariKodu = cari.CariHesapKodu;
                                AlisFtrModel.MySthOzet.SthCariUnvani = cari.CariHesapUnvan1;
                                AlisFtrModel.MySthOzet.SthCariUnvan2 = cari.CariHesapUnvan2;
                                AlisFtrModel.MyCariHesap = cari;
                                AlisFtrModel.MySthOzet.SthCariPersonelKodu = cari.CariTemsilciKodu;
                                AlisFtrModel.MySthOzet.SthCariPersonelIsmi = cari.CariTemsilciIsmi;
                                // The currency choices are rebuilt in the same main, 1, 2 order as
                                // for the orders, and blank names are skipped.
                                AlisFtrModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi))
                                {
                                    AlisFtrModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi, DovizIsmi = cari.CariDovizIsmi });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi1))
                                {
                                    AlisFtrModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi1, DovizIsmi = cari.CariDovizIsmi1 });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi2))
                                {
                                    AlisFtrModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi2, DovizIsmi = cari.CariDovizIsmi2 });
                                }
                                // .Value requires a main currency code here too.
                                AlisFtrModel.MySthOzet.SthDovizCinsi = cari.CariDovizCinsi.Value;
                                AlisFtrModel.MySthOzet.SthDovizSembolu = cari.CariDovizIsmi;
                                // For the stock documents, the plan number goes to SthOdemePlani,
                                // a header field shared by every document mode that writes to
                                // MySthOzet.
                                AlisFtrModel.MySthOzet.SthOdemePlani = cari.CariHesapOdemePlaniNo;
                                AlisFtrModel.MySthOzet.SthOdemePlaniAdi = cari.CariHesapOdemePlaniAdi;
                                // Selects the first currency entry, matching SthDovizCinsi when
                                // the main name is non-blank.
                                AlisFtrModel.CaridovizSelectedIndex = 0;
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        // Sales invoice mode makes the same header writes as the purchase invoice,
                        // but on FtrModel.
                        case KayitSecimSayfalarEnum.SatisFaturasi:
                            {
                                FtrModel.MySthOzet.SthCariKodu = cari.CariHesapKodu;
                                FtrModel.MySthOzet.SthCariUnvani = cari.CariHesapUnvan1;
                                FtrModel.MySthOzet.SthCariUnvan2 = cari.CariHesapUnvan2;
                                FtrModel.MyCariHesap = cari;
                                FtrModel.MySthOzet.SthCariPersonelKodu = cari.CariTemsilciKodu;
                                FtrModel.MySthOzet.SthCariPersonelIsmi = cari.CariTemsilciIsmi;
                                FtrModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi))
                                {
                                    FtrModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi, DovizIsmi = cari.CariDovizIsmi });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi1))
                                {
                                    FtrModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi1, DovizIsmi = cari.CariDovizIsmi1 });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi2))
                                {
                                    FtrModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi2, DovizIsmi = cari.CariDovizIsmi2 });
                                }
                                // The main slot supplies the invoice currency, and CariDovizCinsi
                                // must have a value.
                                FtrModel.MySthOzet.SthDovizCinsi = cari.CariDovizCinsi.Value;
                                FtrModel.MySthOzet.SthDovizSembolu = cari.CariDovizIsmi;
                                FtrModel.MySthOzet.SthOdemePlani = cari.CariHesapOdemePlaniNo;
                                FtrModel.MySthOzet.SthOdemePlaniAdi = cari.CariHesapOdemePlaniAdi;
                                // Resets the selection to the first currency entry of the new
                                // list.
                                FtrModel.CaridovizSelectedIndex = 0;
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        case KayitSecimSayfalarEnum.SatisIrsaliye:
                            {
                                // The dispatch screen reuses this popup to pick the carrier firm.
                                // When its flag is set, only the carrier code and title are
                                // written. The flag is then cleared so the next pick goes to the
                                // document's customer, and the break skips every document field
                                // below.
                                if (IrsModel.IsSevkDetayFirmaKodu)
                                {
                                    // Only the carrier code and first title line are written. The
                                    // document's customer and currencies stay as they were.
                                    IrsModel.MySevkDetay.SevkTasiyiciFirmaKodu = cari.CariHesapKodu;
                                    IrsModel.MySevkDetay.SevkTasiyiciFirmaUnvan = cari.CariHesapUnvan1;
                                    // The flag is cleared before the pop, so the caller sees it
                                    // reset when the popup closes.
                                    IrsModel.IsSevkDetayFirmaKodu = false;
                                    await NavigationService.NavigatePopPupPopAsync();
                                    break;
                                }
                                // Customer pick for the dispatch document. It makes the same
                                // writes as the sales invoice.
                                IrsModel.MySthOzet.SthCariKodu = cari.CariHesapKodu;
                                IrsModel.MySthOzet.SthCariUnvani = cari.CariHesapUnvan1;
                                IrsModel.MySthOzet.SthCariUnvan2 = cari.CariHesapUnvan2;
                                IrsModel.MyCariHesap = cari;
                                IrsModel.MySthOzet.SthCariPersonelKodu = cari.CariTemsilciKodu;
                                IrsModel.MySthOzet.SthCariPersonelIsmi = cari.CariTemsilciIsmi;
                                IrsModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi))
                                {
                                    IrsModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi, DovizIsmi = cari.CariDovizIsmi });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi1))
                                {
                                    IrsModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi1, DovizIsmi = cari.CariDovizIsmi1 });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi2))
                                {
                                    IrsModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi2, DovizIsmi = cari.CariDovizIsmi2 });
                                }
                                // The main currency code must be present, as in the other document
                                // modes.
                                IrsModel.MySthOzet.SthDovizCinsi = cari.CariDovizCinsi.Value;
                                IrsModel.MySthOzet.SthDovizSembolu = cari.CariDovizIsmi;
                                IrsModel.MySthOzet.SthOdemePlani = cari.CariHesapOdemePlaniNo;
                                IrsModel.MySthOzet.SthOdemePlaniAdi = cari.CariHesapOdemePlaniAdi;
                                // Selects the first currency entry for the dispatch document.
                                IrsModel.CaridovizSelectedIndex = 0;
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        // Purchase dispatch mode makes the same header writes as the other stock
                        // document modes, on AlisIrsModel.
                        case KayitSecimSayfalarEnum.AlisIrsaliye:
                            {
                                AlisIrsModel.MySthOzet.SthCariKodu = cari.CariHesapKodu;
                                AlisIrsModel.MySthOzet.SthCariUnvani = cari.CariHesapUnvan1;
                                AlisIrsModel.MySthOzet.SthCariUnvan2 = cari.CariHesapUnvan2;
                                AlisIrsModel.MyCariHesap = cari;
                                AlisIrsModel.MySthOzet.SthCariPersonelKodu = cari.CariTemsilciKodu;
                                AlisIrsModel.MySthOzet.SthCariPersonelIsmi = cari.CariTemsilciIsmi;
                                AlisIrsModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi))
                                {
                                    AlisIrsModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi, DovizIsmi = cari.CariDovizIsmi });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi1))
                                {
                                    AlisIrsModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi1, DovizIsmi = cari.CariDovizIsmi1 });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi2))
                                {
                                    AlisIrsModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi2, DovizIsmi = cari.CariDovizIsmi2 });
                                }
                                // The main currency code must be present for .Value to succeed.
                                AlisIrsModel.MySthOzet.SthDovizCinsi = cari.CariDovizCinsi.Value;
                                AlisIrsModel.MySthOzet.SthDovizSembolu = cari.CariDovizIsmi;
                                AlisIrsModel.MySthOzet.SthOdemePlani = cari.CariHesapOdemePlaniNo;
                                AlisIrsModel.MySthOzet.SthOdemePlaniAdi = cari.CariHesapOdemePlaniAdi;
                                AlisIrsModel.CaridovizSelectedIndex = 0;
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        // A receipt takes no payment plan. Only the code, name, currencies and
                        // representative reach the receipt header.
                        case KayitSecimSayfalarEnum.TahsilatMakbuzu:
                            {
                                // The receipt header stores the code and name as CariHarKodu and
                                // CariHarIsmi.
                                TahTedModel.MyEvrakOzet.CariHarKodu = cari.CariHesapKodu;
                                TahTedModel.MyEvrakOzet.CariHarIsmi = cari.CariHesapUnvan1;
                                TahTedModel.MyCariHesap = cari;
                                TahTedModel.MyCariHesap.CariTemsilciKodu = cari.CariTemsilciKodu;
                                TahTedModel.MyCariHesap.CariTemsilciIsmi = cari.CariTemsilciIsmi;
                                TahTedModel.MyCariDovizList = new ObservableCollection<Dovizler>();
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi))
                                {
                                    TahTedModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi, DovizIsmi = cari.CariDovizIsmi });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi1))
                                {
                                    TahTedModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi1, DovizIsmi = cari.CariDovizIsmi1 });
                                }
                                if (!string.IsNullOrWhiteSpace(cari.CariDovizIsmi2))
                                {
                                    TahTedModel.MyCariDovizList.Add(new Dovizler() { DovizNo = cari.CariDovizCinsi2, DovizIsmi = cari.CariDovizIsmi2 });
                                }
                                // The currency code and name again come from the main slot, and
                                // CariDovizCinsi must have a value.
                                TahTedModel.MyEvrakOzet.CariHarDovizCinsi = cari.CariDovizCinsi.Value;
                                TahTedModel.MyEvrakOzet.CariHarDovizIsmi = cari.CariDovizIsmi;
                                // Index 0 selects the main currency entry when its name is
                                // non-blank.
                                TahTedModel.CaridovizSelectedIndex = 0;
                                // The representative is also copied onto the receipt header
                                // itself, as CariHarTemsilciKodu and CariHarTemsilciIsmi.
                                TahTedModel.MyEvrakOzet.CariHarTemsilciKodu = cari.CariTemsilciKodu;
                                TahTedModel.MyEvrakOzet.CariHarTemsilciIsmi = cari.CariTemsilciIsmi;
                                // The pop follows the header writes, so the receipt page shows the
                                // chosen account when it returns.
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        // Tray tracking needs only the account code and first title line. No
                        // currencies or representative are copied, and MyCariHesap is left
                        // untouched.
                        case KayitSecimSayfalarEnum.TepsiHareket:
                            {
                                // Only the tray record's account code and title change. Its other
                                // fields stay as the caller set them.
                                TepsiHarModel.MyTepsiHar.TepsiHarCariKodu = cari.CariHesapKodu;
                                TepsiHarModel.MyTepsiHar.TepsiHarCariUnvan = cari.CariHesapUnvan1;
                                // Closes immediately after the two writes.
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        // Account card mode replaces the card's account and then its address.
                        case KayitSecimSayfalarEnum.CariKart:
                            {
                                // The card now holds the tapped row object itself.
                                CariKartModel.MyCariHesap = cari;
                                // The address lookup keeps the address number currently shown on
                                // the account card and fetches that same number for the newly
                                // chosen account. The lookup's result replaces MyAdres.
                                CariKartModel.MyAdres = await cariadresservice.GetItemAsync(i => i.AdresCariKodu == cari.CariHesapKodu && i.AdresNo == CariKartModel.MyAdres.AdresNo);
                                // The pop waits for the address lookup, so the card has both the
                                // new account and the new address before it reappears.
                                await NavigationService.NavigatePopPupPopAsync();
                                break;
                            }
                        // If the page type was never set by InitializeAsync, a tap does nothing
                        // and the popup stays open.
                        default:
                            break;
                    }
                });
            }
        }
        /// <summary>
        /// Viewmodelin constructorı. Serviceslerin atılmasını sağlar.
        /// </summary>
        /// <param name="_cariservice"></param>
        /// <param name="_settingsService"></param>
        /// <param name="_localFileService"></param>
        public CariListPopupPageViewModel(IDataStoreAsync<CariHesaplar> _cariservice, IPlgSettingsService _settingsService, ILocalStorageService _localFileService, IDataStoreAsync<CariHesapAdresleri> _cariadresservice)
        {
            // The services are stored before LoadLanguage runs, because LoadLanguage reads from
            // the settings service.
            cariservice = _cariservice;
            // Kept for the address lookup in CariKart mode.
            cariadresservice = _cariadresservice;
            settingsService = _settingsService;
            localFileService = _localFileService;
            // Runs synchronously, so LangView already holds the right texts when the constructor
            // returns.
            LoadLanguage();
            // The parameters are loaded on the main thread after the constructor returns. Until
            // that finishes, Myparams is the empty default instance created by its getter.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // A missing selectedDB key yields null. Concatenating null adds nothing, so the
                // file name is then just the prefix.
                string serverDbName = settingsService.GetValueOrDefault("selectedDB", null);
                // The parameter file name is a fixed prefix plus the currently selected database
                // name, so each database keeps its own parameters. GetLoadParams reads the same
                // file.
                string json = await localFileService.ReadFileAsString("MikroDB_V16_" + serverDbName, "param");
                // An empty or missing file keeps the default MobilParams that the getter created,
                // and the balance check below then reads that default.
                if (!string.IsNullOrEmpty(json))
                {
                    // Assigning through the property raises a change notification for Myparams.
                    Myparams = JsonConvert.DeserializeObject<MobilParams>(json);
                }
                // Users without balance permission see no balance column, whatever currencies are
                // active.
                if (Myparams.KullaniciParams.CariBakiyeGorebilir)
                {
                    // Each flag follows its own currency switch. For example, with
                    // CariAnaDovizAktif true and the other two false, only IsCariAnaBakiye becomes
                    // true.
                    IsCariAnaBakiye = Myparams.KullaniciParams.CariAnaDovizAktif;
                    IsCariAlternatifBakiye = Myparams.KullaniciParams.CariAlternatifDovizAktif;
                    IsCariOrjinalBakiye = Myparams.KullaniciParams.CariOrjinalDovizAktif;
                }
                else
                {
                    // All three flags are forced off, even for currencies whose switch is on.
                    IsCariAnaBakiye = false;
                    IsCariAlternatifBakiye = false;
                    IsCariOrjinalBakiye = false;
                }
            });
        }
        /// <summary>
        /// Replaces LangView with the texts stored for this page. It is called once, from the
        /// constructor.
        /// </summary>
        private void LoadLanguage()
        {
            // The key's presence is checked through CrossSettings directly, while its value is
            // read through settingsService.
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                // The language setting holds a JSON list for all pages, and only the row for this
                // page is used. A missing row falls back to the default texts. If the key is
                // absent, LangView keeps its lazily created default.
                MobilLanguage row = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language")).FirstOrDefault(i => i.MobilLangPage == "CariListPopupPageLanguage");
                // FirstOrDefault takes the first row named for this page, so later rows with the
                // same name are ignored.
                if (row != null)
                {
                    // MobilLangDetail holds this page's texts as a JSON object of their own.
                    LangView = JsonConvert.DeserializeObject<CariListPopupPageLanguage>(row.MobilLangDetail);
                }
                else
                {
                    // A fresh default instance replaces any texts LangView held before.
                    LangView = new CariListPopupPageLanguage();
                }
            }
        }
        /// <summary>
        /// Reloads parameters from the same per-database file. An empty or missing file leaves the
        /// current Myparams unchanged.
        /// </summary>
        public async Task GetLoadParams()
        {
            // Uses the same file-name rule as the constructor: the fixed prefix followed by the
            // selected database name.
            string serverDbName = settingsService.GetValueOrDefault("selectedDB", null);
            string json = await localFileService.ReadFileAsString("MikroDB_V16_" + serverDbName, "param");
            if (!string.IsNullOrEmpty(json))
            {
                // Unlike the constructor's load, this does not recompute the three balance flags,
                // so they keep the values from the first load.
                Myparams = JsonConvert.DeserializeObject<MobilParams>(json);
            }
        }
        /// <summary>
        /// The runtime type of navigationData decides both the target page and which viewmodel
        /// receives the chosen account. Each match runs an initial search with the current filter.
        /// An unrecognised or null argument sets no page and runs no search.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            // Branches are tried in order and the first type match wins, so each call sets only
            // one Sayfa and one caller reference.
            if (navigationData != null && navigationData is AlinanSiparisPageViewModel)
            {
                // Sayfa and the caller are set before the search, because the search switches on
                // Sayfa.
                Sayfa = KayitSecimSayfalarEnum.AlinanSiparis;
                SipModel = (AlinanSiparisPageViewModel)navigationData;
                // Execute starts the search but does not wait for it to finish.
                CariSearchCommand.Execute(null);
            }
            else if (navigationData != null && navigationData is VerilenSiparisPageViewModel)
            {
                // The given order mode writes to VerilenSipModel on tap.
                Sayfa = KayitSecimSayfalarEnum.VerilenSiparis;
                VerilenSipModel = (VerilenSiparisPageViewModel)navigationData;
                CariSearchCommand.Execute(null);
            }

            else if (navigationData != null && navigationData is KombineTeklifPageViewModel)
            {
                // The quote mode writes to MyTeklifOzet on tap.
                Sayfa = KayitSecimSayfalarEnum.KombineTeklif;
                TeklifModel = (KombineTeklifPageViewModel)navigationData;
                CariSearchCommand.Execute(null);
            }
            else if (navigationData != null && navigationData is TahsilatTediyePageViewModel)
            {
                // The receipt mode, which takes no payment plan.
                Sayfa = KayitSecimSayfalarEnum.TahsilatMakbuzu;
                TahTedModel = (TahsilatTediyePageViewModel)navigationData;
                // The argument is ignored because the search command takes no parameter, so
                // passing this or null behaves the same.
                CariSearchCommand.Execute(this);
            }
            else if (navigationData != null && navigationData is TepsiTakipPopupPageViewModel)
            {
                // The tray tracking mode copies only the code and title.
                Sayfa = KayitSecimSayfalarEnum.TepsiHareket;
                TepsiHarModel = (TepsiTakipPopupPageViewModel)navigationData;
                CariSearchCommand.Execute(this);
            }
            else if (navigationData != null && navigationData is SevkiyatPageViewModel)
            {
                // IrsModel is set before the search, which reads its document type in this mode.
                Sayfa = KayitSecimSayfalarEnum.SatisIrsaliye;
                IrsModel = (SevkiyatPageViewModel)navigationData;
                CariSearchCommand.Execute(this);
            }
            else if (navigationData != null && navigationData is FaturaPageViewModel)
            {
                // FtrModel is set before the search, which reads its document type in this mode.
                Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;
                FtrModel = (FaturaPageViewModel)navigationData;
                CariSearchCommand.Execute(this);
            }
            else if (navigationData != null && navigationData is MalKabulPageViewModel)
            {
                // Purchase dispatch uses the default search, without the retail rule.
                Sayfa = KayitSecimSayfalarEnum.AlisIrsaliye;
                AlisIrsModel = (MalKabulPageViewModel)navigationData;
                CariSearchCommand.Execute(this);
            }
            else if (navigationData != null && navigationData is AlisFaturaPageViewModel)
            {
                // Purchase invoice also uses the default search.
                Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;
                AlisFtrModel = (AlisFaturaPageViewModel)navigationData;
                CariSearchCommand.Execute(this);
            }
            else if (navigationData != null && navigationData is CariKartPageViewModel)
            {
                // The account card mode also runs the default search. A tap then replaces the
                // card's account and address.
                Sayfa = KayitSecimSayfalarEnum.CariKart;
                CariKartModel = (CariKartPageViewModel)navigationData;
                CariSearchCommand.Execute(this);
            }
            // The base call's task is returned whether or not any branch matched.
            return base.InitializeAsync(navigationData);
        }
    }
}
