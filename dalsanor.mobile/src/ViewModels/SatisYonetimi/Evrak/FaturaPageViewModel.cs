/*
 * Drives the sales invoice screen: a header MySthOzet and a mixed list MySthDetay of stock,
 * service and expense lines. The popups for each line kind and for stored invoices receive this
 * view model. The constructor gives the header a new Guid, the invoice kind and today's dates. On
 * the main thread it then loads parameters, takes the user's invoice series, loads warehouses and
 * fetches the next number. Changing the invoice type or the series fetches a new number for
 * unsaved invoices. Saving and sending go through Kaydet, which hands EvrakKaydet a step that
 * serialises the lines into the header, a store step and a send step.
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

namespace dalsanor.mobile.ViewModels.SatisYonetimi.Evrak
{
    /// <summary>
    /// View model of the sales invoice (SthEvrakCinsi FATURA). MySthOzet is the header and
    /// MySthDetay its stock (SthSatirTipi 0), service (1) and expense (2) lines, kept as JSON in
    /// the header when it is stored.
    /// </summary>
    public class FaturaPageViewModel : EvrakPageViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// Local store of invoice headers, used for numbering, adding and deleting.
        /// </summary>
        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> _stokharozetservices;
        /// <summary>
        /// Remote service for invoices, reached only through the send callback in Kaydet.
        /// </summary>
        private readonly IMikro_XVI_StokHareketleriServices _stokhareketservices;
        private StokHareketleriOzet _mySthOzet;
        private IList<StokHareketleriDetay> _mySthDetay;
        private StokHareketleriDetay _singleSelectSthDetay;
        /// <summary>
        /// Service accounts, looked up by code when a service line is edited.
        /// </summary>
        private readonly IDataStoreAsync<HizmetHesaplari> _hizmetservices;
        /// <summary>
        /// Expense accounts, looked up by code when an expense line is edited.
        /// </summary>
        private readonly IDataStoreAsync<MasrafHesaplari> _masrafservices;
        private HizmetHesaplari _singleSelectHizmetHesaplari;
        private MasrafHesaplari _singleSelectMasrafHesaplari;
        private double _netMiktar;
        private FaturaPageLanguage _langView;
        private FaturaPageViewModelLanguage _langModel;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Created on first read, so the constructor can fill it. Replacing it refreshes both
        /// pickers that read from it.
        /// </summary>
        public StokHareketleriOzet MySthOzet { get { return _mySthOzet ?? (_mySthOzet = new StokHareketleriOzet()); } set { _mySthOzet = value; RaisePropertyChanged(() => MySthOzet); RaisePropertyChanged(() => EvrakTipiSelectedIndex); RaisePropertyChanged(() => NormalIadeSelectedIndex); } }
        /// <summary>
        /// Assigning a new list recomputes the totals at once. Edits to the list itself do not, so
        /// code that changes lines must call AltToplamHesapla, as the remove action below does.
        /// </summary>
        public IList<StokHareketleriDetay> MySthDetay { get { return _mySthDetay ?? (_mySthDetay = new ObservableCollection<StokHareketleriDetay>()); } set { _mySthDetay = value; RaisePropertyChanged(() => MySthDetay); AltToplamHesapla(); } }
        /// <summary>The line the stock add popup edits.</summary>
        public StokHareketleriDetay SingleSelectSthDetay { get { return _singleSelectSthDetay ?? (_singleSelectSthDetay = new StokHareketleriDetay()); } set { _singleSelectSthDetay = value; RaisePropertyChanged(() => SingleSelectSthDetay); } }
        /// <summary>The service or expense account of the line the service or expense popup edits.</summary>
        public HizmetHesaplari SingleSelectHizmetHesaplari { get { return _singleSelectHizmetHesaplari ?? (_singleSelectHizmetHesaplari = new HizmetHesaplari()); } set { _singleSelectHizmetHesaplari = value; RaisePropertyChanged(() => SingleSelectHizmetHesaplari); } }
        public MasrafHesaplari SingleSelectMasrafHesaplari { get { return _singleSelectMasrafHesaplari ?? (_singleSelectMasrafHesaplari = new MasrafHesaplari()); } set { _singleSelectMasrafHesaplari = value; RaisePropertyChanged(() => SingleSelectMasrafHesaplari); } }
        /// <summary>Sum of the lines' net weights.</summary>
        public double NetMiktar { get { return _netMiktar; } set { _netMiktar = value; RaisePropertyChanged(() => NetMiktar); } }
        /// <summary>
        /// Both language objects are created on first read, so the constructor's LoadLanguage calls
        /// receive an instance to pass in.
        /// </summary>
        public FaturaPageLanguage LangView { get { return _langView ?? (_langView = new FaturaPageLanguage()); } set { _langView = value; RaisePropertyChanged(() => LangView); } }
        public FaturaPageViewModelLanguage LangModel { get { return _langModel ?? (_langModel = new FaturaPageViewModelLanguage()); } set { _langModel = value; RaisePropertyChanged(() => LangModel); } }
        /// <summary>SthEvrakTipi: 0 sales, 1 export-registered, 2 export, 3 retail.</summary>
        public IList<string> EvrakTipleri => new List<string> { LangModel.FaturaTipSatis, LangModel.FaturaTipIhracKayitli, LangModel.FaturaTipiIhracat, LangModel.FaturaTipiPerakende };
        public int EvrakTipiSelectedIndex
        {
            get { return MySthOzet.SthEvrakTipi; }
            set
            {
                // A negative index and the current type are ignored, so choosing the same type
                // again does not fetch a new number.
                if (value < 0 || value == MySthOzet.SthEvrakTipi)
                    return;
                MySthOzet.SthEvrakTipi = (byte)value;
                RaisePropertyChanged(() => EvrakTipiSelectedIndex);
                // Numbers are counted per type, so a type change fetches a new one. The call is
                // queued on the main thread because a setter cannot await.
                Device.BeginInvokeOnMainThread(async () => await YeniEvrakNo());
            }
        }
        /// <summary>
        /// The position in this list is the value stored in SthNormalIade: 0 normal, 1 return.
        /// </summary>
        public IList<string> NormalIadeListesi => new List<string> { LangModel.NormalFatura, LangModel.IadeFatura };
        public int NormalIadeSelectedIndex
        {
            get { return MySthOzet.SthNormalIade; }
            set
            {
                // Only negative values are ignored. Unlike a type change, this does not fetch a
                // new document number.
                if (value < 0)
                    return;
                MySthOzet.SthNormalIade = (byte)value;
                RaisePropertyChanged(() => NormalIadeSelectedIndex);
            }
        }
        #endregion

        #region COMMANDS
        /// <summary>
        /// Fetches the next number again, for example after the series text has been edited.
        /// </summary>
        public ICommand TxtEvrakSeriComplateCommand => new Command(async () => await YeniEvrakNo());
        public ICommand BtnEvrakGetirCommand => new Command(async () => await NavigationService.NavigateToPopupAsync<RprFaturaListPopupPageViewModel>(this));
        public ICommand BtnHizmetCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The caption is set before the header check, so it changes even when the
                    // popup does not open.
                    TxtAramaCaption = LangModel.HizmetKodunaGoreAra;
                    // The service list popup opens only after the header check passes.
                    if (await BaslikKontrol())
                        await NavigationService.NavigateToPopupAsync<HizmetListPopupPageViewModel>(this);
                });
            }
        }
        public ICommand BtnMasrafCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The expense caption is set first, and the expense popup opens only after the
                    // header check passes.
                    TxtAramaCaption = LangModel.MasrafKodunaGoreAra;
                    if (await BaslikKontrol())
                        await NavigationService.NavigateToPopupAsync<MasrafListPopupPageViewModel>(this);
                });
            }
        }
        public ICommand ListViewSelectedItemCommand
        {
            get
            {
                // Passes the sent flag, the already-sent message set and the option texts to the
                // base line handler, with a remove action and an edit action that receive the
                // tapped line.
                return new Command(async o => await SthSatirSecildi(o, MySthOzet.SthMikroyaGonderildi,
                    new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg },
                    new[] { LangModel.SeciliSatirMessage, LangModel.SeciliSatirKapat, LangModel.SeciliSatirDuzenle, LangModel.SeciliSatirSil },
                    res =>
                    {
                        MySthDetay.Remove(res);
                        // Needed because removing from this list does not recompute the totals by
                        // itself.
                        AltToplamHesapla();
                    },
                    async res =>
                    {
                        // Each line kind is edited in its own popup.
                        SingleSelectSthDetay = res;
                        // For service lines, the service account is found by matching its code
                        // with the line's SthStokKodu and stored before the popup opens.
                        if (res.SthSatirTipi == (byte)StokHareketSatirTipi.Hizmet)
                        {
                            SingleSelectHizmetHesaplari = await _hizmetservices.GetItemAsync(i => i.HizmetKodu == res.SthStokKodu);
                            await NavigationService.NavigateToPopupAsync<HizmetEklePopupPageViewModel>(this);
                        }
                        else if (res.SthSatirTipi == (byte)StokHareketSatirTipi.Masraf)
                        {
                            // For expense lines, the expense account is found the same way, by
                            // matching its code with SthStokKodu.
                            SingleSelectMasrafHesaplari = await _masrafservices.GetItemAsync(i => i.MasrafKodu == res.SthStokKodu);
                            await NavigationService.NavigateToPopupAsync<MasrafEklePopupPageViewModel>(this);
                        }
                        else
                        {
                            // Any other line type, such as stock lines, goes to the base-class
                            // stock line editor.
                            await StokSatirDuzenle(res);
                        }
                    }));
            }
        }
        public ICommand MenuSaveCommand => new Command(async () => await Kaydet(false));
        /// <summary>Stores the invoice and sends it to the company's service, marking it sent.</summary>
        public ICommand MenuGonderCommand => new Command(async () => await Kaydet(true));
        /// <summary>
        /// Unlike the order screens, this passes a confirmation text set (caption, close, yes, no)
        /// in the fourth slot.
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
        public FaturaPageViewModel(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService,
            IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<Stoklar> stkServices, IDataStoreStokHareketAsync<StokHareketleriOzet> stokharozetservices,
            IMikro_XVI_StokHareketleriServices stokhareketservices, IDataStoreAsync<HizmetHesaplari> hizmetservices, IDataStoreAsync<MasrafHesaplari> masrafservices)
            : base(dialogService, localFileService, settingsService, deposervices, stkServices)
        {
            _hizmetservices = hizmetservices;
            _masrafservices = masrafservices;
            _stokharozetservices = stokharozetservices;
            _stokhareketservices = stokhareketservices;
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            TxtAramaCaption = LangModel.StokKodIsmineGoreAra;
            // Each new invoice gets its own Guid before anything is stored.
            MySthOzet.SthOzetGuid = Guid.NewGuid();
            // The kind is fixed to invoice and is part of the key for the number lookup.
            MySthOzet.SthEvrakCinsi = (byte)EvrakCinsi.FATURA;
            MySthOzet.SthEvrakTarihi = DateTime.Today;
            MySthOzet.SthTeslimTarihi = DateTime.Today;
            // The series stays empty until the user's parameters are loaded below.
            MySthOzet.SthEvrakSeri = "";
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLoadParams();
                // The user's sales invoice series replaces the empty one, or stays empty when none
                // is set. It must be in place before YeniEvrakNo, which counts numbers by series.
                MySthOzet.SthEvrakSeri = Myparams.KullaniciParams.SatisFaturaEvrakSeri ?? "";
                await GetDepolar();
                await YeniEvrakNo();
            });
        }
        #endregion

        #region METHODS
        /// <summary>Rebuilds the header totals from the lines; the popups call it too.</summary>
        public void AltToplamHesapla()
        {
            // Header sums come from the base helper, and the line count and net weight are kept
            // here. For example, lines weighing 1.5 and 2 give a NetMiktar of 3.5.
            SthToplamHesapla(MySthOzet, MySthDetay);
            SatirSayisi = MySthDetay.Count;
            NetMiktar = MySthDetay.Sum(i => i.SthNetAgirlik);
        }

        private async Task YeniEvrakNo()
        {
            // Stored invoices (Id above 0) keep their number, so type or series changes do not
            // renumber them.
            if (MySthOzet.Id > 0)
                return;
            // The key is series, type and kind. For example, series A and type 0 with a highest
            // stored number of 120 gives 121.
            MySthOzet.SthEvrakSira = await _stokharozetservices.GetMaxEvrak(MySthOzet.SthEvrakSeri, MySthOzet.SthEvrakTipi, MySthOzet.SthEvrakCinsi) + 1;
        }

        private Task Kaydet(bool gonder)
        {
            // The line count and sent flag go with the empty-list and already-sent message sets.
            // Next come the success, failure and error sets, then the prepare, send, mark and
            // store callbacks.
            return EvrakKaydet(gonder, MySthDetay.Count, MySthOzet.SthMikroyaGonderildi,
                new[] { LangModel.MsgStokListBosCaption, LangModel.MsgStokListBosTitle, LangModel.MsgStokListBosBtnMsg },
                new[] { LangModel.MsgMikroyaGonderildiCaption, LangModel.MsgMikroyaGonderildiTitle, LangModel.MsgMikroyaGonderildiBtnMsg },
                new[] { LangModel.MsgKayitBasariliCaption, LangModel.MsgKayitBasariliTitle, LangModel.MsgKayitBasariliBtnMsg },
                new[] { LangModel.MsgKayitBasarisizCaption, LangModel.MsgKayitBasarisizTitle, LangModel.MsgKayitBasarisizBtnMsg },
                new[] { LangModel.MsgExceptionCaption, LangModel.MsgExceptionTitle, LangModel.MsgExceptionBtnMsg },
                () =>
                {
                    // Totals are rebuilt before serialising, so the stored header matches its
                    // lines.
                    AltToplamHesapla();
                    MySthOzet.SthStokDetaylari = JsonConvert.SerializeObject(MySthDetay);
                },
                muser => _stokhareketservices.PostMikroFaturaSaveAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, MikroDb, muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, MySthOzet),
                () => MySthOzet.SthMikroyaGonderildi = true,
                async () => await _stokharozetservices.AddItemAsync(MySthOzet));
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: account, warehouse, export code
        /// for export invoices, then a positive document number.
        /// </summary>
        protected override async Task<bool> BaslikKontrol()
        {
            if (string.IsNullOrWhiteSpace(MySthOzet.SthCariKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgCariSecimCaption, LangModel.MsgCariSecimTitle, LangModel.MsgCariSecimBtnMsg);
                return false;
            }
            if (SelectedDepo.DepoGuid == Guid.Empty)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgDepoSecimCaption, LangModel.MsgsDepoSecimTitle, LangModel.MsgsDepoSecimBtnMsg);
                return false;
            }
            // Type 2 invoices also need an export code; other types skip this check.
            if (MySthOzet.SthEvrakTipi == 2 && string.IsNullOrWhiteSpace(MySthOzet.SthIthalatIhracatKodu))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgIhracatKodSecimCaption, LangModel.MsgIhracatKodSecimTitle, LangModel.MsgIhracatKodSecimBtnMsg);
                return false;
            }
            if (MySthOzet.SthEvrakSira <= 0)
            {
                await dialogService.ShowAlertAsync(LangModel.MsgEvrakSiraCaption, LangModel.MsgEvrakSiraTitle, LangModel.MsgEvrakSiraBtnMsg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps each search kind to its caption. Any kind not listed, including the stock code and
        /// name search, falls back to the stock search caption.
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
            // The chosen warehouse becomes the invoice's outgoing warehouse, where the order
            // screens store SiparisDepoNo.
            MySthOzet.SthCikisDepoNo = depo.DepoNo;
        }

        protected override void DovizSecildi(Dovizler doviz)
        {
            // A currency without a number is stored as 0; its name becomes the header's symbol.
            MySthOzet.SthDovizCinsi = doviz.DovizNo ?? 0;
            MySthOzet.SthDovizSembolu = doviz.DovizIsmi;
        }
        #endregion
    }
}
