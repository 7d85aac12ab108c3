/*
 * Drives the customer order screen: a header MySiparis, a line list MySipStokDetay and an optional
 * tray movement MyTepsiHareket. The popups for lines, trays and stored orders receive this view
 * model. The constructor sets today's dates and an empty series, then loads parameters, warehouses
 * and the next document number on the main thread. Save and send both go through Kaydet. Kaydet
 * hands EvrakKaydet a prepare step (totals and the lines as JSON), a send call, a mark-as-sent
 * step and a store step that also stores the tray movement. The line list does not watch its own
 * changes, so code that edits lines must call AltToplamHesapla, as the remove branch here does.
 */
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
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.SatisYonetimi.Evrak
{
    /// <summary>
    /// View model of a customer's order. MySiparis is the header and MySipStokDetay its lines,
    /// kept as JSON in SiparisStokDetay when the order is stored. The tray movement entered in the
    /// tray popup (MyTepsiHareket) is stored with the order.
    /// </summary>
    public class AlinanSiparisPageViewModel : EvrakPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Local store of customer orders, used for numbering, adding and deleting.
        /// </summary>
        private readonly IDataStoreSiparisAsync<Siparisler> _siparisservices;
        /// <summary>
        /// Store for tray movements; it is written only after an order has been stored and a
        /// movement exists.
        /// </summary>
        private readonly IDataStoreAsync<TepsiHareketleri> _tepsiharservices;
        /// <summary>
        /// Remote order service, reached only through the send callback in Kaydet.
        /// </summary>
        private readonly IMikro_XVI_SiparisServices _mikrosiparisservices;
        private Siparisler _mySiparis;
        private IList<SiparisStokDetaylari> _mySipStokDetay;
        private SiparisStokDetaylari _singleSelectStok;
        private TepsiHareketleri _myTepsiHareket;
        private AlinanSiparisPageLanguage _langView;
        private AlinanSiparisPageViewModelLanguage _langModel;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Created on first read, so the constructor can set dates on it directly. Replacing it
        /// also refreshes the order-kind picker.
        /// </summary>
        public Siparisler MySiparis { get { return _mySiparis ?? (_mySiparis = new Siparisler()); } set { _mySiparis = value; RaisePropertyChanged(() => MySiparis); RaisePropertyChanged(() => SiparisTipiSelectedIndex); } }
        /// <summary>
        /// The setter accepts null, and the next read then creates a fresh empty list. Assigning a
        /// list does not recompute the totals.
        /// </summary>
        public IList<SiparisStokDetaylari> MySipStokDetay { get { return _mySipStokDetay ?? (_mySipStokDetay = new ObservableCollection<SiparisStokDetaylari>()); } set { _mySipStokDetay = value; RaisePropertyChanged(() => MySipStokDetay); } }
        /// <summary>The line the stock add popup edits.</summary>
        public SiparisStokDetaylari SingleSelectStok { get { return _singleSelectStok ?? (_singleSelectStok = new SiparisStokDetaylari()); } set { _singleSelectStok = value; RaisePropertyChanged(() => SingleSelectStok); } }
        /// <summary>Set by the tray popup or by the stored order's movement; null when none.</summary>
        public TepsiHareketleri MyTepsiHareket { get { return _myTepsiHareket; } set { _myTepsiHareket = value; RaisePropertyChanged(() => MyTepsiHareket); } }
        /// <summary>
        /// Both language objects are created on first read, so the constructor's LoadLanguage calls
        /// receive an instance.
        /// </summary>
        public AlinanSiparisPageLanguage LangView { get { return _langView ?? (_langView = new AlinanSiparisPageLanguage()); } set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public AlinanSiparisPageViewModelLanguage LangModel { get { return _langModel ?? (_langModel = new AlinanSiparisPageViewModelLanguage()); } set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        /// <summary>0 order, 1 export order (SiparisCinsi).</summary>
        public IList<string> SiparisTipleri => new List<string> { LangView.AlinanSiparis, LangView.IhracatSiparis };
        public int SiparisTipiSelectedIndex
        {
            get { return MySiparis.SiparisCinsi; }
            set
            {
                // A negative index, as a picker reports with no selection, is ignored. So is the
                // current kind, so choosing the same kind again does not fetch a new number.
                if (value < 0 || value == MySiparis.SiparisCinsi)
                    return;
                MySiparis.SiparisCinsi = (byte)value;
                RaisePropertyChanged(() => SiparisTipiSelectedIndex);
                // Document numbers are counted per kind, so a kind change asks for a new number.
                // The call is queued on the main thread because a setter cannot await.
                Device.BeginInvokeOnMainThread(async () => await YeniEvrakNo());
            }
        }
        #endregion

        #region COMMANDS
        /// <summary>
        /// Fetches the next number again, for example after the series text has been edited.
        /// </summary>
        public ICommand TxtEvrakSeriComplateCommand => new Command(async () => await YeniEvrakNo());
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprSiparisListPopupPageViewModel>(this));
        public ICommand GoTepsiTakipCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The tray popup opens only once an account, a warehouse and a positive
                    // document number are set.
                    if (await BaslikKontrol())
                        await NavigationService.NavigateToPopupAsync<TepsiTakipPopupPageViewModel>(this);
                });
            }
        }
        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                return new Command(async o =>
                {
                    // Only taps that carry an order line go on; any other argument ends the
                    // command.
                    var res = (o as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData as SiparisStokDetaylari;
                    if (res == null)
                        return;
                    // Sent orders cannot be changed: the user gets a notice and the list stays as
                    // it is.
                    if (MySiparis.SiparisMikroyaGonderildi)
                    {
                        await dialogService.ShowAlertAsync(LangModel.MsgSiparisMikroyaGonderildiCaption, LangModel.MsgSiparisMikroyaGonderildiTitle, LangModel.MsgSiparisMikroyaGonderildiBtnMsg);
                        return;
                    }
                    // Uses the page's action sheet directly, with null for the destroy button. The
                    // result is the tapped text, which is compared with the edit and delete texts
                    // below.
                    var result = await Application.Current.MainPage.DisplayActionSheet(res.SipStokIsmi + " " + LangModel.SiparisLstSeciliSatirMessage, LangModel.SiparisLstSeciliSatirKapat, null, LangModel.SiparisLstSeciliSatirDuzenle, LangModel.SiaprisLstSeciliSatirSil);
                    if (result == LangModel.SiaprisLstSeciliSatirSil)
                    {
                        MySipStokDetay.Remove(res);
                        // Needed because removing from this list does not trigger a recomputation
                        // by itself.
                        AltToplamHesapla();
                    }
                    else if (result == LangModel.SiparisLstSeciliSatirDuzenle)
                    {
                        // SingleSelectStok must be set before navigating, since the popup receives
                        // this view model to find the line.
                        SingleSelectStok = res;
                        await NavigationService.NavigateToPopupAsync<StokEklePopupPageViewModel>(this);
                    }
                });
            }
        }
        /// <summary>
        /// Same path as MenuGonderCommand, but with gonder false.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async () => await Kaydet(false));
        /// <summary>Stores the order and sends it to the company's service, marking it sent.</summary>
        public ICommand MenuGonderCommand => new Command(async () => await Kaydet(true));
        /// <summary>
        /// The sent flag and id are read when the command is built. Null takes the slot where the
        /// invoice screen passes a confirmation text set.
        /// </summary>
        public ICommand MenuDeleteCommand => new Command(async () => await EvrakSil(MySiparis.SiparisMikroyaGonderildi, MySiparis.Id,
            new[] { LangModel.MsgSiparisMikroyaGonderildiCaption, LangModel.MsgSiparisMikroyaGonderildiTitle, LangModel.MsgSiparisMikroyaGonderildiBtnMsg },
            new[] { LangModel.MsgMenuDeleteKayitBulunamadiCaption, LangModel.MsgMenuDeleteKayitBulunamadiTitle, LangModel.MsgMenuDeleteKayitBulunamadiBtnMsg },
            null,
            new[] { LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg },
            new[] { LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg },
            () => _siparisservices.DeleteItemAsync(MySiparis)));
        #endregion

        #region CONSTRUCTION
        public AlinanSiparisPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<Stoklar> stkServices, IDataStoreSiparisAsync<Siparisler> siparisservices,
            IDataStoreAsync<TepsiHareketleri> tepsiharservices, IMikro_XVI_SiparisServices mikrosiparisservices) : base(dialogService, localFileService, settingsService, deposervices, stkServices)
        {
            _siparisservices = siparisservices;
            _tepsiharservices = tepsiharservices;
            _mikrosiparisservices = mikrosiparisservices;
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // The search caption starts at the stock code and name search.
            TxtAramaCaption = LangModel.StokKodIsmineGoreAra;
            MySiparis.SiparisTarih = DateTime.Today;
            MySiparis.SiparisTeslimTarihi = DateTime.Today;
            // The series starts empty, so the first number lookup runs against the empty series.
            MySiparis.SiparisEvrakSeri = "";
            // Queued on the main thread because a constructor cannot await. The steps run in
            // order, so the number lookup comes after parameters and warehouses are loaded.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
                await GetDepolar();
                await YeniEvrakNo();
            });
        }
        #endregion

        #region METHODS
        /// <summary>Rebuilds the header totals from the lines; the popups call it too.</summary>
        public void AltToplamHesapla()
        {
            MySiparis.SiparisAraToplam = MySipStokDetay.Sum(i => i.SipTutar);
            // The discount total adds all six discount amounts of every line. For example, lines
            // with discounts 10+5 and 3 give 18.
            MySiparis.SiparisToplamIskonto = MySipStokDetay.Sum(i => i.SipIskonto1Tutar + i.SipIskonto2Tutar + i.SipIskonto3Tutar + i.SipIskonto4Tutar + i.SipIskonto5Tutar + i.SipIskonto6Tutar);
            MySiparis.SiparisToplamVergi = MySipStokDetay.Sum(i => i.SipStokKdvTutar);
            MySiparis.SiparisYekun = MySipStokDetay.Sum(i => i.SipYekunToplam);
            // SatirSayisi follows the line count and ToplamMiktar the summed quantities, for
            // example quantities 2 and 3.5 give 5.5.
            SatirSayisi = MySipStokDetay.Count;
            ToplamMiktar = MySipStokDetay.Sum(i => i.SipMiktar);
            // ControlIsEnabled is true only while there are no lines.
            ControlIsEnabled = MySipStokDetay.Count == 0;
        }

        private async Task YeniEvrakNo()
        {
            // Stored orders (Id above 0) keep their number, so changing the kind or series on them
            // does not renumber them.
            if (MySiparis.Id > 0)
                return;
            // The next number is the largest stored number for this series, type and kind, plus
            // one. For example, 41 gives 42.
            MySiparis.SiparisEvrakSira = await _siparisservices.GetMaxEvrak(MySiparis.SiparisEvrakSeri, MySiparis.SiparisEvrakTipi, MySiparis.SiparisCinsi) + 1;
        }

        private Task Kaydet(bool gonder)
        {
            // The line count and sent flag go with the empty-list and already-sent message sets.
            // Next come the success, failure and error sets, then the prepare, send, mark and
            // store callbacks.
            return EvrakKaydet(gonder, MySipStokDetay.Count, MySiparis.SiparisMikroyaGonderildi,
                new[] { LangModel.MsgSiparisStokListBosCaption, LangModel.MsgSiparisStokListBosTitle, LangModel.MsgSiparisStokListBosBtnMsg },
                new[] { LangModel.MsgSiparisMikroyaGonderildiCaption, LangModel.MsgSiparisMikroyaGonderildiTitle, LangModel.MsgSiparisMikroyaGonderildiBtnMsg },
                new[] { LangModel.MsgSiparisKayitBasariliCaption, LangModel.MsgSiparisKayitBasariliTitle, LangModel.MsgSiparisKayitBasariliBtnMsg },
                new[] { LangModel.MsgSiparisKayitBasarisizCaption, LangModel.MsgSiparisKayitBasarisizTitle, LangModel.MsgSiparisKayitBasarisizBtnMsg },
                new[] { LangModel.MsgExceptionCaption, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg },
                () =>
                {
                    // Totals are rebuilt before serialising, so the stored header matches its
                    // lines.
                    AltToplamHesapla();
                    MySiparis.SiparisStokDetay = JsonConvert.SerializeObject(MySipStokDetay);
                },
                muser => _mikrosiparisservices.PostMikroSiparisSaveAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, MikroDb, muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, MySiparis),
                () => MySiparis.SiparisMikroyaGonderildi = true,
                async () =>
                {
                    // The order is stored first. The tray movement follows only when that store
                    // returned a record and a movement was entered.
                    var kayit = await _siparisservices.AddItemAsync(MySiparis);
                    if (kayit != null && MyTepsiHareket != null)
                    {
                        // The movement is linked to the order by series and number, which no
                        // longer change at this point.
                        MyTepsiHareket.TepsiHarSiparisSeri = MySiparis.SiparisEvrakSeri;
                        MyTepsiHareket.TepsiHarSiparisSira = MySiparis.SiparisEvrakSira;
                        await _tepsiharservices.AddItemAsync(MyTepsiHareket);
                    }
                    // Returns the stored order whether or not a tray movement was stored.
                    return kayit;
                });
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, so only one message shows:
        /// account, then warehouse, then a positive document number.
        /// </summary>
        protected override async Task<bool> BaslikKontrol()
        {
            if (string.IsNullOrWhiteSpace(MySiparis.SiparisCariKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgSiparisCariSecimCaption, LangModel.MsgSiparisCariSecimTitle, LangModel.MsgSiparisCariSecimBtnMsg);
                return false;
            }
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgSiparisDepoSecimCaption, LangModel.MsgSiparisDepoSecimTitle, LangModel.MsgSiparisDepoSecimBtnMsg);
                return false;
            }
            if (MySiparis.SiparisEvrakSira <= 0)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgSiparisEvrakSiraCaption, LangModel.MsgSiparisEvrakSiraTitle, LangModel.MsgSiparisEvrakSiraBtnMsg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps each search kind to its caption. Any kind not listed here, including the stock code
        /// and name search, falls back to the stock search caption.
        /// </summary>
        protected override string AramaCaption(StokAramaTipi tip)
        {
            switch (tip)
            {
                case StokAramaTipi.StokAnaGrupKodIsim: return LangModel.AnaGrupKodIsmineGoreAra;
                case StokAramaTipi.StokAltGrupKodIsim: return LangModel.AltgrupKodIsmineGoreAra;
                case StokAramaTipi.StokMarkaKodIsim: return LangModel.MarkaKodunaGoreAra;
                case StokAramaTipi.StokReyonKodIsim: return LangModel.ReyonKodunaGoreAra;
                case StokAramaTipi.StokBarkod: return LangModel.BarkodKodunaGoreAra;
                default: return LangModel.StokKodIsmineGoreAra;
            }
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
        #endregion
    }
}
