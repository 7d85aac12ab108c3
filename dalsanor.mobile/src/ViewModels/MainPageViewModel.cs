/*
 * Runs the main page: its tiles open the user's pages, and two commands move data between the
 * device and the company's SQL database through the remote services. SayfaAcCommand checks the
 * page against flags built from Myparams. The parameters are loaded from the local param file in
 * InitializeAsync and refreshed during an update by ParamsKaydet. Both transfer commands go
 * through Aktarim, which checks the connection, shows the loading text, turns any exception into
 * an error alert and reports the result. VerileriGuncelle writes downloaded lists into local
 * tables through Aktar, Yaz and Liste, and it advances the dates in the Synchronize row for each
 * area. VerileriGonder posts each unsent local document and marks it as sent only after the post
 * succeeds.
 */
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Pages;
using dalsanor.mobile.Pages.FinansYonetimi.Evrak;
using dalsanor.mobile.Pages.Raporlar;
using dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.Pages.SatisYonetimi.Evrak;
using dalsanor.mobile.Pages.StokYonetimi.Evrak;
using dalsanor.mobile.Pages.StokYonetimi.Rapor;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.Services.Mobile.Other;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels
{
    /// <summary>
    /// The main page: tiles that open the user's screens, "Verileri Güncelle" (downloads the master
    /// data into the local tables, all of it or what changed since the last synchronisation, and the
    /// user's parameters) and "Verileri Gönder" (sends every local document not yet sent).
    /// </summary>
    public class MainPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Page size for every paged download. Aktar stops at the first page shorter than this, so
        /// a list of exactly 1000 rows takes three calls: skip 0 returns 500, skip 500 returns 500,
        /// and skip 1000 returns 0.
        /// </summary>
        const int Take = 500;
        /// <summary>
        /// Priority passed to every service call in this class.
        /// </summary>
        const PriorityType Oncelik = PriorityType.Normal;

        private readonly IDialogService dialogService;
        private readonly ILocalStorageService localFileService;
        private readonly IPlgSettingsService settingsService;
        private readonly IConnectivityService connectivityService;
        private readonly IMikro_XVI_KartlarServices kartlarServices;
        private readonly IMikro_XVI_StokHareketleriServices stokHareketServices;
        private readonly IMikro_XVI_CariHareketleriServices cariHareketServices;
        private readonly IMikro_XVI_SiparisServices siparisServices;
        private readonly IMikro_XVI_KombineTeklifServices teklifServices;
        private readonly IMikro_XVI_UretimHarServices uretimServices;
        private readonly IMikro_XVI_EtiketBasServices etiketServices;
        private readonly ITepsiHareketleriServices tepsiServices;
        private readonly IDataStoreStokHareketAsync<StokHareketleriOzet> stokHareketStore;
        private readonly IDataStoreTahsilatTediyeAsync<CariHesapHareketlerOzet> cariHareketStore;
        private readonly IDataStoreSiparisAsync<Siparisler> siparisStore;
        private readonly IDataStoreSiparisAsync<VerilenSiparisler> verilenSiparisStore;
        private readonly IDataStoreTeklifAsync<TeklifOzet> teklifStore;
        private readonly IDataStoreAsync<DepolarArasiStokSevkOzet> depoSevkStore;
        private readonly IDataStoreAsync<UretimHareketleri> uretimStore;
        private readonly IDataStoreAsync<TepsiHareketleri> tepsiStore;
        private readonly IDataStoreStokEtiketAsync<StokEtiketBasimOzet> etiketStore;

        private MainPageLanguage langView;
        private MainPageViewModelLanguage langModel;
        private MobilParams _myparams;

        public MainPageLanguage LangView
        {
            // Created on first read when no language text was loaded, so bindings and alerts
            // always get an object with the default texts.
            get { return langView ?? (langView = new MainPageLanguage()); }
            set { langView = value; RaisePropertyChanged(() => LangView); }
        }

        public MainPageViewModelLanguage LangModel
        {
            get { return langModel ?? (langModel = new MainPageViewModelLanguage()); }
            set { langModel = value; RaisePropertyChanged(() => LangModel); }
        }

        public MobilParams Myparams
        {
            // Until InitializeAsync or ParamsKaydet replaces it, this is a fresh default
            // MobilParams, and Yetkiler reads its flags.
            get { return _myparams ?? (_myparams = new MobilParams()); }
            set { _myparams = value; RaisePropertyChanged(() => Myparams); }
        }

        /// <summary>The tile's page (its CommandParameter) opens as the menu opens it, when the user's parameters allow it.</summary>
        public ICommand SayfaAcCommand
        {
            get
            {
                return new Command<Type>(async sayfa =>
                {
                    // Yetkiler is rebuilt from the current Myparams on every tap, so parameters
                    // saved by an update apply to the next tap. The tile's CommandParameter must
                    // be one of the dictionary's keys, because the indexer throws
                    // KeyNotFoundException for any other type.
                    if (!Yetkiler[sayfa])
                    {
                        await dialogService.ShowAlertAsync(LangModel.MsgModulYetkiYokMessage, LangModel.MsgModulYetkiYokTitle, LangModel.MsgModulYetkiYokkBtn);
                        return;
                    }
                    // The chosen page is handed over through the static TargetType, which is set
                    // before navigation starts.
                    MyMasterDetailPage.TargetType = sayfa;
                    await NavigationService.NavigateToAsync<MyMasterDetailPageViewModel>();
                });
            }
        }

        public ICommand VerileriGuncelleCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // The dialog returns the text of the pressed button. Only the two transfer
                    // texts go on: "all" passes tumu = true and "changed" passes false. The close
                    // button, or any other answer, ends the command without a transfer.
                    var secim = await dialogService.ShowOptionsAlertAsync(LangModel.DialogAktarimTipiMessage, LangModel.DialogAktarimTipiKapat, LangModel.DialogAktarimTipiTumu, LangModel.DialogAktarimTipiDegisen);
                    if (secim != LangModel.DialogAktarimTipiTumu && secim != LangModel.DialogAktarimTipiDegisen)
                        return;
                    await Aktarim(async () => await VerileriGuncelle(secim == LangModel.DialogAktarimTipiTumu));
                });
            }
        }

        public ICommand VerileriGonderCommand
        {
            // Sending starts with no choice dialog. The reachability check and the result alerts
            // come from Aktarim.
            get { return new Command(async () => await Aktarim(VerileriGonder)); }
        }

        /// <summary>Which tile's page the user may open: the module and permission flags the menu uses for it.</summary>
        private Dictionary<Type, bool> Yetkiler => new Dictionary<Type, bool>
        {
            [typeof(RprStokListPage)] = Myparams.KullaniciParams.StokListesiCekebilir,
            [typeof(RprCariListPage)] = Myparams.KullaniciParams.CariListesiCekebilir,
            [typeof(RprGunlukDurumPage)] = Myparams.ModulParams.RaporlarAktif,
            [typeof(AlinanSiparisPage)] = Myparams.ModulParams.AlinanSiparisAktif,
            [typeof(FaturaPage)] = Myparams.ModulParams.SatisFaturasiAktif,
            [typeof(TahsilatTediyePage)] = Myparams.ModulParams.TahsilatMakbuzuAktif,
            [typeof(FaturaListPage)] = Myparams.ModulParams.SatisFaturasiAktif && Myparams.ModulParams.RaporlarAktif,
            [typeof(KombineUretimPage)] = Myparams.ModulParams.UretimeSevkAktif,
            [typeof(DepoSayimPage)] = Myparams.ModulParams.DepoSayimAktif,
            [typeof(SevkiyatPage)] = Myparams.ModulParams.SatisIrsaliyesiAktif,
            [typeof(MalKabulPage)] = Myparams.ModulParams.MalKabulIrsaliyesiAktif,
            [typeof(AlisFaturaPage)] = Myparams.ModulParams.AlisFaturasiAktif
        };

        /// <summary>
        /// Folder name for the selected database. It is used to read and write the "param" file and
        /// is passed as the db argument to the service calls.
        /// </summary>
        private string MikroDb => "MikroDB_V16_" + settingsService.GetValueOrDefault("selectedDB", null);

        public MainPageViewModel(IDialogService _dialogService, ILocalStorageService _localFileService, IPlgSettingsService _settingsService,
            IConnectivityService _connectivityService, IMikro_XVI_KartlarServices _kartlarServices,
            IMikro_XVI_StokHareketleriServices _stokHareketServices, IMikro_XVI_CariHareketleriServices _cariHareketServices,
            IMikro_XVI_SiparisServices _siparisServices, IMikro_XVI_KombineTeklifServices _teklifServices,
            IMikro_XVI_UretimHarServices _uretimServices, IMikro_XVI_EtiketBasServices _etiketServices, ITepsiHareketleriServices _tepsiServices,
            IDataStoreStokHareketAsync<StokHareketleriOzet> _stokHareketStore, IDataStoreTahsilatTediyeAsync<CariHesapHareketlerOzet> _cariHareketStore,
            IDataStoreSiparisAsync<Siparisler> _siparisStore, IDataStoreSiparisAsync<VerilenSiparisler> _verilenSiparisStore,
            IDataStoreTeklifAsync<TeklifOzet> _teklifStore, IDataStoreAsync<DepolarArasiStokSevkOzet> _depoSevkStore,
            IDataStoreAsync<UretimHareketleri> _uretimStore, IDataStoreAsync<TepsiHareketleri> _tepsiStore,
            IDataStoreStokEtiketAsync<StokEtiketBasimOzet> _etiketStore)
        {
            dialogService = _dialogService;
            localFileService = _localFileService;
            settingsService = _settingsService;
            connectivityService = _connectivityService;
            kartlarServices = _kartlarServices;
            stokHareketServices = _stokHareketServices;
            cariHareketServices = _cariHareketServices;
            siparisServices = _siparisServices;
            teklifServices = _teklifServices;
            uretimServices = _uretimServices;
            etiketServices = _etiketServices;
            tepsiServices = _tepsiServices;
            stokHareketStore = _stokHareketStore;
            cariHareketStore = _cariHareketStore;
            siparisStore = _siparisStore;
            verilenSiparisStore = _verilenSiparisStore;
            teklifStore = _teklifStore;
            depoSevkStore = _depoSevkStore;
            uretimStore = _uretimStore;
            tepsiStore = _tepsiStore;
            etiketStore = _etiketStore;
            // Runs after settingsService is assigned, because LoadLanguage reads the "language"
            // setting through it.
            LoadLanguage();
        }

        public override async Task InitializeAsync(object navigationData)
        {
            // Reads the file that ParamsKaydet writes. If it reads as empty, Myparams keeps its
            // current value.
            var prm = await localFileService.ReadFileAsString(MikroDb, "param");
            if (!string.IsNullOrEmpty(prm))
                Myparams = JsonConvert.DeserializeObject<MobilParams>(prm);
        }

        /// <summary>Runs one transfer behind the loading text when the service answers, and reports its end.</summary>
        private async Task Aktarim(Func<Task<bool>> aktar)
        {
            // The service host must answer on its port within the given timeout, and the device
            // must report a connection. Otherwise only the no-internet alert is shown: IsBusy and
            // the loading text are never touched.
            if (!(await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected))
            {
                await dialogService.ShowAlertAsync(LangModel.MsgInternetYokMessage, LangModel.MsgInternetYokTitle, LangModel.MsgInternetYokBtn);
                return;
            }
            IsBusy = true;
            dialogService.ShowLoading(LangModel.LoadingAktarimYapiliyor);
            bool tamam;
            string hata = null;
            try
            {
                // Any exception from the transfer becomes a failure. Examples are the service
                // message thrown when the cards fail, or the type name thrown by Yaz. Catching it
                // here means the loading text is always hidden and IsBusy always cleared below.
                tamam = await aktar();
            }
            catch (Exception ex)
            {
                tamam = false;
                hata = ex.Message;
            }
            dialogService.HideLoading();
            IsBusy = false;
            // When the transfer returns false without throwing, hata stays null, so the error
            // alert shows the message followed by a space only.
            if (tamam)
                await dialogService.ShowAlertAsync(LangModel.LoadingAktarimTamamlandiMessage, LangModel.LoadingAktarimTamamlandiTitle, LangModel.LoadingAktarimTamamlandiBtn);
            else
                await dialogService.ShowAlertAsync(LangModel.MsgHataOlustuMessage + " " + hata, LangModel.MsgHataOlustuTitle, LangModel.MsgHataOlustuBtn);
        }

        /// <summary>
        /// Downloads the master data: all rows (tumu), or the rows changed since each area's date in
        /// the Synchronize row. An area's date moves on only when all of its rows arrived. Stocks,
        /// customers and local banks that stop short are reported with the number of rows written.
        /// </summary>
        private async Task<bool> VerileriGuncelle(bool tumu)
        {
            // The user record supplies the company's SQL name, user name and password and the
            // user's e-mail. These five values go into nearly every call below.
            var user = await GetMobilUser();
            string s = user.KullaniciFirma.FirmaSqlAdi, db = MikroDb, kul = user.KullaniciFirma.FirmaSqlKullaniciAdi, sif = user.KullaniciFirma.FirmaSqlSifre, e = user.KullaniciEposta;
            var baglanti = new RepoSQLiteContext().mydcasync;
            // Only the first Synchronize row is used. If the table is empty, a new row with
            // default dates is created, and in "changed" mode those dates are still sent as text.
            var sync = await baglanti.Table<Synchronize>().FirstOrDefaultAsync() ?? new Synchronize();
            // Taken before any download and written into every completed area. Rows changed on the
            // server while the transfer runs are therefore fetched again next time rather than
            // missed.
            var basla = DateTime.Now;
            // A null date asks for every row. Otherwise the date goes out in the sortable "s"
            // form, yyyy-MM-ddTHH:mm:ss.
            string Tarih(DateTime son) => tumu ? null : son.ToString("s");
            string kartT = Tarih(sync.DepoSyncDate), stokT = Tarih(sync.StokSyncDate), cariT = Tarih(sync.CariSyncDate),
                adresT = Tarih(sync.CariAdresSyncDate), bankaT = Tarih(sync.YerelBankaSyncDate), isEmriT = Tarih(sync.IsEmirleriSyncDate);
            bool tamam = true;

            // The cards come in one answer with the user's parameters; the other card lists are paged.
            var kartlar = await kartlarServices.GetMikroSQLiteKartlarAsync(Oncelik, s, db, kul, sif, e, kartT);
            // A failed card answer throws and ends the whole update. No date moves and the
            // Synchronize row is not saved, but lists already written stay in their tables.
            if (!kartlar.Result || kartlar.Data == null)
                throw new Exception(kartlar.Message);
            var k = kartlar.Data;
            // Each card list goes into the table of its own row type. An empty or null list is
            // skipped, and a store that rejects the rows throws.
            await Yaz(k.Depolar);
            await Yaz(k.DovizKurlari);
            await Yaz(k.Bankalar);
            await Yaz(k.Kasalar);
            await Yaz(k.StokBarkodTanimlari);
            await Yaz(k.StokSatisFiyatListeleri);
            await Yaz(k.StokSatisFiyatListeTanimlari);
            await Yaz(k.StokAnaGruplari);
            await Yaz(k.StokAltGruplari);
            await Yaz(k.StokKategoriTanimlari);
            await Yaz(k.StokMarkalar);
            await Yaz(k.StokReyonTanimlari);
            await Yaz(k.StokCariIskontoTanimlari);
            await Yaz(k.CariPersonelTanimlari);
            await Yaz(k.Projeler);
            await Yaz(k.SorumlulukMerkezleri);
            await Yaz(k.TeslimTurleri);
            await Yaz(k.IsMerkezleri);
            await Yaz(k.IsEmriMalzemePlanlama);
            await Yaz(k.BarkodEtiketTanimlari);
            // The parameters arrive with the cards and are saved here. A new permission set
            // therefore takes effect even when a later area falls short.
            await ParamsKaydet(k.MobilParametreler);
            // Payment plans are fetched by company ID rather than SQL credentials. A failed call
            // gives null: Yaz skips it and kartTamam becomes false.
            var odeme = Liste(await kartlarServices.GetOdemePlanlariAsync(Oncelik, user.KullaniciFirma.FirmaID, e, db, kartT));
            await Yaz(odeme);
            // The non-short-circuiting & runs every paged card download even after one has failed.
            // With &&, the lists after the first failure would not be fetched at all.
            var kartTamam = odeme != null
                & (await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteMasrafHesaplariAsync(Oncelik, s, db, kul, sif, e, skip, Take, kartT)))).Tamam
                & (await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteHizmetHesaplariAsync(Oncelik, s, db, kul, sif, e, skip, Take, kartT)))).Tamam
                & (await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteIhracatDosyalariAsync(Oncelik, s, db, kul, sif, e, skip, Take, kartT)))).Tamam
                & (await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteIthalatDosyalariAsync(Oncelik, s, db, kul, sif, e, skip, Take, kartT)))).Tamam;
            // All card areas move to basla together when every card list completed. The request
            // date for cards comes only from DepoSyncDate.
            if (kartTamam)
                sync.DepoSyncDate = sync.BarkodSyncDate = sync.SatisFiyatSyncDate = sync.SatisFiyatListeSyncDate = sync.StokReyonSyncDate = sync.StokMarkaSyncDate
                    = sync.StokAnagrupSyncDate = sync.StokAltgrupSyncDate = sync.StokKategoriSyncDate = sync.TeslimTuruSyncDate = sync.SrmMerkezSyncDate
                    = sync.ProjeSyncDate = sync.BankaSyncDate = basla;
            tamam &= kartTamam;

            // The count is fetched first, and the stock date moves only when the rows written
            // reach it. For example, a count of 1200 with pages of 500, 500 and 200 gives 1200,
            // which is complete. If the third page fails, the result is (1000, false) and the
            // alert reports 1000.
            var stokSayisi = await kartlarServices.GetMikroSQLiteStokCountAsync(Oncelik, s, db, kul, sif, e, stokT);
            var stok = await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteStoklarAsync(Oncelik, s, db, kul, sif, e, skip, Take, stokT), d => d.Stoklar));
            var parti = await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLitePartiAsync(Oncelik, s, db, kul, sif, e, skip, Take, stokT)));
            // A stock shortfall is reported here but does not change tamam, so the final
            // completion alert can still follow it. The same holds for customers and local banks
            // below.
            if (stok.Tamam && stok.Yazilan >= stokSayisi && parti.Tamam)
                sync.StokSyncDate = basla;
            else
                await dialogService.ShowAlertAsync(LangModel.MsgAktarimEksikStokMesaje + stok.Yazilan, LangModel.MsgAktarimEksikStokTitle, LangModel.MsgAktarimEksikStokBtnMsg);

            var cariSayisi = await kartlarServices.GetMikroSQLiteCariCountAsync(Oncelik, s, db, kul, sif, e, cariT);
            var cari = await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteCarilerAsync(Oncelik, s, db, kul, sif, e, skip, Take, cariT), d => d.CariHesaplar));
            var adres = await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteCariAdresAsync(Oncelik, s, db, kul, sif, e, skip, Take, adresT), d => d.CariHesapAdresleri));
            // Customer and address dates move independently, each when its own list completed. A
            // single alert covers either shortfall and shows the customer rows written.
            if (cari.Tamam && cari.Yazilan >= cariSayisi)
                sync.CariSyncDate = basla;
            if (adres.Tamam)
                sync.CariAdresSyncDate = basla;
            if (!cari.Tamam || cari.Yazilan < cariSayisi || !adres.Tamam)
                await dialogService.ShowAlertAsync(LangModel.MsgAktarimEksikCariMesaje + cari.Yazilan, LangModel.MsgAktarimEksikCariTitle, LangModel.MsgAktarimEksikCariBtnMsg);

            var bankaSayisi = await kartlarServices.GetMikroSQLiteYerelBankaCountAsync(Oncelik, s, db, kul, sif, e, bankaT);
            var banka = await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteYerelBankaAsync(Oncelik, s, db, kul, sif, e, skip, Take, bankaT), d => d.YerelBankaKodlari));
            // The count comparison works as for stocks. A failed page or too few rows keeps the
            // old date, so the next "changed" run asks again from it.
            if (banka.Tamam && banka.Yazilan >= bankaSayisi)
                sync.YerelBankaSyncDate = basla;
            else
                await dialogService.ShowAlertAsync(LangModel.MsgAktarimEksikYerelBankaMesaj + banka.Yazilan, LangModel.MsgAktarimEksikYerelBankaTitle, LangModel.MsgAktarimEksikYerelBankaBtnMsg);

            // Work orders and material planning share one request date, and it moves only when
            // both lists completed.
            var isEmri = await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteIsEmirleriAsync(Oncelik, s, db, kul, sif, e, skip, Take, isEmriT), d => d.IsEmirleri));
            var planlama = await Aktar(async skip => Liste(await kartlarServices.GetMikroSQLiteUretimMalzemePlanlamaAsync(Oncelik, s, db, kul, sif, e, skip, Take, isEmriT), d => d.UretimMalzemePlanlama));
            if (isEmri.Tamam && planlama.Tamam)
                sync.IsEmirleriSyncDate = basla;
            tamam &= isEmri.Tamam && planlama.Tamam;

            // Each customer's tray totals (Tepsi Listesi reads them locally) are replaced by the service's.
            var tepsiToplam = Liste(await tepsiServices.GetRprTepsiToplamCariDetayliAsync(Oncelik, s, db, kul, sif));
            if (tepsiToplam != null)
            {
                var tepsiToplamStore = ViewModelLocator.Resolve<IDataStoreAsync<RprTepsiToplamCariDetayli>>();
                await tepsiToplamStore.TruncateTableAsync();
                await tepsiToplamStore.AddItemsAsync(tepsiToplam);
            }
            tamam &= tepsiToplam != null;

            // The Synchronize row is written once, at the end, holding whichever area dates moved
            // above.
            await baglanti.InsertOrReplaceAsync(sync);
            // Both calls are skipped when the menu has no instance. Otherwise the menu reloads the
            // parameters and rebuilds its entries from the newly saved permissions.
            MenuPageViewModel.Instance?.GetLoadParams();
            MenuPageViewModel.Instance?.GenerateMenu();
            return tamam;
        }

        /// <summary>The user's parameters for the selected database: the setting "myparam" and the file MikroDB_V16_&lt;db&gt;/param.</summary>
        private async Task ParamsKaydet(List<MobilParametreler> parametreler)
        {
            // The parameter set for the selected database wins; otherwise the first set is used. A
            // null or empty list leaves the setting, the file and Myparams unchanged.
            var prm = parametreler?.FirstOrDefault(i => i.ParamsMikroDB == settingsService.GetValueOrDefault("selectedDB", null)) ?? parametreler?.FirstOrDefault();
            if (prm == null)
                return;
            // The same JSON goes to the setting, the file (read back by InitializeAsync) and
            // Myparams, so all three hold one parameter set.
            settingsService.AddOrUpdateValue("myparam", prm.ParamsDetailClass);
            await localFileService.SaveFileFromStringContent(MikroDb, "param", prm.ParamsDetailClass);
            Myparams = JsonConvert.DeserializeObject<MobilParams>(prm.ParamsDetailClass);
        }

        /// <summary>Writes the pages of one list (skip = rows so far) until a short page; Tamam is false when a page failed.</summary>
        private static async Task<(int Yazilan, bool Tamam)> Aktar<T>(Func<int, Task<List<T>>> sayfa) where T : class
        {
            // The number of rows written so far is also the skip offset of the next page request.
            int yazilan = 0;
            while (true)
            {
                var rows = await sayfa(yazilan);
                // A failed page ends this list with Tamam false. Pages written before it stay in
                // the table.
                if (rows == null)
                    return (yazilan, false);
                await Yaz(rows);
                yazilan += rows.Count;
                if (rows.Count < Take)
                    return (yazilan, true);
            }
        }

        /// <summary>Adds new rows to the list's local table and updates the stored ones (by the store's code).</summary>
        private static async Task Yaz<T>(List<T> rows) where T : class
        {
            // The store is resolved by the row type, so every T written here needs a registered
            // IDataStoreAsync<T>. A false answer from the store throws with the type name, which
            // Aktarim appends to its error text.
            if (rows != null && rows.Count > 0 && !await ViewModelLocator.Resolve<IDataStoreAsync<T>>().AddItemsMikroAsync(rows))
                throw new Exception(typeof(T).Name);
        }

        /// <summary>The list of an answer, or null when the call failed.</summary>
        private static List<T> Liste<T>(BaseResponse<MikroSQLiteKartlar> r, Func<MikroSQLiteKartlar, List<T>> sec)
        {
            // Failure gives null, while a successful answer without this list gives an empty list.
            // Aktar then reads the empty list as a short last page and finishes with Tamam true.
            return r.Result && r.Data != null ? sec(r.Data) ?? new List<T>() : null;
        }

        private static List<T> Liste<T>(BaseResponse<List<T>> r)
        {
            // The same rule applies to answers that carry the list itself: null only when Result
            // is false.
            return r.Result ? r.Data ?? new List<T>() : null;
        }

        /// <summary>Sends every local document not yet sent, with the call its page uses, and marks each sent one.</summary>
        private async Task<bool> VerileriGonder()
        {
            // The stores are sent in a fixed order, and failures are counted rather than thrown,
            // so one rejected document does not stop the rest. An exception from a service still
            // ends the whole send, and documents already marked stay marked.
            var user = await GetMobilUser();
            string s = user.KullaniciFirma.FirmaSqlAdi, db = MikroDb, kul = user.KullaniciFirma.FirmaSqlKullaniciAdi, sif = user.KullaniciFirma.FirmaSqlSifre, e = user.KullaniciEposta;
            var firma = user.KullaniciFirma.FirmaID;
            int hata = 0;
            // The document kind picks the call. Kind 0 goes to the dispatch note, FATURA to the
            // sales invoice and MALKABUL to the goods-receipt note. Every other value goes to the
            // purchase invoice.
            hata += await Gonder(await stokHareketStore.GetItemsAsync(i => !i.SthMikroyaGonderildi),
                async d => Ok(d.SthEvrakCinsi == 0 ? await stokHareketServices.PostMikroIrsaliyeSaveAsync(Oncelik, s, db, kul, sif, e, d)
                    : d.SthEvrakCinsi == (int)EvrakCinsi.FATURA ? await stokHareketServices.PostMikroFaturaSaveAsync(Oncelik, s, db, kul, sif, e, d)
                    : d.SthEvrakCinsi == (int)EvrakCinsi.MALKABUL ? await stokHareketServices.PostMikroAlisIrsaliyeSaveAsync(Oncelik, s, db, kul, sif, e, d)
                    : await stokHareketServices.PostMikroAlisFaturaSaveAsync(Oncelik, s, db, kul, sif, e, d)),
                d => { d.SthMikroyaGonderildi = true; return stokHareketStore.UpdateItemAsync(d); });
            hata += await Gonder(await depoSevkStore.GetItemsAsync(i => !i.MikroyaGonderildi),
                async d => Ok(await stokHareketServices.PostMikroDepoSevkSaveAsync(Oncelik, s, db, kul, sif, e, d)),
                d => { d.MikroyaGonderildi = true; return depoSevkStore.UpdateItemAsync(d); });
            // Collections, production moves and tray moves count as sent on Result alone. The
            // other document kinds also need the answer's Data to be true, through Ok.
            hata += await Gonder(await cariHareketStore.GetItemsAsync(i => !i.MikroyaGonderildi),
                async d => (await cariHareketServices.PostMikroTahsilatTediyeSaveAsync(Oncelik, s, db, kul, sif, e, d)).Result,
                d => { d.MikroyaGonderildi = true; return cariHareketStore.UpdateItemAsync(d); });
            hata += await Gonder(await siparisStore.GetItemsAsync(i => !i.SiparisMikroyaGonderildi),
                async d => Ok(await siparisServices.PostMikroSiparisSaveAsync(Oncelik, s, db, kul, sif, e, d)),
                d => { d.SiparisMikroyaGonderildi = true; return siparisStore.UpdateItemAsync(d); });
            // Placed orders and label prints are sent with the company ID instead of the SQL name
            // and credentials.
            hata += await Gonder(await verilenSiparisStore.GetItemsAsync(i => !i.SiparisMikroyaGonderildi),
                async d => Ok(await siparisServices.SaveVerilenSiparisAsync(Oncelik, firma, e, db, d)),
                d => { d.SiparisMikroyaGonderildi = true; return verilenSiparisStore.UpdateItemAsync(d); });
            hata += await Gonder(await teklifStore.GetItemsAsync(i => !i.TeklifMikroyaGonderildi),
                async d => Ok(await teklifServices.PostMikroVerilenTeklifSaveAsync(Oncelik, s, db, kul, sif, e, d)),
                d => { d.TeklifMikroyaGonderildi = true; return teklifStore.UpdateItemAsync(d); });
            hata += await Gonder(await uretimStore.GetItemsAsync(i => !i.MikroyaGonderildi),
                async d => (await uretimServices.PostMikroUretimHarSaveAsync(Oncelik, s, db, kul, sif, e, d)).Result,
                d => { d.MikroyaGonderildi = true; return uretimStore.UpdateItemAsync(d); });
            hata += await Gonder(await tepsiStore.GetItemsAsync(i => !i.MikroyaGonderildi),
                async d => (await tepsiServices.PostTepsiHareketSaveAsync(Oncelik, s, db, kul, sif, d)).Result,
                d => { d.MikroyaGonderildi = true; return tepsiStore.UpdateItemAsync(d); });
            hata += await Gonder(await etiketStore.GetItemsAsync(i => !i.MikroyaGonderildi),
                async d => Ok(await etiketServices.SaveAsync(Oncelik, firma, e, db, d)),
                d => { d.MikroyaGonderildi = true; return etiketStore.UpdateItemAsync(d); });
            // True only when no document failed. With nothing to send, every store adds zero and
            // the completion alert is shown.
            return hata == 0;
        }

        /// <summary>Sends each document and marks the sent ones; returns how many failed.</summary>
        private static async Task<int> Gonder<T>(List<T> evraklar, Func<T, Task<bool>> gonder, Func<T, Task<bool>> isaretle)
        {
            int hata = 0;
            // A null list from a store is treated as having no documents.
            foreach (var evrak in evraklar ?? new List<T>())
            {
                // The && marks a document only after a successful send. If the send fails, or
                // marking fails, the document counts as failed and stays unsent locally, so the
                // next send posts it again.
                if (!(await gonder(evrak) && await isaretle(evrak)))
                    hata++;
            }
            return hata;
        }

        private static bool Ok(BaseResponse<bool> r)
        {
            // Success needs both the call to succeed and the service to answer true.
            return r.Result && r.Data;
        }

        /// <summary>The signed-in user that the login stored.</summary>
        private async Task<MobilKullanicilarBase> GetMobilUser()
        {
            // Read from the login's stored file on each transfer rather than held in a field.
            return JsonConvert.DeserializeObject<MobilKullanicilarBase>(await localFileService.ReadFileAsString("Emfyazilim", "mobileuser"));
        }

        private void LoadLanguage()
        {
            // Without a stored "language" setting nothing is assigned, and the property getters
            // supply the default texts.
            if (settingsService.Contains("language"))
            {
                var language = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
                var view = language.FirstOrDefault(i => i.MobilLangPage == nameof(MainPageLanguage));
                var model = language.FirstOrDefault(i => i.MobilLangPage == nameof(MainPageViewModelLanguage));
                // A page with no entry in the stored language list gets its default texts;
                // otherwise that entry's JSON is deserialized.
                LangView = view == null ? new MainPageLanguage() : JsonConvert.DeserializeObject<MainPageLanguage>(view.MobilLangDetail);
                LangModel = model == null ? new MainPageViewModelLanguage() : JsonConvert.DeserializeObject<MainPageViewModelLanguage>(model.MobilLangDetail);
            }
        }
    }
}
