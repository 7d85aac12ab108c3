/*
 * Edits one sales delivery note: a header, its stock lines and its e-delivery-note details. The
 * constructor gives the header a new Guid, kind 0 and today's dates. It then queues work on the
 * main thread that loads parameters, takes the series from the user's settings, loads warehouses
 * and computes the next number. Save and send both go through the base class EvrakKaydet with
 * message texts and delegates. The delegates recompute totals, serialize lines and details into
 * the header, post it, mark it sent and store it locally. A document that has not been stored gets
 * a new number whenever its series or type changes. The two picker index properties read and write
 * byte fields of the header.
 */
using dalsanor.architecture.Models.Common;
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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.StokYonetimi.Evrak
{
    /// <summary>
    /// View model of the sales delivery note (SthEvrakCinsi 0). MySthOzet is the header, MySthDetay
    /// its lines and MySevkDetay the e-delivery-note details; lines and details are kept as JSON in
    /// the header when it is stored.
    /// </summary>
    public class SevkiyatPageViewModel : EvrakPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// This repository adds GetMaxEvrak to the plain store and is used for numbering.
        /// </summary>
        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> _stokharozetservices;
        private readonly IMikro_XVI_StokHareketleriServices _stokhareketservices;
        private StokHareketleriOzet _mySthOzet;
        private IList<StokHareketleriDetay> _mySthDetay;
        private StokHareketleriDetay _singleSelectSthDetay;
        private EirsaliyeDetaylari _mySevkDetay;
        private bool _isSevkDetayFirmaKodu;
        private SevkiyatPageLanguage _langView;
        private SevkiyatPageViewModelLanguage _langModel;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Replacing the header also raises both picker indexes, because they read their values
        /// from it.
        /// </summary>
        public StokHareketleriOzet MySthOzet { get { return _mySthOzet ?? (_mySthOzet = new StokHareketleriOzet()); } set { _mySthOzet = value; RaisePropertyChanged(() => MySthOzet); RaisePropertyChanged(() => EvrakTipiSelectedIndex); RaisePropertyChanged(() => NormalIadeSelectedIndex); } }
        /// <summary>
        /// Replacing the line list also recomputes the header totals and the line count.
        /// </summary>
        public IList<StokHareketleriDetay> MySthDetay { get { return _mySthDetay ?? (_mySthDetay = new ObservableCollection<StokHareketleriDetay>()); } set { _mySthDetay = value; RaisePropertyChanged(() => MySthDetay); AltToplamHesapla(); } }
        /// <summary>The line the stock add popup edits.</summary>
        public StokHareketleriDetay SingleSelectSthDetay { get { return _singleSelectSthDetay ?? (_singleSelectSthDetay = new StokHareketleriDetay()); } set { _singleSelectSthDetay = value; RaisePropertyChanged(() => SingleSelectSthDetay); } }
        public EirsaliyeDetaylari MySevkDetay { get { return _mySevkDetay ?? (_mySevkDetay = new EirsaliyeDetaylari()); } set { _mySevkDetay = value; RaisePropertyChanged(() => MySevkDetay); } }
        /// <summary>While set, the customer list popup writes the carrier firm instead of the customer.</summary>
        public bool IsSevkDetayFirmaKodu { get { return _isSevkDetayFirmaKodu; } set { _isSevkDetayFirmaKodu = value; RaisePropertyChanged(() => IsSevkDetayFirmaKodu); } }
        public SevkiyatPageLanguage LangView { get { return _langView ?? (_langView = new SevkiyatPageLanguage()); } set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public SevkiyatPageViewModelLanguage LangModel { get { return _langModel ?? (_langModel = new SevkiyatPageViewModelLanguage()); } set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        /// <summary>SthEvrakTipi: 0 sales, 1 export-registered, 2 export, 3 retail.</summary>
        public IList<string> EvrakTipleri => new List<string> { LangModel.IrsaliyeTipSatisIrsaliyesi, LangModel.IrsaliyeTipIhracKayitliIrsaliye, LangModel.IrsaliyeTipiIhracatIrsaliyesi, LangModel.IrsaliyeTipiPerakendeIrsaliye };
        /// <summary>
        /// The picker index is SthEvrakTipi itself, so the order of EvrakTipleri must follow the
        /// type codes.
        /// </summary>
        public int EvrakTipiSelectedIndex
        {
            get { return MySthOzet.SthEvrakTipi; }
            set
            {
                // -1 (no picker selection) is ignored. Re-selecting the same type is also ignored,
                // so the document is not renumbered for nothing.
                if (value < 0 || value == MySthOzet.SthEvrakTipi)
                    return;
                MySthOzet.SthEvrakTipi = (byte)value;
                RaisePropertyChanged(() => EvrakTipiSelectedIndex);
                // A setter cannot await, so renumbering is queued on the main thread. For example,
                // switching an unsaved note to type 2 in series "S", whose highest number for that
                // type is 5, gives 6.
                Device.BeginInvokeOnMainThread(async () => await YeniEvrakNo());
            }
        }
        /// <summary>
        /// Index 0 (normal) and index 1 (return) are written directly into SthNormalIade.
        /// </summary>
        public IList<string> NormalIadeListesi => new List<string> { LangModel.Normal, LangModel.Iade };
        public int NormalIadeSelectedIndex
        {
            get { return MySthOzet.SthNormalIade; }
            set
            {
                // Unlike the type picker, the same value is written again, and the document number
                // never changes here.
                if (value < 0)
                    return;
                MySthOzet.SthNormalIade = (byte)value;
                RaisePropertyChanged(() => NormalIadeSelectedIndex);
            }
        }
        #endregion

        #region COMMANDS
        public ICommand TxtEvrakSeriComplateCommand => new Command(async () => await YeniEvrakNo());
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprSevkiyatListPopupPageViewModel>(this));
        public ICommand GoTasiyiciFirmaCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The flag is set before the customer popup opens, so the selection goes to
                    // the carrier firm field.
                    IsSevkDetayFirmaKodu = true;
                    await NavigationService.NavigateToPopupAsync<CariListPopupPageViewModel>(this);
                });
            }
        }
        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                // The sent flag goes to SthSatirSecildi together with the message texts. The
                // delete delegate removes the line and recomputes totals. The edit delegate makes
                // the line the popup's target and then calls StokSatirDuzenle.
                return new Command(async o => await SthSatirSecildi(o, MySthOzet.SthMikroyaGonderildi,
                    new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg },
                    new[] { LangModel.SeciliSatirMessage, LangModel.SeciliSatirKapat, LangModel.SeciliSatirDuzenle, LangModel.SeciliSatirSil },
                    res =>
                    {
                        MySthDetay.Remove(res);
                        AltToplamHesapla();
                    },
                    async res =>
                    {
                        SingleSelectSthDetay = res;
                        await StokSatirDuzenle(res);
                    }));
            }
        }
        /// <summary>
        /// Save and send share Kaydet; only the flag differs.
        /// </summary>
        public ICommand MenuSaveCommand => new Command(async () => await Kaydet(false));
        /// <summary>Stores the delivery note and sends it to the company's service, marking it sent.</summary>
        public ICommand MenuGonderCommand => new Command(async () => await Kaydet(true));
        /// <summary>
        /// The text arrays are, in order: already sent, no stored record, delete confirmation,
        /// success and failure. The last delegate removes the header from local storage.
        /// </summary>
        public ICommand MenuDeleteCommand => new Command(async () => await EvrakSil(MySthOzet.SthMikroyaGonderildi, MySthOzet.Id,
            new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg },
            new[] { LangModel.MsgMenuDeleteKayitBulunamadiCaption, LangModel.MsgMenuDeleteKayitBulunamadiTitle, LangModel.MsgMenuDeleteKayitBulunamadiBtnMsg },
            new[] { LangModel.MsgKayitSilmeEminmisinCaption, LangModel.MsgKayitSilmeEminmisinKapat, LangModel.MsgKayitSilmeEminmisinEvet, LangModel.MsgKayitSilmeEminmisinHayir },
            new[] { LangModel.MsgKayitSilindiBasariliCaption, LangModel.MsgKayitSilindiBasariliTitle, LangModel.MsgKayitSilindiBasariliBtnMsg },
            new[] { LangModel.MsgKayitSilindiBasarisizCaption, LangModel.MsgKayitSilindiBasarisizTitle, LangModel.MsgKayitSilindiBasarisizBtnMsg },
            () => _stokharozetservices.DeleteItemAsync(MySthOzet)));
        #endregion

        #region CONSTRUCTION
        public SevkiyatPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<Stoklar> stkServices, IDataStoreStokHareketAsync<StokHareketleriOzet> stokharozetservices,
            IMikro_XVI_StokHareketleriServices stokhareketservices) : base(dialogService, localFileService, settingsService, deposervices, stkServices)
        {
            _stokharozetservices = stokharozetservices;
            _stokhareketservices = stokhareketservices;
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            TxtAramaCaption = LangModel.StokKodIsmineGoreAra;
            // Each new view model starts a separate document with its own Guid.
            MySthOzet.SthOzetGuid = Guid.NewGuid();
            MySthOzet.SthEvrakCinsi = 0;
            MySthOzet.SthEvrakTarihi = DateTime.Today;
            MySthOzet.SthTeslimTarihi = DateTime.Today;
            MySthOzet.SthEvrakSeri = "";
            // A constructor cannot await, so start-up work is queued. The parameters must come
            // before the series, and the series before YeniEvrakNo, because the number depends on
            // the series.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
                MySthOzet.SthEvrakSeri = Myparams.KullaniciParams.SatisIrsaliyeEvrakSeri ?? "";
                await GetDepolar();
                await YeniEvrakNo();
            });
        }
        #endregion

        #region METHODS
        /// <summary>Rebuilds the header totals from the lines; the popups call it too.</summary>
        public void AltToplamHesapla()
        {
            // Totals come from the lines, and SatirSayisi shows the line count.
            SthToplamHesapla(MySthOzet, MySthDetay);
            SatirSayisi = MySthDetay.Count;
        }

        private async Task YeniEvrakNo()
        {
            // A stored note keeps its number; only new ones are renumbered.
            if (MySthOzet.Id > 0)
                return;
            // The maximum is taken within the series, type and kind together, plus one. For
            // example, series "S", type 0 and kind 0 with a stored maximum of 41 gives 42.
            MySthOzet.SthEvrakSira = await _stokharozetservices.GetMaxEvrak(MySthOzet.SthEvrakSeri, MySthOzet.SthEvrakTipi, MySthOzet.SthEvrakCinsi) + 1;
        }

        private Task Kaydet(bool gonder)
        {
            // The text arrays are, in order: empty list, already sent, success, failure and
            // exception. The delegates that follow prepare the header, post it, set the sent flag
            // and store it locally.
            return EvrakKaydet(gonder, MySthDetay.Count, MySthOzet.SthMikroyaGonderildi,
                new[] { LangModel.MsgStokListBosCaption, LangModel.MsgStokListBosTitle, LangModel.MsgStokListBosBtnMsg },
                new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg },
                new[] { LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg },
                new[] { LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg },
                new[] { LangModel.MsgExceptionCaption, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg },
                () =>
                {
                    // Totals are recomputed before serializing, so the stored header agrees with
                    // its lines.
                    AltToplamHesapla();
                    MySthOzet.SthStokDetaylari = JsonConvert.SerializeObject(MySthDetay);
                    MySthOzet.SthEirsaliyeDetay = JsonConvert.SerializeObject(MySevkDetay);
                },
                muser => _stokhareketservices.PostMikroIrsaliyeSaveAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, MikroDb, muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, MySthOzet),
                () => MySthOzet.SthMikroyaGonderildi = true,
                async () => await _stokharozetservices.AddItemAsync(MySthOzet));
        }

        protected override async Task<bool> BaslikKontrol()
        {
            // A customer is required.
            if (string.IsNullOrWhiteSpace(MySthOzet.SthCariKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgCariSecimCaption, LangModel.MsgCariSecimTitle, LangModel.MsgCariSecimBtnMsg);
                return false;
            }
            // An empty warehouse Guid means no warehouse was chosen.
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgsDepoSecimTitle, LangModel.MsgsDepoSecimBtnMsg);
                return false;
            }
            // Only the export type (2) needs an import/export code.
            if (MySthOzet.SthEvrakTipi == 2 && string.IsNullOrWhiteSpace(MySthOzet.SthIthalatIhracatKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgIhracatKodSecimCaption, LangModel.MsgIhracatKodSecimTitle, LangModel.MsgIhracatKodSecimBtnMsg);
                return false;
            }
            // This catches a number still at 0, for example when the queued start-up numbering has
            // not finished yet.
            if (MySthOzet.SthEvrakSira <= 0)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgEvrakSiraCaption, LangModel.MsgEvrakSiraTitle, LangModel.MsgEvrakSiraBtnMsg);
                return false;
            }
            return true;
        }

        protected override string AramaCaption(StokAramaTipi tip)
        {
            // Stock code/name, and any type not listed, fall to the default caption.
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
            // The chosen warehouse is the one the goods leave from.
            MySthOzet.SthCikisDepoNo = depo.DepoNo;
        }

        protected override void DovizSecildi(Dovizler doviz)
        {
            // A currency with no number is stored as 0.
            MySthOzet.SthDovizCinsi = doviz.DovizNo ?? 0;
            MySthOzet.SthDovizSembolu = doviz.DovizIsmi;
        }
        #endregion
    }
}
