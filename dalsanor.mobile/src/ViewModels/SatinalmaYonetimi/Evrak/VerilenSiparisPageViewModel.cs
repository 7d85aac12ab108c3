/*
 * Drives the purchase order screen. It holds an order header and an observable list of lines,
 * keeps the header totals in step with that list, and hands saving and deleting to base-class
 * helpers. Line editing and the stored-order list run in popups that receive this view model, so
 * they share MySiparis, MySipStokDetay and SingleSelectStok with it. On save, EvrakKaydetGonder
 * copies header fields onto each line, rebuilds the totals and serialises the lines into the
 * header. It then passes a store callback, a send callback and a mark-as-sent callback to
 * KaydetGonderIsaretle. Once an order carries the sent flag, tapping a line only shows a notice.
 */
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
    /// View model of the purchase order screen. MySiparis is the header and MySipStokDetay its
    /// lines; saving stores the order with its lines as JSON in SQLite and sends it to the service,
    /// and a sent order is marked SiparisMikroyaGonderildi.
    /// </summary>
    public class VerilenSiparisPageViewModel : SatinalmaEvrakPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Local store of purchase orders, used for the next document number, for adding and for
        /// deleting.
        /// </summary>
        private readonly IDataStoreSiparisAsync<VerilenSiparisler> _siparisservices;
        /// <summary>
        /// Remote order service; only EvrakKaydetGonder uses it, through the send callback.
        /// </summary>
        private readonly IMikro_XVI_SiparisServices _siparisEndservices;

        private VerilenSiparisPageLanguage _langView;
        private VerilenSiparisPageViewModelLanguage _langModel;
        private VerilenSiparisler _mySiparis;
        /// <summary>
        /// The constructor starts this as an empty ObservableCollection, and the setter never
        /// leaves it null.
        /// </summary>
        private IList<VerilenSiparisStokDetaylari> _mySipStokDetay;
        /// <summary>
        /// The line handed to the stock add popup for editing; it stays null until a line is chosen
        /// for edit.
        /// </summary>
        private VerilenSiparisStokDetaylari _singleSelectStok;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Both language objects are created on first read, so the constructor's LoadLanguage calls
        /// receive an instance, and the results are assigned back.
        /// </summary>
        public VerilenSiparisPageLanguage LangView { get => _langView ?? (_langView = new VerilenSiparisPageLanguage()); set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public VerilenSiparisPageViewModelLanguage LangModel { get => _langModel ?? (_langModel = new VerilenSiparisPageViewModelLanguage()); set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        public VerilenSiparisler MySiparis
        {
            get => _mySiparis;
            set
            {
                _mySiparis = value;
                RaisePropertyChanged(() => MySiparis);
                // SiparisTipiSelectedIndex reads from the header, so replacing the header must
                // refresh the picker too.
                RaisePropertyChanged(() => SiparisTipiSelectedIndex);
            }
        }
        /// <summary>
        /// Every change of the line list (from this page or from the popups that add lines)
        /// recomputes the totals.
        /// </summary>
        public IList<VerilenSiparisStokDetaylari> MySipStokDetay
        {
            get => _mySipStokDetay;
            set
            {
                // A null assignment becomes an empty ObservableCollection, so the totals and the
                // Count checks never see null.
                _mySipStokDetay = value ?? new ObservableCollection<VerilenSiparisStokDetaylari>();
                // Only lists that report their changes get the handler. A plain List assigned here
                // updates the totals once, at this assignment. For an observable list, adding or
                // removing lines from this page or a popup recomputes the totals with no further
                // call.
                if (_mySipStokDetay is INotifyCollectionChanged c) c.CollectionChanged += (s, e) => AltToplamHesapla();
                RaisePropertyChanged(() => MySipStokDetay);
                // Totals follow the new list at once. An empty list sets every sum to zero and
                // ControlIsEnabled to true.
                AltToplamHesapla();
            }
        }
        public VerilenSiparisStokDetaylari SingleSelectStok { get => _singleSelectStok; set { _singleSelectStok = value; RaisePropertyChanged(() => SingleSelectStok); } }
        /// <summary>
        /// 0 is a purchase order, 1 an import order.
        /// </summary>
        public int SiparisTipiSelectedIndex { get => MySiparis.SiparisCinsi; set { if (value >= 0) MySiparis.SiparisCinsi = (byte)value; RaisePropertyChanged(() => SiparisTipiSelectedIndex); } }
        /// <summary>
        /// Built anew on each read. The position of each text must match the SiparisCinsi value
        /// behind SiparisTipiSelectedIndex.
        /// </summary>
        public IList<string> MySiparisTipleri => new List<string> { LangView.VerilenSiparis, LangView.IthalatSiparis };
        /// <summary>
        /// Built anew on each read from the current language texts, so a language change shows on
        /// the next read.
        /// </summary>
        public IList<string> MyAramaTipleri => new List<string> { LangModel.StokKodIsmineGoreAra, LangModel.AnaGrupKodIsmineGoreAra, LangModel.AltgrupKodIsmineGoreAra, LangModel.MarkaKodunaGoreAra, LangModel.ReyonKodunaGoreAra, LangModel.BarkodKodunaGoreAra };
        #endregion

        #region COMMANDS
        /// <summary>
        /// Passes this view model to the stored-order list popup.
        /// </summary>
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprVerilenSiparisListPopupPageViewModel>(this));
        public ICommand ListViewSelectedItemCommand => new Command(async o =>
        {
            // Only taps that carry an order line go on; any other argument ends the command.
            var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as VerilenSiparisStokDetaylari;
            if (res == null) return;
            // Sent orders are read-only here: the user gets a notice and the list is left as is.
            if (MySiparis.SiparisMikroyaGonderildi)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgSiparisMikroyaGonderildiCaption, LangModel.MsgSiparisMikroyaGonderildiTitle, LangModel.MsgSiparisMikroyaGonderildiBtnMsg);
                return;
            }
            // The choice is matched by its display text, so the close, edit and delete texts must
            // differ from each other.
            var secim = await dialogService.ShowOptionsAlertAsync(res.SipStokIsmi + " " + LangModel.SiparisLstSeciliSatirMessage, LangModel.SiparisLstSeciliSatirKapat, LangModel.SiparisLstSeciliSatirDuzenle, LangModel.SiaprisLstSeciliSatirSil);
            if (secim == LangModel.SiaprisLstSeciliSatirSil)
            {
                // Removing from the observable list fires CollectionChanged, and the handler added
                // in the MySipStokDetay setter recomputes the totals.
                MySipStokDetay.Remove(res);
            }
            else if (secim == LangModel.SiparisLstSeciliSatirDuzenle)
            {
                // SingleSelectStok must be set before navigating, since the popup receives this
                // view model to find the line.
                SingleSelectStok = res;
                await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
            }
        });
        /// <summary>
        /// Each read of this property builds a new command, and every check tuple is evaluated then
        /// from the current header and list. Each tuple couples a condition with a message set:
        /// already sent, no supplier, no lines, or a document number of zero or less.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async () => await KaydetGonder(EvrakKaydetGonder,
            new[] { LangModel.MsgSiparisKayitBasariliCaption, LangModel.MsgSiparisKayitBasariliTitle, LangModel.MsgSiparisKayitBasariliBtnMsg },
            new[] { LangModel.MsgSiparisKayitBasarisizCaption, LangModel.MsgSiparisKayitBasarisizTitle, LangModel.MsgSiparisKayitBasarisizBtnMsg },
            new[] { LangModel.MsgExceptionCaption, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg },
            (MySiparis.SiparisMikroyaGonderildi, new[] { LangModel.MsgSiparisMikroyaGonderildiCaption, LangModel.MsgSiparisMikroyaGonderildiTitle, LangModel.MsgSiparisMikroyaGonderildiBtnMsg }),
            (string.IsNullOrWhiteSpace(MySiparis.SiparisCariKodu), new[] { LangModel.MsgSiparisCariSecimCaption, LangModel.MsgSiparisCariSecimTitle, LangModel.MsgSiparisCariSecimBtnMsg }),
            (MySipStokDetay.Count == 0, new[] { LangModel.MsgSiparisStokListBosCaption, LangModel.MsgSiparisStokListBosTitle, LangModel.MsgSiparisStokListBosBtnMsg }),
            (MySiparis.SiparisEvrakSira <= 0, new[] { LangModel.MsgSiparisEvrakSiraCaption, LangModel.MsgSiparisEvrakSiraTitle, LangModel.MsgSiparisEvrakSiraBtnMsg })));
        /// <summary>
        /// The id and sent flag are read when the command is built. The fourth argument is null
        /// here, and the delete itself is the lambda that calls DeleteItemAsync on the local store.
        /// </summary>
        public ICommand MenuDeleteCommand => new Command(async () => await EvrakSilOnayli(MySiparis.Id, MySiparis.SiparisMikroyaGonderildi,
            new[] { LangModel.MsgMenuDeleteKayitBulunamadiCaption, LangModel.MsgMenuDeleteKayitBulunamadiTitle, LangModel.MsgMenuDeleteKayitBulunamadiBtnMsg },
            new[] { LangModel.MsgSiparisMikroyaGonderildiCaption, LangModel.MsgSiparisMikroyaGonderildiTitle, LangModel.MsgSiparisMikroyaGonderildiBtnMsg },
            null,
            new[] { LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg },
            new[] { LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg },
            () => _siparisservices.DeleteItemAsync(MySiparis)));
        #endregion

        #region CONSTRUCTION
        public VerilenSiparisPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService, IConnectivityService connectivityService,
            IDataStoreAsync<Stoklar> stkServices, IDataStoreAsync<Depolar> deposervices, IDataStoreSiparisAsync<VerilenSiparisler> siparisservices, IMikro_XVI_SiparisServices siparisEndservices)
            : base(dialogService, localFileService, settingsService, connectivityService, deposervices, stkServices)
        {
            _siparisservices = siparisservices;
            _siparisEndservices = siparisEndservices;
            // Each language object comes from its getter, goes through LoadLanguage, and the
            // result goes back through the setter to raise PropertyChanged.
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // A new order uses today's date, with the time cleared, as both the order date and the
            // delivery date.
            MySiparis = new VerilenSiparisler { SiparisEvrakTipi = 1, SiparisTarih = DateTime.Now.Date, SiparisTeslimTarihi = DateTime.Now.Date };
            // Assigning through the setter attaches the totals handler and runs the first totals
            // pass. MySiparis must be set first, or AltToplamHesapla would return early.
            MySipStokDetay = new ObservableCollection<VerilenSiparisStokDetaylari>();
        }
        #endregion

        #region METHODS
        protected override async Task YeniEvrakNo()
        {
            // The next number is the largest stored number for this series, type and kind, plus
            // one. For example, if the highest stored number is 41, the new order gets 42.
            MySiparis.SiparisEvrakSira = await _siparisservices.GetMaxEvrak(MySiparis.SiparisEvrakSeri, MySiparis.SiparisEvrakTipi, MySiparis.SiparisCinsi) + 1;
        }
        /// <summary>
        /// Lines need a supplier and a warehouse first.
        /// </summary>
        protected override async Task<bool> BaslikKontrol()
        {
            if (string.IsNullOrWhiteSpace(MySiparis.SiparisCariKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgSiparisCariSecimCaption, LangModel.MsgSiparisCariSecimTitle, LangModel.MsgSiparisCariSecimBtnMsg);
                return false;
            }
            // A warehouse counts as chosen only when SelectedDepo has a non-empty Guid.
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgSiparisDepoSecimCaption, LangModel.MsgSiparisDepoSecimTitle, LangModel.MsgSiparisDepoSecimBtnMsg);
                return false;
            }
            return true;
        }
        protected override void DepoSecildi(Depolar depo)
        {
            // Copies the chosen warehouse number into the order header.
            MySiparis.SiparisDepoNo = depo.DepoNo;
        }
        protected override void DovizSecildi(Dovizler doviz)
        {
            // A currency without a number is stored as 0; its name becomes the header's symbol.
            MySiparis.SiparisDovizCinsi = doviz.DovizNo ?? 0;
            MySiparis.SiparisDovizSembolu = doviz.DovizIsmi;
        }
        /// <summary>
        /// Order totals from the lines: amount, discounts, tax, grand total and quantity.
        /// </summary>
        public void AltToplamHesapla()
        {
            // Returns early while the header or the list is still unset, because the
            // MySipStokDetay setter calls this during construction.
            if (MySiparis == null || MySipStokDetay == null) return;
            MySiparis.SiparisAraToplam = MySipStokDetay.Sum(i => i.SipTutar);
            // The discount total adds all six discount amounts of every line. For example, one
            // line with 10 and 5 and another with 3 gives 18.
            MySiparis.SiparisToplamIskonto = MySipStokDetay.Sum(i => i.SipIskonto1Tutar + i.SipIskonto2Tutar + i.SipIskonto3Tutar + i.SipIskonto4Tutar + i.SipIskonto5Tutar + i.SipIskonto6Tutar);
            MySiparis.SiparisToplamVergi = MySipStokDetay.Sum(i => i.SipStokKdvTutar);
            // The grand total sums each line's own grand total rather than recomputing it from
            // amount, discount and tax.
            MySiparis.SiparisYekun = MySipStokDetay.Sum(i => i.SipYekunToplam);
            ToplamMiktar = MySipStokDetay.Sum(i => i.SipMiktar);
            // ControlIsEnabled is true only while the list is empty: 0 lines gives true, 1 line
            // gives false.
            ControlIsEnabled = MySipStokDetay.Count == 0;
        }
        /// <summary>
        /// Stores the order and sends it. Returns null when it could not be stored, otherwise
        /// whether the service took it (a taken document is stored again marked as sent).
        /// </summary>
        private async Task<bool?> EvrakKaydetGonder()
        {
            // Line numbers start at 0 and follow the list order. After a removal, the next save
            // numbers the lines again with no gaps.
            int satirNo = 0;
            foreach (var satir in MySipStokDetay)
            {
                satir.SipSatirNo = satirNo++;
                // Every line takes the header's dates, series, number, type, kind and supplier.
                // Header changes made after lines were added therefore reach the lines on save.
                satir.SipStokTarih = MySiparis.SiparisTarih;
                satir.SipTeslimTarihi = MySiparis.SiparisTeslimTarihi;
                satir.SipStokEvrakSeri = MySiparis.SiparisEvrakSeri;
                satir.SipStokEvrakSira = MySiparis.SiparisEvrakSira;
                satir.SipStokEvrakTipi = MySiparis.SiparisEvrakTipi;
                satir.SipStokSiparisCinsi = MySiparis.SiparisCinsi;
                satir.SipStokCariKodu = MySiparis.SiparisCariKodu;
            }
            // Totals are rebuilt before serialising, so the stored header carries sums that match
            // its lines.
            AltToplamHesapla();
            // The lines travel inside the header as one JSON string, and the header is the object
            // that is stored and sent.
            MySiparis.SiparisStokDetay = JsonConvert.SerializeObject(MySipStokDetay);
            // The arguments are, in order, the store callback, the send callback and the
            // mark-as-sent callback. The send uses high priority with the user's company id, email
            // and MikroDb.
            return await KaydetGonderIsaretle(async () => await _siparisservices.AddItemAsync(MySiparis),
                muser => _siparisEndservices.SaveVerilenSiparisAsync(PriorityType.High, muser.KullaniciFirma.FirmaID, muser.KullaniciEposta, MikroDb, MySiparis),
                () => MySiparis.SiparisMikroyaGonderildi = true);
        }
        #endregion
    }
}
