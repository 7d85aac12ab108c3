/*
 * Drives one goods receipt from a blank header to a stored and sent record. The constructor builds
 * the header and an empty observable line list, and the shared base numbers it when the page
 * opens. The warehouse, currency, type and return pickers write into MySthOzet. Stock lines come
 * in through popups and are edited from the list command, and every change to an observable line
 * list reruns AltToplamHesapla. Saving stamps header fields onto each line, rebuilds the totals,
 * serializes the lines into the header and hands it to KaydetGonderIsaretle, whose result tells
 * stored-and-sent, stored only, or not stored apart.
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
    /// View model of the goods receipt (purchase delivery note) screen. MySthOzet is the header and
    /// MySthDetay its lines; saving stores the header with its lines as JSON in SQLite and sends it
    /// to the service, and a sent document is marked SthMikroyaGonderildi.
    /// </summary>
    public class MalKabulPageViewModel : SatinalmaEvrakPageViewModelBase
    {
        #region FIELDS
        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> _sthozetservices;
        private readonly IMikro_XVI_StokHareketleriServices _stokhareketservices;

        private MalKabulPageLanguage _langView;
        private MalKabulPageViewModelLanguage _langModel;
        private StokHareketleriOzet _mySthOzet;
        private IList<StokHareketleriDetay> _mySthDetay;
        private StokHareketleriDetay _singleSelectSthDetay;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Falls back to a default instance, so bindings get an object even before the constructor
        /// replaces it through LoadLanguage.
        /// </summary>
        public MalKabulPageLanguage LangView { get => _langView ?? (_langView = new MalKabulPageLanguage()); set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public MalKabulPageViewModelLanguage LangModel { get => _langModel ?? (_langModel = new MalKabulPageViewModelLanguage()); set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        public StokHareketleriOzet MySthOzet
        {
            get => _mySthOzet;
            set
            {
                // The two picker indexes read straight from the header, so a new header must raise
                // them too or the pickers keep showing stale values.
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
                // A null list becomes an empty observable one, so Count checks in the commands
                // keep working.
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
        /// The picker index is stored as the header's type byte, so the third entry stores 2. A
        /// negative index, meaning nothing is picked, leaves the header type unchanged.
        /// </summary>
        public int EvrakTipiSelectedIndex { get => MySthOzet.SthEvrakTipi; set { if (value >= 0) MySthOzet.SthEvrakTipi = (byte)value; RaisePropertyChanged(() => EvrakTipiSelectedIndex); } }
        public int NormalIadeSelectedIndex { get => MySthOzet.SthNormalIade; set { if (value >= 0) MySthOzet.SthNormalIade = (byte)value; RaisePropertyChanged(() => NormalIadeSelectedIndex); } }
        /// <summary>
        /// Entry order must follow the stored SthEvrakTipi values, since the index is the value. A
        /// new list is built on every read.
        /// </summary>
        public IList<string> MyEvrakTipleri => new List<string> { LangModel.IrsaliyeTipSatisIrsaliyesi, LangModel.IrsaliyeTipIhracKayitliIrsaliye, LangModel.IrsaliyeTipiIthalatIrsaliyesi, LangModel.IrsaliyeTipiPerakende };
        public IList<string> MyNormalIade => new List<string> { LangModel.Normal, LangModel.Iade };
        /// <summary>
        /// The six entries line up one to one with the base AramaTipleri kinds, so every index here
        /// maps to a stock search.
        /// </summary>
        public IList<string> MyAramaTipleri => new List<string> { LangModel.StokKodIsmineGoreAra, LangModel.AnaGrupKodIsmineGoreAra, LangModel.AltgrupKodIsmineGoreAra, LangModel.MarkaKodunaGoreAra, LangModel.ReyonKodunaGoreAra, LangModel.BarkodKodunaGoreAra };
        #endregion

        #region COMMANDS
        /// <summary>
        /// Passes this view model as the navigation data of the popup that lists stored receipts.
        /// </summary>
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprMalKabulListPopupPageViewModel>(this));
        /// <summary>
        /// The sent flag and the texts are read inside the lambda, at tap time.
        /// </summary>
        public ICommand ListViewSelectedItemCommand => new Command(async o => await SthSatirSecildi(o, MySthOzet.SthMikroyaGonderildi,
            new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg },
            new[] { LangModel.SeciliSatirMessage, LangModel.SeciliSatirKapat, LangModel.SeciliSatirDuzenle, LangModel.SeciliSatirSil },
            res =>
            {
                // On an observable list the removal fires the totals handler. ControlIsEnabled
                // turns true again only once the list is empty.
                MySthDetay.Remove(res);
                ControlIsEnabled = MySthDetay.Count == 0;
            },
            async res =>
            {
                // The chosen line is set before the stock line editor runs.
                SingleSelectSthDetay = res;
                await StokSatirDuzenle(res);
            }));
        /// <summary>
        /// Each condition below is evaluated at tap time and paired with the texts of its alert: an
        /// already sent header, no supplier code, no lines, or a document number of zero or less.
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
        public MalKabulPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService, IConnectivityService connectivityService,
            IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<Depolar> deposervices, IDataStoreStokHareketAsync<StokHareketleriOzet> sthozetservices, IMikro_XVI_StokHareketleriServices stokhareketservices)
            : base(dialogService, localFileService, settingsService, connectivityService, deposervices, stkServices)
        {
            _sthozetservices = sthozetservices;
            _stokhareketservices = stokhareketservices;
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // The header comes before the line list so that the AltToplamHesapla call in the
            // MySthDetay setter has a header to total.
            MySthOzet = new StokHareketleriOzet { SthEvrakCinsi = (byte)EvrakCinsi.MALKABUL, SthOzetGuid = Guid.NewGuid() };
            MySthDetay = new ObservableCollection<StokHareketleriDetay>();
        }
        #endregion

        #region METHODS
        protected override async Task YeniEvrakNo()
        {
            // Counted per series, type and kind. If the highest stored receipt with that series
            // and type is 9, this one becomes 10. This runs when the page opens and again when the
            // series text is completed.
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
            // This check reads SelectedDepo, which the base warehouse picker sets, not the header.
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgsDepoSecimTitle, LangModel.MsgsDepoSecimBtnMsg);
                return false;
            }
            return true;
        }
        protected override void DepoSecildi(Depolar depo)
        {
            // Called by the base warehouse picker. The received goods are booked to this warehouse
            // as the entry warehouse.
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
        }
        private async Task<bool?> EvrakKaydetGonder()
        {
            int satirNo = 0;
            foreach (var satir in MySthDetay)
            {
                // Lines are renumbered from 0 in list order on each save. For example, after the
                // first of three lines is removed, the other two become 0 and 1.
                satir.SthSatirNo = satirNo++;
                // The header fields must be copied before serializing, because the JSON is a
                // snapshot that later header edits do not reach.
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
            // Totals are rebuilt from the stamped lines so the stored header matches them.
            AltToplamHesapla();
            // The lines travel inside the header as one JSON string.
            MySthOzet.SthStokDetaylari = JsonConvert.SerializeObject(MySthDetay);
            // The header is stored first, and null comes back if that failed. It is sent only with
            // an online user. Only an accepted answer sets SthMikroyaGonderildi and stores the
            // header a second time, with the same line JSON.
            return await KaydetGonderIsaretle(async () => await _sthozetservices.AddItemAsync(MySthOzet),
                muser => _stokhareketservices.PostMikroAlisIrsaliyeSaveAsync(PriorityType.High, muser.KullaniciFirma.FirmaSqlAdi, MikroDb, muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, MySthOzet),
                () => MySthOzet.SthMikroyaGonderildi = true);
        }
        #endregion
    }
}
