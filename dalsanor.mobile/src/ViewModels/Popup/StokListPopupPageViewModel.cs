/*
 * Shows a searchable, paged stock list for a calling screen and routes the tapped item onward.
 * InitializeAsync finds the caller from the navigation data's type, keeps it in the matching
 * property, sets Sayfa and copies the caller's search text and type. The search, paging and tap
 * commands then switch on Sayfa. Searches wait for the stored parameters read in the constructor,
 * then use either the plain stock store or the customer-price store. Paging shares skip, take and
 * an end-of-list flag that each search resets. A tap puts the item in SingleStok and opens the
 * next popup, or writes into the caller.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Enums;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Rapor;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Data.Extensions;
using Syncfusion.ListView.XForms;
using ItemTappedEventArgs = Syncfusion.ListView.XForms.ItemTappedEventArgs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// Stock-item picker popup. Each instance serves one calling screen, recorded in Sayfa, and
    /// keeps a reference to that screen's view model. The chosen item goes back through that
    /// reference, and customer and warehouse terms are read from it.
    /// </summary>
    public class StokListPopupPageViewModel : ViewModelBase
    {
        #region Değişkenler

        private Stoklar _singleStok;
        private string _aramaFiltre;
        private MobilParams _myparams;
        /// <summary>
        /// Caller references, one field per kind of calling screen. InitializeAsync assigns the
        /// field whose type matches the navigation data, so for one instance the others stay null.
        /// Code reaches a caller only inside the switch case for its Sayfa value. It reads that
        /// caller's customer, selected warehouse or document state at the moment a command runs,
        /// not when the popup opened, so changes made on the calling screen in between are seen.
        /// </summary>
        private AlinanSiparisPageViewModel _myAlinanSipModel;
        private VerilenSiparisPageViewModel _myVerilenSipModel;
        private KombineUretimPageViewModel _myKombineUretimModel;
        private SevkiyatPageViewModel _irsModel;
        /// <summary>
        /// Text holders for the page and for this view model's messages. LoadLanguage fills them
        /// from stored settings; otherwise the property getters create default objects on first
        /// read.
        /// </summary>
        private StokListPopupPageLanguage langView;
        private StokListPopupPageViewModelLanguage langModel;
        private FaturaPageViewModel _ftrModel;
        private MalKabulPageViewModel _alisIrsModel;
        private AlisFaturaPageViewModel _alisFtrModel;
        private DepolarArasiSevkPageViewModel _depoSevkModel;
        private KombineTeklifPageViewModel _teklifModel;
        private StokEtiketBasimPageViewModel _stoketiketmodel;
        private RprDepoMiktarPivotPageViewModel _rprDepMikModel;

        /// <summary>
        /// Chooses which pair of name and code fields the filter is matched against. Together with
        /// an empty filter, it also decides whether the list loads in pages or all at once.
        /// </summary>
        private StokAramaTipi _aramaTipi;
        /// <summary>
        /// Backing list for MyStokList. Each search and each loaded page replaces the whole
        /// collection rather than changing it in place.
        /// </summary>
        private IList<Stoklar> myStokList;
        /// <summary>
        /// Holds the kind of calling screen set by InitializeAsync; until then it carries the
        /// enum's default value.
        /// </summary>
        private KayitSecimSayfalarEnum _sayfa;
        /// <summary>
        /// Backing field for SingleSelectPartiLot, whose getter replaces null with a new PartiLot.
        /// </summary>
        private PartiLot _singleSelectPartiLot;

        /// <summary>
        /// skip is the offset of the next page and take its size. Both serve only the code/name
        /// search with an empty filter.
        /// </summary>
        private int skip = 0;
        private int take = 50;
        /// <summary>
        /// Set once a page comes back empty; cleared by every new search.
        /// </summary>
        private bool stoklistedoldu;

        /// <summary>
        /// Completes once the stored parameters have been read in the constructor.
        /// </summary>
        private TaskCompletionSource<bool> paramsYuklendi = new TaskCompletionSource<bool>();

        private IDialogService dialogService;

        /// <summary>
        /// Plain stock store with no customer terms. Every search uses it while the discount matrix
        /// is off, and production, transfer, label and report screens use it for paging.
        /// </summary>
        private IDataStoreAsync<Stoklar> stkServices;

        /// <summary>
        /// Stock store whose queries also take a customer's discount code, payment plan number,
        /// sales price number and a warehouse number. The sales and purchase screens and the
        /// quotation screen use it for searches when the discount matrix is on, and for paging
        /// whatever the matrix setting.
        /// </summary>
        private IDataStoreStokCustomAsync<Stoklar> stkcustomservices;

        /// <summary>
        /// Barcode definitions. Barcode searches look them up by exact barcode text, and the label
        /// screen looks them up by stock code when it builds a row.
        /// </summary>
        private IDataStoreAsync<StokBarkodTanimlari> barkodservices;
        /// <summary>
        /// Settings store, read for the selected database name and the stored language list.
        /// </summary>
        private IPlgSettingsService settingsService;
        /// <summary>
        /// Local file storage holding the saved parameter text that the constructor reads.
        /// </summary>
        private ILocalStorageService localFileService;

        #endregion Değişkenler

        #region Propertyler

        /// <summary>
        /// Read by the search, paging and tap commands to decide which caller to use. Its setter
        /// raises no change notification, so bindings are not told when InitializeAsync sets it.
        /// </summary>
        public KayitSecimSayfalarEnum Sayfa
        {
            get { return _sayfa; }
            set
            {
                _sayfa = value;
            }
        }

        /// <summary>
        /// Never null: an empty collection is made on first read, so Count can be checked before
        /// any search has run.
        /// </summary>
        public IList<Stoklar> MyStokList
        {
            get
            {
                if (myStokList == null)
                {
                    myStokList = new ObservableCollection<Stoklar>();
                }
                return myStokList;
            }
            // Replacing the collection raises one notification for the whole property. Rows are
            // never added to an existing collection in this view model; each change assigns a new
            // one here.
            set
            {
                myStokList = value;
                RaisePropertyChanged(() => MyStokList);
            }
        }

        public StokAramaTipi AramaTipi
        {
            get { return _aramaTipi; }
            set
            {
                _aramaTipi = value;
                RaisePropertyChanged(() => AramaTipi);
            }
        }

        /// <summary>
        /// Never null. Popups opened from here read the chosen item through this property.
        /// </summary>
        public Stoklar SingleStok
        {
            get
            {
                if (_singleStok == null)
                {
                    _singleStok = new Stoklar();
                }
                return _singleStok;
            }
            // Null may be assigned. The getter then hands back a new empty Stoklar on the next
            // read, so readers never see null.
            set
            {
                _singleStok = value;
                RaisePropertyChanged(() => SingleStok);
            }
        }

        /// <summary>
        /// Search text bound to the page and filled from the caller by InitializeAsync. Both search
        /// methods treat null, empty and whitespace-only text alike as no filter.
        /// </summary>
        public string AramaFiltre
        {
            get { return _aramaFiltre; }
            set
            {
                _aramaFiltre = value;
                RaisePropertyChanged(() => AramaFiltre);
            }
        }

        /// <summary>
        /// Holds a default MobilParams until the stored parameters have been read in the
        /// constructor.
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
            // Replaced by the deserialized stored parameters once the constructor's main-thread
            // work runs. Reads of KullaniciParams before that see the defaults of a fresh
            // MobilParams.
            set
            {
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }

        /// <summary>
        /// A PartiLot that is never null when read; this view model itself only creates it on
        /// demand.
        /// </summary>
        public PartiLot SingleSelectPartiLot
        {
            get
            {
                if (_singleSelectPartiLot == null)
                {
                    _singleSelectPartiLot = new PartiLot();
                }
                return _singleSelectPartiLot;
            }
            set
            {
                _singleSelectPartiLot = value;
                RaisePropertyChanged(() => SingleSelectPartiLot);
            }
        }

        /// <summary>
        /// Texts for the page's own labels. LoadLanguage replaces the whole object when stored
        /// language records exist.
        /// </summary>
        public StokListPopupPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new StokListPopupPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        /// <summary>
        /// Texts for this view model's messages, such as the no-barcode alert shown on the label
        /// screen.
        /// </summary>
        public StokListPopupPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new StokListPopupPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa SatisFaturasi. Its customer record, selected warehouse and search state
        /// are read whenever a search or a page load runs.
        /// </summary>
        public FaturaPageViewModel FtrModel
        {
            get { return _ftrModel; }
            set
            {
                _ftrModel = value;
                RaisePropertyChanged(() => FtrModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa AlinanSiparis. Its customer record and selected warehouse feed the
        /// customer-price searches and the paging.
        /// </summary>
        public AlinanSiparisPageViewModel MyAlinanSipModel
        {
            get
            {
                return _myAlinanSipModel;
            }
            set
            {
                _myAlinanSipModel = value;
                RaisePropertyChanged(() => MyAlinanSipModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa KombineUretim. Only its search text and type are read here; searches
        /// and paging for this screen ignore customer terms.
        /// </summary>
        public KombineUretimPageViewModel MyKombineUretimModel
        {
            get
            {
                return _myKombineUretimModel;
            }
            set
            {
                _myKombineUretimModel = value;
                RaisePropertyChanged(() => MyKombineUretimModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa SatisIrsaliye, read for customer terms, selected warehouse and search
        /// state.
        /// </summary>
        public SevkiyatPageViewModel IrsModel
        {
            get { return _irsModel; }
            set
            {
                _irsModel = value;
                RaisePropertyChanged(() => IrsModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa AlisIrsaliye. Its customer record supplies the same discount, payment
        /// plan and price fields that the sales screens pass.
        /// </summary>
        public MalKabulPageViewModel AlisIrsModel
        {
            get { return _alisIrsModel; }
            set
            {
                _alisIrsModel = value;
                RaisePropertyChanged(() => AlisIrsModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa AlisFaturasi, read the same way as AlisIrsModel.
        /// </summary>
        public AlisFaturaPageViewModel AlisFtrModel
        {
            get { return _alisFtrModel; }
            set
            {
                _alisFtrModel = value;
                RaisePropertyChanged(() => AlisFtrModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa DepolarArasiSevk. A tap on an item without batch or lot tracking writes
        /// a new movement row into its SingleDepoSevkHareket. Building that row reads the
        /// transfer's header, its source and target warehouses and its existing rows.
        /// </summary>
        public DepolarArasiSevkPageViewModel DepoSevkModel
        {
            get { return _depoSevkModel; }
            set
            {
                _depoSevkModel = value;
                RaisePropertyChanged(() => DepoSevkModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa KombineTeklif. Only its customer is read; the warehouse comes from the
        /// user's default in Myparams.
        /// </summary>
        public KombineTeklifPageViewModel TeklifModel
        {
            get { return _teklifModel; }
            set
            {
                _teklifModel = value;
                RaisePropertyChanged(() => TeklifModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa StokEtiketBasim. A tapped item that has a barcode becomes a new row in
        /// its detail list and also its SingleBarkodEtiketDetay.
        /// </summary>
        public StokEtiketBasimPageViewModel Stoketiketmodel
        {
            get { return _stoketiketmodel; }
            set
            {
                _stoketiketmodel = value;
                RaisePropertyChanged(() => Stoketiketmodel);
            }
        }

        /// <summary>
        /// Caller for Sayfa RprDepoMiktarPivotPage. A tap writes into its IlkKod or SonKod and
        /// switches off IsEnableKodYapi; its own search state is not copied.
        /// </summary>
        public RprDepoMiktarPivotPageViewModel RprDepMikModel
        {
            get { return _rprDepMikModel; }
            set
            {
                _rprDepMikModel = value;
                RaisePropertyChanged(() => RprDepMikModel);
            }
        }

        /// <summary>
        /// Caller for Sayfa VerilenSiparis, read the same way as MyAlinanSipModel.
        /// </summary>
        public VerilenSiparisPageViewModel MyVerilenSipModel
        {
            get
            {
                return _myVerilenSipModel;
            }
            set
            {
                _myVerilenSipModel = value;
                RaisePropertyChanged(() => MyVerilenSipModel);
            }
        }
        #endregion Propertyler

        #region Commandlar

        /// <summary>
        /// Runs a fresh search for the calling screen. Sayfa decides which caller's customer and
        /// warehouse are read, so the matching caller property must already be set; InitializeAsync
        /// sets it before any search.
        /// </summary>
        public ICommand StokSearchCommand
        {
            // Each read builds a new Command around the same lambda. The page binding and the
            // Execute calls in InitializeAsync share no command object, only this view model's
            // state.
            get
            {
                return new Command(async obj =>
                {
                    // The discount matrix flag below comes from the stored parameters. Without
                    // this wait, a search started from InitializeAsync before the constructor's
                    // main-thread work ran would read the default flag. It could then take the
                    // plain list even when the stored setting is on.
                    await paramsYuklendi.Task;
                    // A Sayfa value not listed here runs no search and leaves MyStokList as it is.
                    switch (Sayfa)
                    {
                        case KayitSecimSayfalarEnum.AlinanSiparis:

                            // With the discount matrix on, the list comes from the customer-price
                            // store. It receives this customer's discount code, payment plan
                            // number and sales price number, plus the document's selected
                            // warehouse. With it off, the plain stock list is used.
                            if (Myparams.KullaniciParams.IskontoMatrisiKullan)
                            {
                                // The customer record and the selected warehouse are read from the
                                // caller when the search runs. A warehouse changed on the calling
                                // screen after the popup opened is therefore the one used by the
                                // next search.
                                await GetStokListCariFiyataGore(MyAlinanSipModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)MyAlinanSipModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)MyAlinanSipModel.MyCariHesap.CariSatisFiyatNo,
                                                               MyAlinanSipModel.SelectedDepo.DepoNo);
                            }
                            else
                            {
                                await GetStokListNormal();
                            }

                            break;

                        case KayitSecimSayfalarEnum.KombineTeklif:

                            // The quotation screen passes the user's default warehouse, not a
                            // warehouse picked on the screen.
                            if (Myparams.KullaniciParams.IskontoMatrisiKullan)
                            {
                                await GetStokListCariFiyataGore(TeklifModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)TeklifModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)TeklifModel.MyCariHesap.CariSatisFiyatNo,
                                                               Myparams.KullaniciParams.DepoNoVarsayilan);
                            }
                            else
                            {
                                await GetStokListNormal();
                            }

                            break;

                        case KayitSecimSayfalarEnum.VerilenSiparis:

                            // Same call as AlinanSiparis, with the values read from
                            // MyVerilenSipModel's customer record and selected warehouse.
                            if (Myparams.KullaniciParams.IskontoMatrisiKullan)
                            {
                                await GetStokListCariFiyataGore(MyVerilenSipModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)MyVerilenSipModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)MyVerilenSipModel.MyCariHesap.CariSatisFiyatNo,
                                                               MyVerilenSipModel.SelectedDepo.DepoNo);
                            }
                            else
                            {
                                await GetStokListNormal();
                            }

                            break;

                        // AlisFaturasi, SatisFaturasi, SatisIrsaliye and AlisIrsaliye repeat this
                        // pattern. Each one reads its own caller's customer record and selected
                        // warehouse.
                        case KayitSecimSayfalarEnum.AlisFaturasi:

                            if (Myparams.KullaniciParams.IskontoMatrisiKullan)
                            {
                                await GetStokListCariFiyataGore(AlisFtrModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)AlisFtrModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)AlisFtrModel.MyCariHesap.CariSatisFiyatNo,
                                                               AlisFtrModel.SelectedDepo.DepoNo);
                            }
                            else
                            {
                                await GetStokListNormal();
                            }

                            break;

                        case KayitSecimSayfalarEnum.SatisFaturasi:

                            if (Myparams.KullaniciParams.IskontoMatrisiKullan)
                            {
                                await GetStokListCariFiyataGore(FtrModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)FtrModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)FtrModel.MyCariHesap.CariSatisFiyatNo,
                                                               FtrModel.SelectedDepo.DepoNo);
                            }
                            else
                            {
                                await GetStokListNormal();
                            }

                            break;

                        case KayitSecimSayfalarEnum.SatisIrsaliye:

                            if (Myparams.KullaniciParams.IskontoMatrisiKullan)
                            {
                                await GetStokListCariFiyataGore(IrsModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)IrsModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)IrsModel.MyCariHesap.CariSatisFiyatNo,
                                                               IrsModel.SelectedDepo.DepoNo);
                            }
                            else
                            {
                                await GetStokListNormal();
                            }

                            break;

                        case KayitSecimSayfalarEnum.AlisIrsaliye:

                            if (Myparams.KullaniciParams.IskontoMatrisiKullan)
                            {
                                await GetStokListCariFiyataGore(AlisIrsModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)AlisIrsModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)AlisIrsModel.MyCariHesap.CariSatisFiyatNo,
                                                               AlisIrsModel.SelectedDepo.DepoNo);
                            }
                            else
                            {
                                await GetStokListNormal();
                            }

                            break;

                        // Production, transfer, label and report screens always use the plain
                        // list, whatever the discount matrix setting.
                        case KayitSecimSayfalarEnum.KombineUretim:

                            await GetStokListNormal();

                            break;

                        case KayitSecimSayfalarEnum.DepolarArasiSevk:

                            await GetStokListNormal();

                            break;

                        case KayitSecimSayfalarEnum.StokEtiketBasim:
                            await GetStokListNormal();

                            break;

                        case KayitSecimSayfalarEnum.RprDepoMiktarPivotPage:

                            await GetStokListNormal();

                            break;
                    }
                });
            }
        }

        /// <summary>
        /// Hands the tapped item to the next step for the calling screen: an add-item popup, the
        /// batch/lot list, a new label row, or a code for the report range.
        /// </summary>
        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                return new Command(async obj =>
                {
                    // Input stays blocked while the tap is handled. Both flags are restored only
                    // after the awaited navigation, alert or close has finished.
                    IsEnable = false;
                    IsBusy = true;
                    SingleStok = new Stoklar();
                    // obj is expected to be the list's tap arguments; ItemData holds the tapped
                    // Stoklar.
                    ItemTappedEventArgs args = obj as ItemTappedEventArgs;

                    // SingleStok must be set before any navigation, because each popup receives
                    // this view model and reads the chosen item from it.
                    SingleStok = args.ItemData as Stoklar;

                    // If ItemData was not a Stoklar, SingleStok received null. Its getter then
                    // returns a new empty Stoklar, so the switch below reads the fields of an
                    // empty item.
                    switch (Sayfa)
                    {
                        // AlinanSiparis, KombineTeklif and VerilenSiparis go straight to the
                        // add-item popup. They skip the batch/lot check that the other document,
                        // production and transfer cases apply.
                        case KayitSecimSayfalarEnum.AlinanSiparis:

                            await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);

                            break;

                        case KayitSecimSayfalarEnum.KombineTeklif:

                            await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);

                            break;

                        case KayitSecimSayfalarEnum.VerilenSiparis:

                            await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);

                            break;

                        case KayitSecimSayfalarEnum.AlisFaturasi:

                            // Items tracked by batch or by lot go first to the batch/lot list
                            // popup. Other items go straight to the add-item popup.
                            if (SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.PartiTakibi || SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.LotTakibi)
                            {
                                await NavigationService.NavigateToPopupAsync<PartiLotListPopupPageViewModel>(this);
                            }
                            else
                            {
                                await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
                            }

                            break;

                        // Same batch/lot test as AlisFaturasi. SatisFaturasi, AlisIrsaliye,
                        // KombineUretim and DepolarArasiSevk use it too; they differ only in which
                        // popup the untracked items get.
                        case KayitSecimSayfalarEnum.SatisIrsaliye:
                            if (SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.PartiTakibi || SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.LotTakibi)
                            {
                                await NavigationService.NavigateToPopupAsync<PartiLotListPopupPageViewModel>(this);
                            }
                            else
                            {
                                await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
                            }

                            break;

                        case KayitSecimSayfalarEnum.AlisIrsaliye:
                            if (SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.PartiTakibi || SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.LotTakibi)
                            {
                                await NavigationService.NavigateToPopupAsync<PartiLotListPopupPageViewModel>(this);
                            }
                            else
                            {
                                await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
                            }

                            break;

                        case KayitSecimSayfalarEnum.SatisFaturasi:
                            if (SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.PartiTakibi || SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.LotTakibi)
                            {
                                await NavigationService.NavigateToPopupAsync<PartiLotListPopupPageViewModel>(this);
                            }
                            else
                            {
                                await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
                            }

                            break;

                        case KayitSecimSayfalarEnum.KombineUretim:
                            if (SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.PartiTakibi || SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.LotTakibi)
                            {
                                await NavigationService.NavigateToPopupAsync<PartiLotListPopupPageViewModel>(this);
                            }
                            else
                            {
                                // Production uses its own add popup for items without batch or lot
                                // tracking.
                                await NavigationService.NavigateToPopupAsync<UrtHarStokEklePopupPageViewModel>(this);
                            }

                            break;

                        // Tracked items go to the batch/lot list, and no movement row is built
                        // here for them. The row below is built only for items without batch or
                        // lot tracking.
                        case KayitSecimSayfalarEnum.DepolarArasiSevk:
                            if (SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.PartiTakibi || SingleStok.StokDetayTakip == (int)StokDetayTakipTipi.LotTakibi)
                            {
                                await NavigationService.NavigateToPopupAsync<PartiLotListPopupPageViewModel>(this);
                            }
                            else
                            {
                                // For a transfer, the movement row is built here before the popup
                                // opens. It gets a new GUID and the header's date, series and
                                // sequence. It takes source and target warehouse from the screen,
                                // quantity 1 in the first unit (pointer 1), an empty batch and lot
                                // 0.
                                DepoSevkModel.SingleDepoSevkHareket = new DepolarArasiStokSevkHareket();
                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarGuid = System.Guid.NewGuid();

                                // Date, series and sequence come from the transfer header, so the
                                // row carries the same document identifiers as the header it is
                                // added under.
                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarEvrakTarihi = DepoSevkModel.DepoSevkOzet.DepoSevkOzetEvrakTarihi;

                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarEvrakSeri = DepoSevkModel.DepoSevkOzet.DepoSevkOzetEvrakSeri;

                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarEvrakSira = DepoSevkModel.DepoSevkOzet.DepoSevkOzetEvrakSira;

                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarKaynakDepo = DepoSevkModel.SelectedKaynakDepo.DepoNo;
                                // Both warehouses come from the transfer screen's current
                                // selections at the moment of the tap.
                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarHedefDepo = DepoSevkModel.SelectedHedefDepo.DepoNo;

                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarStokKodu = SingleStok.StokKodu;
                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarStokIsmi = SingleStok.StokIsmi;

                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarParti = "";
                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarLotNo = 0;
                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarMiktar = 1;

                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarBirimPntr = 1;
                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarBirimAd = SingleStok.StokBirim1Ad;

                                // Takes one above the highest existing line number, or 0 when the
                                // transfer has no rows yet.
                                DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarSatirNo = DepoSevkModel.DepoSevkHarekets.Count > 0 ? DepoSevkModel.DepoSevkHarekets.Max(i => i.DepoSevkHarSatirNo) + 1 : 0;

                                // The row is held only in SingleDepoSevkHareket; this code does
                                // not add it to DepoSevkHarekets. Its line number comes from the
                                // highest existing number, not the row count: rows numbered 0, 1
                                // and 4 give 5, while the count would give 3.
                                await NavigationService.NavigateToPopupAsync<DepoSevkStokEklePopupPageViewModel>(this);
                            }

                            break;

                        case KayitSecimSayfalarEnum.StokEtiketBasim:
                            // A label needs a barcode, so the first barcode record with this stock
                            // code is used. Without one the user gets an alert and no label row is
                            // added.
                            var barkod = await barkodservices.GetItemAsync(i => i.BarkodStokKodu == SingleStok.StokKodu);

                            // A null result means no barcode record holds this stock code, so no
                            // row is built.
                            if (barkod != null)
                            {
                                // Line number is one above the highest existing one, or 0 for the
                                // first row: rows 0, 1 and 2 give 3. The quantity starts at the
                                // label count held in the header.
                                StokEtiketBasimDetay eti = new StokEtiketBasimDetay
                                {
                                    StkEtiketDtyGuid = System.Guid.NewGuid(),
                                    StkEtiketDtySatirNo = Stoketiketmodel.MyStokEtiketBasimDetayList.Count() > 0 ? Stoketiketmodel.MyStokEtiketBasimDetayList.Max(i => i.StkEtiketDtySatirNo) + 1 : 0,

                                    StkEtiketDtyStokKodu = SingleStok.StokKodu,
                                    StkEtiketDtyStokIsmi = SingleStok.StokIsmi,
                                    StkEtiketDtyBarkod = barkod.Barkod,
                                    StkEtiketDtyRenk = "",
                                    StkEtiketDtyBeden = "",
                                    StkEtiketDtyMiktar = Stoketiketmodel.MyStokEtiketBasimOzet.StkEtiketBasimAdet
                                };
                                // The row joins the list before the quantity popup opens, and
                                // SingleBarkodEtiketDetay refers to that same object.
                                Stoketiketmodel.MyStokEtiketBasimDetayList.Add(eti);

                                // The row is already in the label list when the quantity popup
                                // opens. That popup receives this view model as its navigation
                                // data.
                                Stoketiketmodel.SingleBarkodEtiketDetay = eti;
                                await NavigationService.NavigateToPopupAsync<MiktarPopupPageViewModel>(this);
                            }
                            else
                            {
                                // All three texts come from LangModel, so the alert follows the
                                // stored language or the default texts.
                                await dialogService.ShowAlertAsync(LangModel.MsgBarkodsuzUrunCaptin, LangModel.MsgBarkodsuzUrunTitle, LangModel.MsgBarkodsuzUrunBtn);
                            }

                            break;

                        // The report case never opens another popup. It writes the pick into the
                        // report view model and closes this popup.
                        case KayitSecimSayfalarEnum.RprDepoMiktarPivotPage:

                            // IlkSonKod 0 means the start of the report range is being picked; any
                            // other value fills the end. Filters decides whether the code or the
                            // name is copied, and any other filter leaves both ends unchanged.
                            if (RprDepMikModel.IlkSonKod == 0)
                            {
                                switch (RprDepMikModel.Filters)
                                {
                                    case FiltersType.Kod:
                                        RprDepMikModel.IlkKod = SingleStok.StokKodu;

                                        break;

                                    case FiltersType.Isim:
                                        RprDepMikModel.IlkKod = SingleStok.StokIsmi;
                                        break;

                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                switch (RprDepMikModel.Filters)
                                {
                                    case FiltersType.Kod:
                                        RprDepMikModel.SonKod = SingleStok.StokKodu;

                                        break;

                                    case FiltersType.Isim:
                                        RprDepMikModel.SonKod = SingleStok.StokIsmi;
                                        break;

                                    default:
                                        break;
                                }
                            }
                            // After the pick, the report's code entry is switched off and this
                            // popup closes, going back to the report.
                            RprDepMikModel.IsEnableKodYapi = false;
                            await NavigationService.NavigatePopPupPopAsync();

                            break;
                    }
                    IsEnable = true;
                    IsBusy = false;
                });
            }
        }

        /// <summary>
        /// Closes the popup without writing anything back to the caller; SingleStok and the
        /// caller's state stay as they were.
        /// </summary>
        public ICommand BtnPageCloseCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await NavigationService.NavigatePopPupPopAsync();
                });
            }
        }

        /// <summary>
        /// Appends the next page of items when the list view asks for more.
        /// </summary>
        public ICommand LoadMoreItemsCommand
        {
            get
            {
                // Paging reuses the skip, take and end-of-list values left by the last search. It
                // reads the caller's customer and warehouse again on every request, so changes
                // made on the calling screen in between are picked up.
                return new Command(async obj =>
                {
                    // Once a page comes back empty, the list counts as complete and later scroll
                    // requests return at once. Only a new search through GetStokListNormal or
                    // GetStokListCariFiyataGore clears this flag.
                    if (stoklistedoldu)
                    {
                        return;
                    }

                    // Paging applies only to a code/name search with an empty filter, because that
                    // is the only search that loads a first page of take rows. Every filtered
                    // search, and every other search type, loads its whole result at once. An
                    // empty list also blocks paging, so scrolling cannot load pages before a first
                    // search has filled it.
                    if (AramaTipi == StokAramaTipi.StokKodIsim && string.IsNullOrEmpty(AramaFiltre) && MyStokList.Count > 0)
                    {
                        // Only IsEnable is cleared for the page load; the view model's IsBusy is
                        // left untouched.
                        IsEnable = false;
                        // The command parameter must be the SfListView itself. Its own busy
                        // indicator shows during the page load, separately from the view model's
                        // IsBusy.
                        var sfListView = obj as SfListView;
                        sfListView.IsBusy = true;
                        // Awaiting the delay releases the UI thread after the list's busy
                        // indicator is switched on and before the store query starts.
                        await Task.Delay(100);
                        // Because the list starts empty, a Sayfa value missing from the switch
                        // below counts as an empty page. That marks the list complete.
                        List<Stoklar> nextPage = new List<Stoklar>();

                        // Sales and purchase screens page through the customer-price store with
                        // the calling document's customer terms and selected warehouse.
                        // KombineTeklif passes the user's default warehouse instead. Production,
                        // transfer, label and report screens page through the plain stock store.
                        switch (Sayfa)
                        {
                            case KayitSecimSayfalarEnum.AlinanSiparis:
                                // null means no filter. After a first search has set skip to 50,
                                // the first scroll asks for 50 rows starting at offset 50, which
                                // are rows 50 to 99 counting from 0. The customer values come from
                                // the caller as it is now.
                                nextPage = await stkcustomservices.GetItemsSkipTakeAsync(null, skip, take,
                                                               MyAlinanSipModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)MyAlinanSipModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)MyAlinanSipModel.MyCariHesap.CariSatisFiyatNo,
                                                               MyAlinanSipModel.SelectedDepo.DepoNo);
                                break;

                            case KayitSecimSayfalarEnum.KombineTeklif:
                                nextPage = await stkcustomservices.GetItemsSkipTakeAsync(null, skip, take,
                                                               TeklifModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)TeklifModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)TeklifModel.MyCariHesap.CariSatisFiyatNo,
                                                               Myparams.KullaniciParams.DepoNoVarsayilan);
                                break;

                            case KayitSecimSayfalarEnum.VerilenSiparis:
                                nextPage = await stkcustomservices.GetItemsSkipTakeAsync(null, skip, take,
                                                               MyVerilenSipModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)MyVerilenSipModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)MyVerilenSipModel.MyCariHesap.CariSatisFiyatNo,
                                                               MyVerilenSipModel.SelectedDepo.DepoNo);
                                break;

                            case KayitSecimSayfalarEnum.AlisFaturasi:
                                nextPage = await stkcustomservices.GetItemsSkipTakeAsync(null, skip, take,
                                                               AlisFtrModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)AlisFtrModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)AlisFtrModel.MyCariHesap.CariSatisFiyatNo,
                                                               AlisFtrModel.SelectedDepo.DepoNo);
                                break;

                            case KayitSecimSayfalarEnum.AlisIrsaliye:
                                nextPage = await stkcustomservices.GetItemsSkipTakeAsync(null, skip, take,
                                                               AlisIrsModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)AlisIrsModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)AlisIrsModel.MyCariHesap.CariSatisFiyatNo,
                                                               AlisIrsModel.SelectedDepo.DepoNo);
                                break;

                            case KayitSecimSayfalarEnum.SatisIrsaliye:
                                nextPage = await stkcustomservices.GetItemsSkipTakeAsync(null, skip, take,
                                                               IrsModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)IrsModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)IrsModel.MyCariHesap.CariSatisFiyatNo,
                                                               IrsModel.SelectedDepo.DepoNo);
                                break;

                            case KayitSecimSayfalarEnum.SatisFaturasi:
                                nextPage = await stkcustomservices.GetItemsSkipTakeAsync(null, skip, take,
                                                               FtrModel.MyCariHesap.CariSatisIskontoKodu,
                                                               (int)FtrModel.MyCariHesap.CariHesapOdemePlaniNo,
                                                               (int)FtrModel.MyCariHesap.CariSatisFiyatNo,
                                                               FtrModel.SelectedDepo.DepoNo);
                                break;

                            case KayitSecimSayfalarEnum.KombineUretim:
                                // Production, transfer, label and report screens page through the
                                // plain store, whatever the discount matrix setting.
                                nextPage = await stkServices.GetItemsSkipTakeAsync(null, skip, take);

                                break;

                            case KayitSecimSayfalarEnum.StokEtiketBasim:
                            case KayitSecimSayfalarEnum.DepolarArasiSevk:
                            case KayitSecimSayfalarEnum.RprDepoMiktarPivotPage:
                                nextPage = await stkServices.GetItemsSkipTakeAsync(null, skip, take);

                                break;
                        }

                        // add the new items to source
                        if (nextPage == null || nextPage.Count == 0)
                        {
                            // Returning here skips the clean-up at the end of this block, so the
                            // list view's busy indicator and IsEnable are reset first. skip and
                            // MyStokList stay unchanged.
                            sfListView.IsBusy = false;
                            IsEnable = true;
                            stoklistedoldu = true;
                            return;
                        }

                        // skip moves only after a non-empty page, by take each time, so with take
                        // 50 it goes 0, 50, 100 as pages arrive.
                        skip += take;

                        // The list is rebuilt as a new collection, existing rows first and the new
                        // page after them. The setter then raises one change notification for
                        // MyStokList as a whole.
                        List<Stoklar> items = MyStokList.ToList();

                        items.AddRange(nextPage);

                        // ToObservableCollection comes from Syncfusion.Data.Extensions. With 50
                        // rows shown and a full page of 50 arriving, the new collection holds 100
                        // rows: the old 50 in their order, then the new page.
                        MyStokList = items.ToObservableCollection();

                        if (nextPage.Count > 0)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                            });
                        }

                        // Clears the list view's busy indicator and re-enables input once the new
                        // rows are in place.
                        sfListView.IsBusy = false;
                        IsEnable = true;
                    }
                });
            }
        }

        #endregion Commandlar

        #region Constructor

        /// <summary>
        /// Stores the injected services, applies the stored language texts, sets the initial search
        /// state and queues the parameter read on the main thread.
        /// </summary>
        public StokListPopupPageViewModel(
                                         IDialogService _dialogService,
                                         IDataStoreAsync<Stoklar> _stkServices,
                                         IDataStoreAsync<StokBarkodTanimlari> _barkodservices,
                                         IPlgSettingsService _settingsService,
                                         ILocalStorageService _localFileService,
                                         IDataStoreStokCustomAsync<Stoklar> _stkcustomservices

            )
        {
            stkServices = _stkServices;
            barkodservices = _barkodservices;
            dialogService = _dialogService;
            settingsService = _settingsService;
            localFileService = _localFileService;
            stkcustomservices = _stkcustomservices;

            // Must come after the assignment of settingsService, because LoadLanguage reads the
            // language list through it.
            LoadLanguage();
            // Starts as an empty code/name search. InitializeAsync then overwrites both with the
            // caller's values.
            AramaFiltre = string.Empty;
            AramaTipi = StokAramaTipi.StokKodIsim;

            // Parameters are read after construction, on the main thread, from a local file named
            // after the database in the "selectedDB" setting. Until that finishes, Myparams
            // returns a default MobilParams, so IskontoMatrisiKullan reads its default value. The
            // default also stays when no database is selected or the file is empty.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var selectedDb = settingsService.GetValueOrDefault("selectedDB", "");
                if (!string.IsNullOrWhiteSpace(selectedDb))
                {
                    // The file name joins a fixed prefix with the selected database name, and the
                    // text is read under "param". It is parsed only when it has content.
                    var result = await localFileService.ReadFileAsString("MikroDB_V16_" + selectedDb, "param");

                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        // JSON text "null" deserializes to null. Myparams then becomes null, and
                        // its getter hands back a new default object on the next read.
                        Myparams = JsonConvert.DeserializeObject<MobilParams>(result);
                    }
                }
                // TrySetResult releases any search waiting on paramsYuklendi. It is reached after
                // a successful read, when no database is selected and when the file is empty, and
                // it does not throw if the source is already completed.
                paramsYuklendi.TrySetResult(true);
            });
        }

        #endregion Constructor

        #region Metotlar

        /// <summary>
        /// Replaces MyStokList with items from the local stock store that match AramaFiltre for the
        /// current AramaTipi. Every call resets paging: skip goes back to 0 and the end-of-list
        /// flag is cleared.
        /// </summary>
        private async Task GetStokListNormal()
        {
            // The busy flags set inside the try cover the store call; the finally block clears
            // them on every exit.
            try
            {
                stoklistedoldu = false;
                skip = 0;
                IsEnable = false;
                IsBusy = true;
                // Awaiting the delay frees the UI thread after the busy flags are set and before
                // the store query starts.
                await Task.Delay(100);
                switch (AramaTipi)
                {
                    case StokAramaTipi.StokKodIsim:

                        // Matching is a case-insensitive substring test on name or code, done by
                        // upper-casing both sides: filter "vida" matches a name "VIDA 4MM".
                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkServices.GetItemsAsync(i => i.StokIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            // An empty or whitespace filter loads only the first take rows (50),
                            // and LoadMoreItemsCommand pages on from there. The other search types
                            // load the whole table when their filter is empty.
                            MyStokList = await stkServices.GetItemsSkipTakeAsync(null, skip, take);
                            // skip becomes 50 after this first page. That is the offset
                            // LoadMoreItemsCommand starts from on the first scroll.
                            skip += take;
                        }
                        IsEnable = false;
                        IsBusy = true;
                        break;

                    // StokAnaGrupKodIsim, StokAltGrupKodIsim, StokKategoriKodIsim,
                    // StokReyonKodIsim and StokMarkaKodIsim share one pattern. The filter is
                    // tested against that attribute's name and code pair, with both sides
                    // upper-cased: filter "ab" matches code "XAB1" or name "Tabak".
                    case StokAramaTipi.StokAnaGrupKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkServices.GetItemsAsync(i => i.StokAnaGrupIsim.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokAnaGrupKod.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            // With no filter, every stock item is loaded. skip stays 0 because
                            // this search type never pages.
                            MyStokList = await stkServices.GetItemsAsync();
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    case StokAramaTipi.StokAltGrupKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkServices.GetItemsAsync(i => i.StokAltGrupIsim.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokAltGrupKod.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = await stkServices.GetItemsAsync();
                        }

                        IsEnable = false;
                        IsBusy = true;
                        break;

                    case StokAramaTipi.StokKategoriKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkServices.GetItemsAsync(i => i.StokKategoriIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKategoriKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = await stkServices.GetItemsAsync();
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    case StokAramaTipi.StokReyonKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkServices.GetItemsAsync(i => i.StokReyonIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokReyonKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = await stkServices.GetItemsAsync();
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    case StokAramaTipi.StokMarkaKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkServices.GetItemsAsync(i => i.StokMarkaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokMarkaKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = await stkServices.GetItemsAsync();
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    case StokAramaTipi.StokBarkod:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            // Barcode search first needs an exact match on the barcode text. It
                            // then lists every item whose code contains that barcode's stock code,
                            // so code "AB1" also brings "AB10".
                            var barkod = await barkodservices.GetItemAsync(i => i.Barkod == AramaFiltre);

                            if (barkod == null)
                            {
                                // An unknown barcode gives an empty list rather than the whole
                                // table.
                                MyStokList = new ObservableCollection<Stoklar>();
                            }
                            else
                            {
                                // The filter here is the stock code stored with the barcode
                                // record, not the text the user typed.
                                MyStokList = await stkServices.GetItemsAsync(i => i.StokKodu.ToUpper().Contains(barkod.BarkodStokKodu.ToUpper()));
                            }
                        }
                        else
                        {
                            // With no barcode typed, the barcode search falls back to every item.
                            // An unknown barcode, by contrast, gives none.
                            MyStokList = await stkServices.GetItemsAsync();
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    // An AramaTipi outside the listed values searches name and code like
                    // StokKodIsim. With an empty filter, though, it loads the whole table instead
                    // of a first page.
                    default:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkServices.GetItemsAsync(i => i.StokIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKodu.ToUpper().Contains(AramaFiltre.ToUpper()));
                        }
                        else
                        {
                            MyStokList = await stkServices.GetItemsAsync();
                        }
                        IsEnable = false;
                        IsBusy = true;

                        break;
                }
            }
            catch (Exception)
            {
                // A failing store call ends up here. MyStokList is assigned only after a call
                // returns, so the previous rows stay on screen, while skip is already back at 0
                // and the end-of-list flag is cleared.
                IsEnable = true;
                IsBusy = false;
            }
            finally
            {
                // Runs on success and failure alike, so the flags set inside each case never
                // outlast the method and input is always re-enabled.
                IsEnable = true;
                IsBusy = false;
            }
        }

        /// <summary>
        /// Same searches as GetStokListNormal, but through the customer-price store, passing the
        /// customer's discount code, payment plan, sales price number and the given warehouse with
        /// every query. Paging rules are the same: only a code/name search with an empty filter
        /// loads a single page.
        /// </summary>
        private async Task GetStokListCariFiyataGore(string cariIskontoKodu, int cariOdemePlani, int cariSatisFiyati, int depoNo)
        {
            try
            {
                // The same resets as in the plain search, so paging after this search starts from
                // offset 0 with the end-of-list flag cleared.
                stoklistedoldu = false;
                skip = 0;
                IsEnable = false;
                IsBusy = true;
                await Task.Delay(100);
                switch (AramaTipi)
                {
                    case StokAramaTipi.StokKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            // The predicate and the four customer values go together to the custom
                            // store, which decides how they shape the returned rows.
                            MyStokList = await stkcustomservices.GetItemsAsync(i => i.StokIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKodu.ToUpper().Contains(AramaFiltre.ToUpper()),
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }
                        else
                        {
                            // Loads the first page only, as the plain search does. skip then
                            // stands at 50 for LoadMoreItemsCommand, which pages through this same
                            // store using the caller's terms.
                            MyStokList = await stkcustomservices.GetItemsSkipTakeAsync(null, skip, take,
                                                                                       cariIskontoKodu,
                                                                                              cariOdemePlani,
                                                                                              cariSatisFiyati,
                                                                                              depoNo);
                            skip += take;
                        }
                        IsEnable = false;
                        IsBusy = true;
                        break;

                    case StokAramaTipi.StokAnaGrupKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(i => i.StokAnaGrupIsim.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokAnaGrupKod.ToUpper().Contains(AramaFiltre.ToUpper()),
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }
                        else
                        {
                            // null as the filter, the same form the paged calls use, so no
                            // predicate restricts the rows; the customer values are still passed.
                            MyStokList = await stkcustomservices.GetItemsAsync(null,
                                                                               cariIskontoKodu,
                                                                              cariOdemePlani,
                                                                              cariSatisFiyati,
                                                                              depoNo);
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    case StokAramaTipi.StokAltGrupKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(i => i.StokAltGrupIsim.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokAltGrupKod.ToUpper().Contains(AramaFiltre.ToUpper()),
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }
                        else
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(null,
                                                                               cariIskontoKodu,
                                                                              cariOdemePlani,
                                                                              cariSatisFiyati,
                                                                              depoNo);
                        }

                        IsEnable = false;
                        IsBusy = true;
                        break;

                    case StokAramaTipi.StokKategoriKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(i => i.StokKategoriIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKategoriKodu.ToUpper().Contains(AramaFiltre.ToUpper()),
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }
                        else
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(null,
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    case StokAramaTipi.StokReyonKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(i => i.StokReyonIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokReyonKodu.ToUpper().Contains(AramaFiltre.ToUpper()),
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }
                        else
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(null,
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    case StokAramaTipi.StokMarkaKodIsim:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(i => i.StokMarkaIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokMarkaKodu.ToUpper().Contains(AramaFiltre.ToUpper()),
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }
                        else
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(null,
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    case StokAramaTipi.StokBarkod:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            // The barcode lookup itself uses the plain barcode store; only the
                            // stock query that follows carries the customer values.
                            var barkod = await barkodservices.GetItemAsync(i => i.Barkod == AramaFiltre);

                            if (barkod == null)
                            {
                                MyStokList = new ObservableCollection<Stoklar>();
                            }
                            else
                            {
                                MyStokList = await stkcustomservices.GetItemsAsync(i => i.StokKodu.ToUpper().Contains(barkod.BarkodStokKodu.ToUpper()),
                                                                                   cariIskontoKodu,
                                                                                   cariOdemePlani,
                                                                                   cariSatisFiyati,
                                                                                   depoNo);
                            }
                        }
                        else
                        {
                            // With no barcode typed, every item is requested with the customer
                            // values. An unknown barcode gives an empty list instead.
                            MyStokList = await stkcustomservices.GetItemsAsync(null,
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }

                        IsEnable = false;
                        IsBusy = true;

                        break;

                    default:

                        if (!string.IsNullOrWhiteSpace(AramaFiltre))
                        {
                            // An AramaTipi outside the listed values searches name and code, and
                            // with an empty filter it loads every item rather than a first page.
                            MyStokList = await stkcustomservices.GetItemsAsync(i => i.StokIsmi.ToUpper().Contains(AramaFiltre.ToUpper()) || i.StokKodu.ToUpper().Contains(AramaFiltre.ToUpper()),
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }
                        else
                        {
                            MyStokList = await stkcustomservices.GetItemsAsync(null,
                                                                               cariIskontoKodu,
                                                                               cariOdemePlani,
                                                                               cariSatisFiyati,
                                                                               depoNo);
                        }
                        IsEnable = false;
                        IsBusy = true;

                        break;
                }
            }
            catch (Exception)
            {
                // Same handling as the plain search: if the store call fails, the earlier list
                // stays in place.
                IsEnable = true;
                IsBusy = false;
            }
            finally
            {
                IsEnable = true;
                IsBusy = false;
            }
        }

        /// <summary>
        /// Runs once per view model, from the constructor, so texts changed in settings later are
        /// not picked up by an open popup.
        /// </summary>
        private void LoadLanguage()
        {
            // Language texts apply only when the "language" setting exists; otherwise LangView and
            // LangModel keep the defaults their getters create. A page name missing from the
            // stored list also falls back to a default object.
            if (CrossSettings.Current.Contains("language"))
            {
                // The key is tested through CrossSettings from Plugin.Settings, but the value is
                // read through settingsService. The stored value is JSON for a list of
                // MobilLanguage records.
                var langList = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language"));

                // Entries are matched by the page name stored with each language record.
                var myPageLang = langList?.FirstOrDefault(i => i.MobilLangPage == "StokListPopupPageLanguage");

                var myModelLang = langList?.FirstOrDefault(i => i.MobilLangPage == "StokListPopupPageViewModelLanguage");

                // MobilLangDetail holds the JSON for the whole text object, so a matching record
                // replaces every text of LangView at once.
                LangView = myPageLang == null ? new StokListPopupPageLanguage() : JsonConvert.DeserializeObject<StokListPopupPageLanguage>(myPageLang.MobilLangDetail);

                LangModel = myModelLang == null ? new StokListPopupPageViewModelLanguage() : JsonConvert.DeserializeObject<StokListPopupPageViewModelLanguage>(myModelLang.MobilLangDetail);
            }
        }

        /// <summary>
        /// Finds the calling screen from the type of navigationData, keeps a reference to it and
        /// sets Sayfa. It then copies the caller's search filter and search type. A search starts
        /// at once only when the caller already holds a filter; otherwise the list stays empty
        /// until the user searches.
        /// </summary>
        public override Task InitializeAsync(object navigationData)
        {
            // Both flags are reset again at the end of this method, once the caller has been
            // recorded.
            IsEnable = false;
            IsBusy = true;
            // Each type test is a separate if. navigationData of a type not tested here sets no
            // caller and keeps Sayfa and the search state from the constructor.
            if (navigationData is AlinanSiparisPageViewModel)
            {
                MyAlinanSipModel = navigationData as AlinanSiparisPageViewModel;

                Sayfa = KayitSecimSayfalarEnum.AlinanSiparis;
                AramaFiltre = MyAlinanSipModel.AramaFiltre;
                AramaTipi = MyAlinanSipModel.StokAramaTipi;
                // Text made only of spaces still starts a search here; the search itself treats it
                // as no filter.
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    // Execute does not wait for the search. The search goes on after this method
                    // returns and sets the busy flags again when it ends.
                    StokSearchCommand.Execute(null);
                }
            }

            if (navigationData is VerilenSiparisPageViewModel)
            {
                MyVerilenSipModel = navigationData as VerilenSiparisPageViewModel;

                Sayfa = KayitSecimSayfalarEnum.VerilenSiparis;
                AramaFiltre = MyVerilenSipModel.AramaFiltre;
                AramaTipi = MyVerilenSipModel.StokAramaTipi;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }

            if (navigationData is KombineTeklifPageViewModel)
            {
                TeklifModel = navigationData as KombineTeklifPageViewModel;

                Sayfa = KayitSecimSayfalarEnum.KombineTeklif;
                AramaFiltre = TeklifModel.AramaFiltre;
                AramaTipi = TeklifModel.StokAramaTipi;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }

            // Here Sayfa is set before the caller reference, the reverse of the blocks above. The
            // search starts only after both are set, so either order gives the same result.
            if (navigationData is KombineUretimPageViewModel)
            {
                Sayfa = KayitSecimSayfalarEnum.KombineUretim;

                MyKombineUretimModel = navigationData as KombineUretimPageViewModel;
                AramaFiltre = MyKombineUretimModel.AramaFiltre;
                AramaTipi = MyKombineUretimModel.StokAramaTipi;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }

            if (navigationData is SevkiyatPageViewModel)
            {
                Sayfa = KayitSecimSayfalarEnum.SatisIrsaliye;

                IrsModel = navigationData as SevkiyatPageViewModel;
                AramaFiltre = IrsModel.AramaFiltre;
                AramaTipi = IrsModel.StokAramaTipi;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }

            if (navigationData is FaturaPageViewModel)
            {
                Sayfa = KayitSecimSayfalarEnum.SatisFaturasi;

                FtrModel = navigationData as FaturaPageViewModel;
                AramaFiltre = FtrModel.AramaFiltre;
                AramaTipi = FtrModel.StokAramaTipi;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }

            if (navigationData is MalKabulPageViewModel)
            {
                Sayfa = KayitSecimSayfalarEnum.AlisIrsaliye;

                AlisIrsModel = navigationData as MalKabulPageViewModel;
                AramaFiltre = AlisIrsModel.AramaFiltre;
                AramaTipi = AlisIrsModel.StokAramaTipi;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }

            if (navigationData is AlisFaturaPageViewModel)
            {
                Sayfa = KayitSecimSayfalarEnum.AlisFaturasi;

                AlisFtrModel = navigationData as AlisFaturaPageViewModel;
                AramaFiltre = AlisFtrModel.AramaFiltre;
                AramaTipi = AlisFtrModel.StokAramaTipi;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }

            if (navigationData is DepolarArasiSevkPageViewModel)
            {
                Sayfa = KayitSecimSayfalarEnum.DepolarArasiSevk;

                DepoSevkModel = navigationData as DepolarArasiSevkPageViewModel;
                AramaFiltre = DepoSevkModel.AramaFiltre;
                AramaTipi = DepoSevkModel.StokAramaTipi;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }

            // The report test below is the else branch of this one, so it runs only when
            // navigationData is not the label view model.
            if (navigationData is StokEtiketBasimPageViewModel)
            {
                Sayfa = KayitSecimSayfalarEnum.StokEtiketBasim;

                Stoketiketmodel = navigationData as StokEtiketBasimPageViewModel;
                AramaFiltre = Stoketiketmodel.AramaFiltre;
                AramaTipi = Stoketiketmodel.StokAramaTipi;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }
            else if (navigationData is RprDepoMiktarPivotPageViewModel)
            {
                Sayfa = KayitSecimSayfalarEnum.RprDepoMiktarPivotPage;

                RprDepMikModel = navigationData as RprDepoMiktarPivotPageViewModel;
                // The report screen always opens with an empty code/name search, whatever search
                // state it holds.
                AramaFiltre = "";

                AramaTipi = StokAramaTipi.StokKodIsim;
                if (!string.IsNullOrEmpty(AramaFiltre))
                {
                    StokSearchCommand.Execute(null);
                }
            }

            // These run as soon as any Execute call hands back control. The started search may
            // still be running and will set the flags itself.
            IsBusy = false;
            IsEnable = true;
            // The returned task comes from the base class's InitializeAsync; nothing in this
            // method is awaited.
            return base.InitializeAsync(navigationData);
        }

        #endregion Metotlar
    }
}
