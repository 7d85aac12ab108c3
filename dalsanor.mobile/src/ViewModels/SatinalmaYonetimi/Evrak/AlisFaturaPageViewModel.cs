/*
 * Drives one purchase invoice from a blank header to a stored and sent record. The constructor
 * builds the header and an empty observable line list, and the shared base gives the header its
 * next number when the page opens. The warehouse, currency, type and return pickers write straight
 * into MySthOzet. Stock, service and expense lines come in through popups that receive this view
 * model, and every change to an observable line list reruns AltToplamHesapla, which also keeps
 * NetMiktar current. Saving stamps header fields onto each line, rebuilds the totals, serializes
 * the lines into the header and hands it to KaydetGonderIsaretle.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels.Popup;
using Newtonsoft.Json;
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
    /// View model of the purchase invoice screen, built like the goods receipt screen; its lines may
    /// also be services (Hizmet) and expenses (Masraf). MySthOzet is the header and
    /// MySthDetay its lines; saving stores the header with its lines as JSON in SQLite and sends it
    /// to the service, and a sent document is marked SthMikroyaGonderildi.
    /// </summary>
    public class AlisFaturaPageViewModel : SatinalmaEvrakPageViewModelBase
    {
        #region FIELDS
        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> _sthozetservices;
        private readonly IMikro_XVI_StokHareketleriServices _stokhareketservices;
        /// <summary>
        /// Used to look up the service account by code when an existing service line is opened for
        /// editing, so its popup starts from the matching account.
        /// </summary>
        private readonly IDataStoreAsync<HizmetHesaplari> _hizmetservices;
        private readonly IDataStoreAsync<MasrafHesaplari> _masrafservices;
        /// <summary>
        /// Backs NetMiktar, the summed net weight of all lines.
        /// </summary>
        private double _netMiktar;
        private HizmetHesaplari _singleSelectHizmetHesaplari;
        private MasrafHesaplari _singleSelectMasrafHesaplari;

        private AlisFaturaPageLanguage _langView;
        private AlisFaturaPageViewModelLanguage _langModel;
        private StokHareketleriOzet _mySthOzet;
        private IList<StokHareketleriDetay> _mySthDetay;
        private StokHareketleriDetay _singleSelectSthDetay;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Falls back to a default instance, so bindings get an object even before the constructor
        /// replaces it through LoadLanguage.
        /// </summary>
        public AlisFaturaPageLanguage LangView { get => _langView ?? (_langView = new AlisFaturaPageLanguage()); set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public AlisFaturaPageViewModelLanguage LangModel { get => _langModel ?? (_langModel = new AlisFaturaPageViewModelLanguage()); set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        public StokHareketleriOzet MySthOzet
        {
            get => _mySthOzet;
            set
            {
                // The two picker indexes read straight from the header and keep no value of their
                // own, so replacing the header must raise them too.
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
                // A null list is swapped for an empty observable one, so the Count checks in the
                // commands keep working.
                _mySthDetay = value ?? new ObservableCollection<StokHareketleriDetay>();
                // Only a list that raises change events keeps the totals in step. A plain list
                // assigned here updates the totals only on this set and on explicit calls.
                if (_mySthDetay is INotifyCollectionChanged c) c.CollectionChanged += (s, e) => AltToplamHesapla();
                RaisePropertyChanged(() => MySthDetay);
                AltToplamHesapla();
            }
        }
        public StokHareketleriDetay SingleSelectSthDetay { get => _singleSelectSthDetay; set { _singleSelectSthDetay = value; RaisePropertyChanged(() => SingleSelectSthDetay); } }
        /// <summary>
        /// The picker index is the header's type byte itself, so choosing the second entry stores
        /// 1. A negative index, which a picker reports when nothing is chosen, is skipped so the
        /// header keeps its type, but the change is still raised.
        /// </summary>
        public int EvrakTipiSelectedIndex { get => MySthOzet.SthEvrakTipi; set { if (value >= 0) MySthOzet.SthEvrakTipi = (byte)value; RaisePropertyChanged(() => EvrakTipiSelectedIndex); } }
        public int NormalIadeSelectedIndex { get => MySthOzet.SthNormalIade; set { if (value >= 0) MySthOzet.SthNormalIade = (byte)value; RaisePropertyChanged(() => NormalIadeSelectedIndex); } }
        /// <summary>
        /// Entry order must follow the stored SthEvrakTipi values, because EvrakTipiSelectedIndex
        /// maps position to value one to one. A new list is built on every read.
        /// </summary>
        public IList<string> MyEvrakTipleri => new List<string> { LangModel.FaturaTipAlisFaturasi, LangModel.FaturaTipIhracKayitliFatura, LangModel.FaturaTipiIthalatFaturasi, LangModel.FaturaTipiPerakendeFatura };
        public IList<string> MyNormalIade => new List<string> { LangModel.Normal, LangModel.Iade };
        /// <summary>
        /// The first six entries line up with the base AramaTipleri stock kinds. The last two, at
        /// indexes 6 and 7, are the service and expense searches that StokListesiAc routes to their
        /// own popups.
        /// </summary>
        public IList<string> MyAramaTipleri => new List<string> { LangModel.StokKodIsmineGoreAra, LangModel.AnaGrupKodIsmineGoreAra, LangModel.AltgrupKodIsmineGoreAra, LangModel.MarkaKodunaGoreAra, LangModel.ReyonKodunaGoreAra, LangModel.BarkodKodunaGoreAra, LangModel.HizmetKodunaGoreAra, LangModel.MasrafKodunaGoreAra };
        public double NetMiktar { get => _netMiktar; set { _netMiktar = value; RaisePropertyChanged(() => NetMiktar); } }
        public HizmetHesaplari SingleSelectHizmetHesaplari { get => _singleSelectHizmetHesaplari; set { _singleSelectHizmetHesaplari = value; RaisePropertyChanged(() => SingleSelectHizmetHesaplari); } }
        public MasrafHesaplari SingleSelectMasrafHesaplari { get => _singleSelectMasrafHesaplari; set { _singleSelectMasrafHesaplari = value; RaisePropertyChanged(() => SingleSelectMasrafHesaplari); } }
        #endregion

        #region COMMANDS
        /// <summary>
        /// Passes this view model as the navigation data of the popup that lists stored invoices.
        /// </summary>
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprAlisFaturaListPopupPageViewModel>(this));
        /// <summary>
        /// The sent flag and the texts are read inside the lambda, so the header state at tap time
        /// decides, not the state when the command was built.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command(async o => await SthSatirSecildi(o, MySthOzet.SthMikroyaGonderildi,
            new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg },
            new[] { LangModel.SeciliSatirMessage, LangModel.SeciliSatirKapat, LangModel.SeciliSatirDuzenle, LangModel.SeciliSatirSil },
            res =>
            {
                // On an observable list the removal fires the totals handler. ControlIsEnabled
                // turns true again only once the last line is gone.
                MySthDetay.Remove(res);
                ControlIsEnabled = MySthDetay.Count == 0;
            },
            async res =>
            {
                // The chosen line is set before any popup opens, so a popup that reaches this view
                // model finds it.
                SingleSelectSthDetay = res;
                if (res.SthSatirTipi == (byte)StokHareketSatirTipi.Hizmet)
                {
                    // Service and expense lines keep their account code in SthStokKodu, so the
                    // account is fetched by that code before its popup opens.
                    SingleSelectHizmetHesaplari = await _hizmetservices.GetItemAsync(i => i.HizmetKodu == res.SthStokKodu);
                    await NavigationService.NavigateToPopupAsync<HizmetEklePopupPageViewModel>(this);
                }
                else if (res.SthSatirTipi == (byte)StokHareketSatirTipi.Masraf)
                {
                    SingleSelectMasrafHesaplari = await _masrafservices.GetItemAsync(i => i.MasrafKodu == res.SthStokKodu);
                    await NavigationService.NavigateToPopupAsync<MasrafEklePopupPageViewModel>(this);
                }
                else
                {
                    // Every other row type goes to the stock line editor.
                    await StokSatirDuzenle(res);
                }
            }));
        /// <summary>
        /// Each condition below is evaluated at tap time and paired with the texts of its alert: an
        /// already sent header, no supplier code, an empty line list, or a document number of zero
        /// or less.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async () => await KaydetGonder(EvrakKaydetGonder,
            new[] { LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg },
            new[] { LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg },
            new[] { LangModel.MsgExceptionCaption, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg },
            (MySthOzet.SthMikroyaGonderildi, new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg }),
            (string.IsNullOrWhiteSpace(MySthOzet.SthCariKodu), new[] { LangModel.MsgCariSecimCaption, LangModel.MsgCariSecimTitle, LangModel.MsgCariSecimBtnMsg }),
            (MySthDetay.Count == 0, new[] { LangModel.MsgStokListBosCaption, LangModel.MsgStokListBosTitle, LangModel.MsgStokListBosBtnMsg }),
            (MySthOzet.SthEvrakSira <= 0, new[] { LangModel.MsgEvrakSiraCaption, LangModel.MsgEvrakSiraTitle, LangModel.MsgEvrakSiraBtnMsg })));
        /// <summary>
        /// The Id and sent flag are read at tap time. The delegate removes the header record
        /// through the SQLite store.
        /// </summary>
        public ICommand MenuDeleteCommand => new Command(async () => await EvrakSilOnayli(MySthOzet.Id, MySthOzet.SthMikroyaGonderildi,
            new[] { LangModel.MsgMenuDeleteKayitBulunamadiCaption, LangModel.MsgMenuDeleteKayitBulunamadiTitle, LangModel.MsgMenuDeleteKayitBulunamadiBtnMsg },
            new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg },
            new[] { LangModel.MsgKayitSilmeEminmisinCaption, LangModel.MsgKayitSilmeEminmisinKapat, LangModel.MsgKayitSilmeEminmisinEvet, LangModel.MsgKayitSilmeEminmisinHayir },
            new[] { LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg },
            new[] { LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg },
            () => _sthozetservices.DeleteItemAsync(MySthOzet)));
        #endregion

        #region CONSTRUCTION
        public AlisFaturaPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService, IConnectivityService connectivityService,
            IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<Depolar> deposervices, IDataStoreStokHareketAsync<StokHareketleriOzet> sthozetservices, IMikro_XVI_StokHareketleriServices stokhareketservices,
            IDataStoreAsync<HizmetHesaplari> hizmetservices, IDataStoreAsync<MasrafHesaplari> masrafservices)
            : base(dialogService, localFileService, settingsService, connectivityService, deposervices, stkServices)
        {
            _sthozetservices = sthozetservices;
            _stokhareketservices = stokhareketservices;
            _hizmetservices = hizmetservices;
            _masrafservices = masrafservices;
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // The header is created before the line list so that the AltToplamHesapla call in the
            // MySthDetay setter has a header to total.
            MySthOzet = new StokHareketleriOzet { SthEvrakCinsi = (byte)EvrakCinsi.ALISFATURA, SthOzetGuid = Guid.NewGuid() };
            MySthDetay = new ObservableCollection<StokHareketleriDetay>();
        }
        #endregion

        #region METHODS
        protected override async Task YeniEvrakNo()
        {
            // Numbers are counted per series, type and kind. If the highest stored invoice with
            // that series and type is 41, this one becomes 42. This runs when the page opens and
            // again when the series text is completed.
            MySthOzet.SthEvrakSira = await _sthozetservices.GetMaxEvrak(MySthOzet.SthEvrakSeri, MySthOzet.SthEvrakTipi, MySthOzet.SthEvrakCinsi) + 1;
        }
        /// <summary>
        /// Lines need a supplier and a warehouse first.
        /// </summary>
        protected override async Task<bool> BaslikKontrol()
        {
            if (string.IsNullOrWhiteSpace(MySthOzet.SthCariKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgCariSecimCaption, LangModel.MsgCariSecimTitle, LangModel.MsgCariSecimBtnMsg);
                return false;
            }
            // This check reads SelectedDepo, which the warehouse picker in the base sets, not the
            // header.
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgsDepoSecimTitle, LangModel.MsgsDepoSecimBtnMsg);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The two entries after the stock search kinds list services and expenses.
        /// </summary>
        protected override async Task StokListesiAc()
        {
            // AramaTipleri holds six kinds, so index 6 opens the service list and index 7 opens
            // the expense list. For both, StokAramaTipi stays clamped to the last stock kind.
            if (AramaTipiSelectedIndex == AramaTipleri.Length)
                await NavigationService.NavigateToPopupAsync<HizmetListPopupPageViewModel>(this);
            else if (AramaTipiSelectedIndex == AramaTipleri.Length + 1)
                await NavigationService.NavigateToPopupAsync<MasrafListPopupPageViewModel>(this);
            else
                await base.StokListesiAc();
        }
        protected override void DepoSecildi(Depolar depo)
        {
            // Called by the base warehouse picker, and the chosen warehouse goes into the entry
            // warehouse field of the header.
            MySthOzet.SthGirisDepoNo = depo.DepoNo;
        }
        protected override void DovizSecildi(Dovizler doviz)
        {
            // A currency without a number is stored as 0.
            MySthOzet.SthDovizCinsi = doviz.DovizNo ?? 0;
            MySthOzet.SthDovizSembolu = doviz.DovizIsmi;
        }
        /// <summary>
        /// Header totals from the lines: amount, discounts, tax, grand total, count and quantity.
        /// </summary>
        public void AltToplamHesapla()
        {
            // Returns early while the header or the lines are unset, because the list setter can
            // call this at any point.
            if (MySthOzet == null || MySthDetay == null) return;
            SthToplamHesapla(MySthOzet, MySthDetay);
            // Net quantity is the plain sum of the line net weights. For example, lines of 2.5 and
            // 1.5 give 4.
            NetMiktar = MySthDetay.Sum(i => i.SthNetAgirlik);
        }
        private async Task<bool?> EvrakKaydetGonder()
        {
            // Lines are renumbered from 0 in list order on each save, so removals leave no gaps.
            // For example, three lines with the middle one removed are saved as 0 and 1.
            int satirNo = 0;
            foreach (var satir in MySthDetay)
            {
                satir.SthSatirNo = satirNo++;
                // The header fields must be copied onto the lines before serializing, since the
                // JSON below is a snapshot and later header edits do not reach it.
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
            // Totals are rebuilt from the stamped lines so that the stored header agrees with
            // them.
            AltToplamHesapla();
            // The lines travel inside the header as one JSON string.
            MySthOzet.SthStokDetaylari = JsonConvert.SerializeObject(MySthDetay);
            // KaydetGonderIsaretle stores the header first and yields null if storing failed. It
            // sends only when an online user is returned. Only an accepted answer runs the marking
            // delegate and stores the header again with SthMikroyaGonderildi set, and the line
            // JSON is not rebuilt for that second store.
            return await KaydetGonderIsaretle(async () => await _sthozetservices.AddItemAsync(MySthOzet),
                muser => _stokhareketservices.PostMikroAlisFaturaSaveAsync(PriorityType.High, muser.KullaniciFirma.FirmaSqlAdi, MikroDb, muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, MySthOzet),
                () => MySthOzet.SthMikroyaGonderildi = true);
        }
        #endregion
    }
}
