/*
 * Lists the PartiLot records of one stock item in a popup, searches them by exact PartiKodu, and
 * on a row tap hands the chosen record to the calling screen's model and opens that screen's entry
 * popup. InitializeAsync takes the caller (a StokListPopupPageViewModel, a
 * DepoSymStkLstPopupPageViewModel or a bare Stoklar), sets SelectedStok and Sayfa from it, and
 * loads that stock's lots on the main thread. The constructor loads the localized texts and
 * restores MobilParams from local storage. Two user flags in those params control the tap: one
 * rejects a lot already present in the caller's lines, the other rejects a lot with no quantity on
 * sales pages.
 */
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil.Base;
using Newtonsoft.Json;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.Settings;
using dalsanor.architecture.Services.LocalStorage;
using System.Windows.Input;
using Syncfusion.Data.Extensions;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Popup
{
    /// <summary>
    /// StkListModel is set only when the caller is a StokListPopupPageViewModel, and
    /// DepoSymStkListModel only when it is a DepoSymStkLstPopupPageViewModel; the tap handler reads
    /// whichever one the current Sayfa case uses.
    /// </summary>
    public class PartiLotListPopupPageViewModel : dalsanor.architecture.Base.ViewModelBase
    {
        /// <summary>
        /// Backing list for the grid; searches replace the whole collection rather than changing it
        /// in place.
        /// </summary>
        private IList<PartiLot> _myPartiLot;
        private PartiLot _singleSelectPartiLot;
        private StokListPopupPageViewModel _stkListModel;
        private DepoSymStkLstPopupPageViewModel _depoSymStkListModel;
        private string _aramaFiltre;

        private PartiLotListPopupPageLanguage _langView;
        private PartiLotListPopupPageViewModelLanguage _langModel;
        private Stoklar _selectedStok;
        private MobilParams _myparams;
        /// <summary>
        /// Serves both the full list for a stock code and the exact-code search.
        /// </summary>
        private readonly IDataStoreAsync<PartiLot> _partiservice;
        private readonly IDialogService _dialogService;
        private readonly IPlgSettingsService _settingService;
        private readonly ILocalStorageService _localFileService;
        /// <summary>
        /// Read only in the DepoSayim branch, to look up the barcode for the tapped lot.
        /// </summary>
        private readonly IDataStoreAsync<StokBarkodTanimlari> _barkodservice;

        /// <summary>
        /// Until the queued restore finishes, Myparams returns a default MobilParams created by its
        /// getter, so a tap made before then is checked against default flags.
        /// </summary>
        public PartiLotListPopupPageViewModel(IDataStoreAsync<PartiLot> partiservice, 
            IDialogService dialogService,
            IPlgSettingsService settingService,
            ILocalStorageService localFileService,
            IDataStoreAsync<StokBarkodTanimlari> barkodservice)
        {
            _partiservice = partiservice;
            _dialogService = dialogService;
            _settingService = settingService;
            _barkodservice = barkodservice;
            _localFileService = localFileService;
            LoadLanguage();
            Device.BeginInvokeOnMainThread(async () => {
                // A blank or missing "selectedDB" skips the restore, and Myparams stays at its
                // default.
                string selectedDB = _settingService.GetValueOrDefault("selectedDB", "", null);

                if (!string.IsNullOrWhiteSpace(selectedDB))
                {
                    // The storage name is the fixed prefix, an underscore and the selected DB
                    // value; for example, "X" gives "MikroDB_V16_X".
                    var restoreParams = await localFileService.ReadFileAsString("MikroDB_V16" + "_" + selectedDB, "param");

                    if (!string.IsNullOrWhiteSpace(restoreParams))
                    {
                        // Assigning through the property raises change notification for the
                        // restored parameters.
                        Myparams = JsonConvert.DeserializeObject<MobilParams>(restoreParams);
                    }
                }
            });
        }

        /// <summary>
        /// Lazy getters on these properties create an empty instance on first read, so bindings
        /// never receive null; each setter raises PropertyChanged so the grid rebinds when the list
        /// is replaced.
        /// </summary>
        public IList<PartiLot> MyPartiLot { get { if (_myPartiLot == null) { _myPartiLot = new ObservableCollection<PartiLot>(); } return _myPartiLot; } set { _myPartiLot = value; RaisePropertyChanged(() => MyPartiLot); } }
        public PartiLot SingleSelectPartiLot { get { if (_singleSelectPartiLot == null) { _singleSelectPartiLot = new PartiLot(); } return _singleSelectPartiLot; } set { _singleSelectPartiLot = value; RaisePropertyChanged(() => SingleSelectPartiLot); } }
        public StokListPopupPageViewModel StkListModel { get { return _stkListModel; } set { _stkListModel = value; RaisePropertyChanged(() => StkListModel); } }
        public string AramaFiltre { get { return _aramaFiltre; } set { _aramaFiltre = value; RaisePropertyChanged(() => AramaFiltre); } }
        public PartiLotListPopupPageLanguage LangView { get { if (_langView == null) { _langView = new PartiLotListPopupPageLanguage(); } return _langView; } set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public PartiLotListPopupPageViewModelLanguage LangModel { get { if (_langModel == null) { _langModel = new PartiLotListPopupPageViewModelLanguage(); } return _langModel; } set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        public DepoSymStkLstPopupPageViewModel DepoSymStkListModel { get { return _depoSymStkListModel; } set { _depoSymStkListModel = value; RaisePropertyChanged(() => DepoSymStkListModel); } }
        /// <summary>
        /// Plain auto-property with no notification; it is set in InitializeAsync and decides which
        /// tap branch runs.
        /// </summary>
        public KayitSecimSayfalarEnum Sayfa { get; set; }
        /// <summary>
        /// Created on first read, so SelectedStok.StokKodu can be read before any caller has set a
        /// stock.
        /// </summary>
        public Stoklar SelectedStok
        {
            get
            {
                if (_selectedStok == null)
                {
                    _selectedStok = new Stoklar();
                }
                return _selectedStok;
            }
            set
            {
                _selectedStok = value;
                RaisePropertyChanged(() => SelectedStok);
            }
        }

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
                _myparams = value;
                RaisePropertyChanged(() => Myparams);
            }
        }



        /// <summary>
        /// Each read of the property builds a new Command; this one pops the popup off the
        /// navigation stack.
        /// </summary>
        public ICommand BtnPageCloseCommand => new Command(async (o) =>
        {
            await NavigationService.NavigatePopPupPopAsync();
        });

        /// <summary>
        /// Disables the page while the search runs. A non-blank filter requires an exact match on
        /// PartiKodu within the selected stock, and a blank filter reloads every lot of that stock.
        /// </summary>
        public ICommand PartiSearchCommand => new Command(async (o) =>
        {
            IsBusy = true;
            IsEnable = false;
            if (!string.IsNullOrWhiteSpace(AramaFiltre))
            {
                // For example, filter "P01" with stock code "S1" returns only lots whose PartiKodu
                // is exactly "P01"; a record with "P011" is not returned.
                var data = await _partiservice.GetItemsAsync(i => i.PartiKodu == AramaFiltre && i.PartiStokKodu == SelectedStok.StokKodu);
                if (data != null)
                {
                    MyPartiLot = data.ToObservableCollection();
                }
                else
                {
                    // A null result becomes an empty collection, so the grid is cleared instead of
                    // left holding the previous results.
                    MyPartiLot = new ObservableCollection<PartiLot>();
                }
            }
            else
            {
                await GetPartiLotList(SelectedStok.StokKodu);
            }
            IsBusy = false;
            IsEnable = true;
        });

        /// <summary>
        /// Ignores any parameter that is not a Syncfusion grid tap whose RowData is a PartiLot,
        /// such as a tap on a header or an empty area.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            if (o != null)
            {
                if (o is Syncfusion.SfDataGrid.XForms.GridTappedEventArgs args)
                {
                    if (args.RowData != null)
                    {
                        if (args.RowData is PartiLot partiLot)
                        {
                            // AlinanSiparis, VerilenSiparis and any other value not listed below
                            // do nothing on a tap.
                            switch (Sayfa)
                            {
                                case KayitSecimSayfalarEnum.AlinanSiparis:
                                    break;
                                case KayitSecimSayfalarEnum.VerilenSiparis:
                                    break;
                                case KayitSecimSayfalarEnum.AlisFaturasi:
                                    // A lot counts as already used when any purchase-invoice line
                                    // has the same parti code, lot number and stock code. Because
                                    // && short-circuits, the lines are scanned only when the user
                                    // flag is on.
                                    if (Myparams.KullaniciParams.PartiLotKullanilmissaBirdahaKullanma && StkListModel.AlisFtrModel.MySthDetay.Count(i => i.SthPartiKodu == partiLot.PartiKodu && i.SthLotNo == partiLot.PartiLotNo && i.SthStokKodu == partiLot.PartiStokKodu) > 0)
                                    {
                                        await _dialogService.ShowAlertAsync(LangModel.MsgPartiLotListedeMevcutCaption, LangModel.MsgPartiLotListedeMevcutTitle, LangModel.MsgPartiLotListedeMevcutBtn);
                                    }
                                    else
                                    {
                                        // The selection is stored here and on the caller model,
                                        // which is then passed as navigation data, so the entry
                                        // popup reads the lot from StkListModel.
                                        SingleSelectPartiLot = partiLot;
                                        StkListModel.SingleSelectPartiLot = partiLot;
                                        await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(StkListModel);
                                    }
                                    break;
                                case KayitSecimSayfalarEnum.SatisFaturasi:
                                    // The sales invoice runs the same duplicate check against
                                    // FtrModel lines, then adds a quantity check.
                                    if (Myparams.KullaniciParams.PartiLotKullanilmissaBirdahaKullanma && StkListModel.FtrModel.MySthDetay.Count(i => i.SthPartiKodu == partiLot.PartiKodu && i.SthLotNo == partiLot.PartiLotNo && i.SthStokKodu == partiLot.PartiStokKodu) > 0)
                                    {
                                        await _dialogService.ShowAlertAsync(LangModel.MsgPartiLotListedeMevcutCaption, LangModel.MsgPartiLotListedeMevcutTitle, LangModel.MsgPartiLotListedeMevcutBtn);
                                    }
                                    else
                                    {
                                        // When SatistaStokMiktariKontrol is on, a lot with
                                        // PartiMiktar of zero or below raises an alert; for
                                        // example, 0 is rejected and 0.5 goes on to the entry
                                        // popup.
                                        if (Myparams.KullaniciParams.SatistaStokMiktariKontrol && partiLot.PartiMiktar <= 0)
                                        {
                                            await _dialogService.ShowAlertAsync(LangModel.MsgPartiLotMiktarSifirCaption, LangModel.MsgPartiLotMiktarSifirTitle, LangModel.MsgPartiLotMiktarSifirBtn);
                                        }
                                        else
                                        {
                                            SingleSelectPartiLot = partiLot;
                                            StkListModel.SingleSelectPartiLot = partiLot;
                                            await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(StkListModel);
                                        }
                                    }
                                    break;
                                case KayitSecimSayfalarEnum.KombineUretim:
                                    // Combined production compares against the Urt-prefixed fields
                                    // of the production lines and opens the UrtHarStokEkle popup
                                    // instead of StokEkle.
                                    if (Myparams.KullaniciParams.PartiLotKullanilmissaBirdahaKullanma && StkListModel.MyKombineUretimModel.MyUretimStokDetay.Count(i => i.UrtHarPartiKodu == partiLot.PartiKodu && i.UrtLotNo == partiLot.PartiLotNo && i.UrtHarStokKodu == partiLot.PartiStokKodu) > 0)
                                    {
                                        await _dialogService.ShowAlertAsync(LangModel.MsgPartiLotListedeMevcutCaption, LangModel.MsgPartiLotListedeMevcutTitle, LangModel.MsgPartiLotListedeMevcutBtn);
                                    }
                                    else
                                    {
                                        SingleSelectPartiLot = partiLot;
                                        StkListModel.SingleSelectPartiLot = partiLot;
                                        await NavigationService.NavigateToPopupAsync<UrtHarStokEklePopupPageViewModel>(StkListModel);
                                    }
                                    break;
                                case KayitSecimSayfalarEnum.SatisIrsaliye:
                                    // The sales delivery note uses the same rules as the sales
                                    // invoice, but against IrsModel lines.
                                    if (Myparams.KullaniciParams.PartiLotKullanilmissaBirdahaKullanma && StkListModel.IrsModel.MySthDetay.Count(i => i.SthPartiKodu == partiLot.PartiKodu && i.SthLotNo == partiLot.PartiLotNo && i.SthStokKodu == partiLot.PartiStokKodu) > 0)
                                    {
                                        await _dialogService.ShowAlertAsync(LangModel.MsgPartiLotListedeMevcutCaption, LangModel.MsgPartiLotListedeMevcutTitle, LangModel.MsgPartiLotListedeMevcutBtn);
                                    }
                                    else
                                    {
                                        if (Myparams.KullaniciParams.SatistaStokMiktariKontrol && partiLot.PartiMiktar <= 0)
                                        {
                                            await _dialogService.ShowAlertAsync(LangModel.MsgPartiLotMiktarSifirCaption, LangModel.MsgPartiLotMiktarSifirTitle, LangModel.MsgPartiLotMiktarSifirBtn);
                                        }
                                        else
                                        {
                                            SingleSelectPartiLot = partiLot;
                                            StkListModel.SingleSelectPartiLot = partiLot;
                                            await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(StkListModel);
                                        }
                                    }
                                    break;
                                case KayitSecimSayfalarEnum.AlisIrsaliye:
                                    // The purchase delivery note mirrors the purchase invoice: a
                                    // duplicate check against AlisIrsModel, and no quantity check.
                                    if (Myparams.KullaniciParams.PartiLotKullanilmissaBirdahaKullanma && StkListModel.AlisIrsModel.MySthDetay.Count(i => i.SthPartiKodu == partiLot.PartiKodu && i.SthLotNo == partiLot.PartiLotNo && i.SthStokKodu == partiLot.PartiStokKodu) > 0)
                                    {
                                        await _dialogService.ShowAlertAsync(LangModel.MsgPartiLotListedeMevcutCaption, LangModel.MsgPartiLotListedeMevcutTitle, LangModel.MsgPartiLotListedeMevcutBtn);
                                    }
                                    else
                                    {
                                        SingleSelectPartiLot = partiLot;
                                        StkListModel.SingleSelectPartiLot = partiLot;
                                        await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(StkListModel);
                                    }
                                    break;
                                case KayitSecimSayfalarEnum.DepoSayim:
                                    // The warehouse count does not rely on a follow-up model to
                                    // build the line; it fills a new DepoSayimHareket here from
                                    // SelectedStok and the tapped lot.
                                    if (Myparams.KullaniciParams.PartiLotKullanilmissaBirdahaKullanma && DepoSymStkListModel.Depoviewmodl.DepoSayimHarekets.Count(i => i.SayimPartiKodu == partiLot.PartiKodu && i.SayimLotNo == partiLot.PartiLotNo && i.SayimStokKodu == partiLot.PartiStokKodu) > 0)
                                    {
                                        await _dialogService.ShowAlertAsync(LangModel.MsgPartiLotListedeMevcutCaption, LangModel.MsgPartiLotListedeMevcutTitle, LangModel.MsgPartiLotListedeMevcutBtn);
                                    }
                                    else
                                    {
                                        // A fresh line replaces any previous
                                        // SingleDepoSayimHareket, so no earlier values carry over
                                        // into the new entry.
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket = new DepoSayimHareket();
                                        // SingleStok must be set here because the unit name is
                                        // read from it a few steps later.
                                        DepoSymStkListModel.SingleStok = SelectedStok;
                                        // The line number is 0 for an empty list and otherwise one
                                        // above the current maximum; for example, existing numbers
                                        // 0, 1 and 4 give 5, and the gaps are not reused.
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimSatirNo = DepoSymStkListModel.Depoviewmodl.DepoSayimHarekets.Count == 0 ? 0 : DepoSymStkListModel.Depoviewmodl.DepoSayimHarekets.Max(i => i.SayimSatirNo) + 1;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimStokKodu = SelectedStok.StokKodu;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimStokIsmi = SelectedStok.StokIsmi;
                                        // The long names join code and name with one space; for
                                        // example, code "S1" and name "Vida" give "S1 Vida".
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimStokUzunIsmi = SelectedStok.StokKodu + " " + SelectedStok.StokIsmi;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimStokReyonKodu = SelectedStok.StokReyonKodu;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimStokReyonIsmi = SelectedStok.StokReyonIsmi;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimStokReyonUzunIsmi = SelectedStok.StokReyonKodu + " " + SelectedStok.StokReyonIsmi;
                                        // All five quantities start at zero, and the unit pointer
                                        // is set to 1 with the stock's first unit name.
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimMiktar1 = 0;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimMiktar2 = 0;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimMiktar3 = 0;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimMiktar4 = 0;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimMiktar5 = 0;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimBirimPntr = 1;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimBrimAdi = DepoSymStkListModel.SingleStok.StokBirim1Ad;
                                        // Finds the barcode defined for this exact stock, parti
                                        // and lot combination.
                                        var barkod = await _barkodservice.GetItemAsync(i => i.BarkodStokKodu == partiLot.PartiStokKodu && i.BarkodPartiKodu == partiLot.PartiKodu && i.BarkodPartLotNo == partiLot.PartiLotNo);
                                        // The barcode is used only when a record was found with a
                                        // non-empty GUID and non-empty text; otherwise the field
                                        // is set to an empty string, not null.
                                        if (barkod != null && barkod.BarkodGuid != Guid.Empty && !string.IsNullOrEmpty(barkod.Barkod))
                                        {
                                            DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimBarkodKodu = barkod.Barkod;
                                        }
                                        else
                                        {
                                            DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimBarkodKodu = "";
                                        }

                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimPartiKodu = partiLot.PartiKodu;
                                        DepoSymStkListModel.Depoviewmodl.SingleDepoSayimHareket.SayimLotNo = partiLot.PartiLotNo;

                                        // The count model, not StkListModel, is passed to the
                                        // count entry popup.
                                        await NavigationService.NavigateToPopupAsync<DepoSymStkEklePopupPageViewModel>(DepoSymStkListModel);
                                    }
                                    break;
                                case KayitSecimSayfalarEnum.DepolarArasiSevk:
                                    // The transfer case builds its line here from four sources:
                                    // the document header (DepoSevkOzet), the selected source and
                                    // target warehouses, StkListModel.SingleStok and the tapped
                                    // lot.
                                    if (Myparams.KullaniciParams.PartiLotKullanilmissaBirdahaKullanma && StkListModel.DepoSevkModel.DepoSevkHarekets.Count(i => i.DepoSevkHarParti == partiLot.PartiKodu && i.DepoSevkHarLotNo == partiLot.PartiLotNo && i.DepoSevkHarStokKodu == partiLot.PartiStokKodu) > 0)
                                    {
                                        await _dialogService.ShowAlertAsync(LangModel.MsgPartiLotListedeMevcutCaption, LangModel.MsgPartiLotListedeMevcutTitle, LangModel.MsgPartiLotListedeMevcutBtn);
                                    }
                                    else
                                    {
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket = new DepolarArasiStokSevkHareket();
                                        // Each new transfer line gets a new GUID.
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarGuid = Guid.NewGuid();
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarEvrakTarihi = StkListModel.DepoSevkModel.DepoSevkOzet.DepoSevkOzetEvrakTarihi;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarEvrakSeri = StkListModel.DepoSevkModel.DepoSevkOzet.DepoSevkOzetEvrakSeri;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarEvrakSira = StkListModel.DepoSevkModel.DepoSevkOzet.DepoSevkOzetEvrakSira;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarKaynakDepo = StkListModel.DepoSevkModel.SelectedKaynakDepo.DepoNo;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarHedefDepo = StkListModel.DepoSevkModel.SelectedHedefDepo.DepoNo;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarStokKodu = StkListModel.SingleStok.StokKodu;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarStokIsmi = StkListModel.SingleStok.StokIsmi;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarParti = partiLot.PartiKodu;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarLotNo = partiLot.PartiLotNo;
                                        // The full PartiMiktar of the lot is proposed as the
                                        // transfer quantity.
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarMiktar = partiLot.PartiMiktar;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarBirimPntr = 1;
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarBirimAd = StkListModel.SingleStok.StokBirim1Ad;
                                        // Same numbering rule as the count line, written the other
                                        // way round; for example, a maximum of 2 gives 3, and an
                                        // empty list gives 0.
                                        StkListModel.DepoSevkModel.SingleDepoSevkHareket.DepoSevkHarSatirNo = StkListModel.DepoSevkModel.DepoSevkHarekets.Count > 0 ? StkListModel.DepoSevkModel.DepoSevkHarekets.Max(i => i.DepoSevkHarSatirNo) + 1 : 0;
                                        await NavigationService.NavigateToPopupAsync<DepoSevkStokEklePopupPageViewModel>(StkListModel);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
          
        });

        /// <summary>
        /// The three type checks are separate ifs, not else-ifs. Each list load is queued on the
        /// main thread and not awaited, so base.InitializeAsync runs before the lots arrive.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            if (navigationData != null)
            {
                #region StokPartiLotlist

                if (navigationData is StokListPopupPageViewModel stk)
                {
                    StkListModel = stk;
                    SelectedStok = stk.SingleStok;
                    // Copying Sayfa from the caller makes the tap branch match the screen that
                    // opened the popup.
                    Sayfa = StkListModel.Sayfa;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GetPartiLotList(StkListModel.SingleStok.StokKodu);
                    });

                }

                #endregion

                #region Depo Sayım Parti Lot
                if (navigationData is DepoSymStkLstPopupPageViewModel stl)
                {
                    DepoSymStkListModel = stl;
                    SelectedStok = stl.SingleStok;
                    // This caller always maps to the DepoSayim branch, whatever page value it
                    // holds.
                    Sayfa = KayitSecimSayfalarEnum.DepoSayim;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GetPartiLotList(DepoSymStkListModel.SingleStok.StokKodu);
                    });

                }
                #endregion

                // A bare Stoklar sets neither caller model and leaves Sayfa unchanged, so it only
                // supplies the stock whose lots are listed.
                if (navigationData is Stoklar stok)
                {
                    SelectedStok = stok;
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await GetPartiLotList(stok.StokKodu);
                    });
                }
            }

            await base.InitializeAsync(navigationData);
        }



        /// <summary>
        /// Loads every lot of the given stock code; a null result becomes an empty collection so
        /// the grid always has a list.
        /// </summary>
        private async Task GetPartiLotList(string stokKodu)
        {
            var data = await _partiservice.GetItemsAsync(i => i.PartiStokKodu == stokKodu);
            if (data != null)
            {
                MyPartiLot = data.ToObservableCollection();
            }
            else
            {
                MyPartiLot = new ObservableCollection<PartiLot>();
            }
        }


        /// <summary>
        /// Runs only when the "language" key exists. It reads a JSON list of MobilLanguage entries
        /// and picks the view and model entries whose MobilLangPage equals the class name. A
        /// missing entry falls back to a default instance, and without the key both properties are
        /// created empty on first read.
        /// </summary>
        private void LoadLanguage()
        {
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                // The key's existence is checked through CrossSettings directly, but the value is
                // read through _settingService.
                var languages = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(_settingService.GetValueOrDefault("language"));
                var selectedLanguage = languages.FirstOrDefault(i => i.MobilLangPage == nameof(PartiLotListPopupPageLanguage));
                var selectedLanguageModel = languages.FirstOrDefault(i => i.MobilLangPage == nameof(PartiLotListPopupPageViewModelLanguage));
                LangView = selectedLanguage != null ? JsonConvert.DeserializeObject<PartiLotListPopupPageLanguage>(selectedLanguage.MobilLangDetail) : new PartiLotListPopupPageLanguage();
                LangModel = selectedLanguageModel != null ? JsonConvert.DeserializeObject<PartiLotListPopupPageViewModelLanguage>(selectedLanguageModel.MobilLangDetail) : new PartiLotListPopupPageViewModelLanguage();
            }
        }
    }
}
