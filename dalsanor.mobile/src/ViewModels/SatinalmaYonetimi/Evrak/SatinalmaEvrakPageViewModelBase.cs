using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.SQLiteServices.EnumType;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak
{
    /// <summary>
    /// What the purchase document screens (order, goods receipt, invoice) add to the shared document
    /// base: the search kind is picked from MyAramaTipleri, the currency and warehouse pickers write
    /// the header through their bound index, the document gets the next free number on opening and on
    /// a new series, and it is sent only when the service is reachable.
    /// </summary>
    public abstract class SatinalmaEvrakPageViewModelBase : EvrakPageViewModelBase
    {
        #region FIELDS
        protected static readonly StokAramaTipi[] AramaTipleri = { StokAramaTipi.StokKodIsim, StokAramaTipi.StokAnaGrupKodIsim, StokAramaTipi.StokAltGrupKodIsim, StokAramaTipi.StokMarkaKodIsim, StokAramaTipi.StokReyonKodIsim, StokAramaTipi.StokBarkod };
        protected readonly IConnectivityService connectivityService;
        private int _aramaTipiSelectedIndex;
        #endregion

        #region PROPERTIES
        /// <summary>Picking a currency writes its number and name into the header.</summary>
        public override int CaridovizSelectedIndex
        {
            get { return base.CaridovizSelectedIndex; }
            set
            {
                if (value >= 0 && value < MyCariDovizList.Count)
                    DovizSecildi(MyCariDovizList[value]);
                base.CaridovizSelectedIndex = value;
            }
        }
        /// <summary>Picking a warehouse makes it the document's warehouse.</summary>
        public override int SelectedIndexDepo
        {
            get { return base.SelectedIndexDepo; }
            set
            {
                if (value >= 0 && value < MikroSQLiteDepolar.Count)
                {
                    SelectedDepo = MikroSQLiteDepolar[value];
                    DepoSecildi(SelectedDepo);
                }
                base.SelectedIndexDepo = value;
            }
        }
        /// <summary>An index past the stock search kinds keeps the last kind (the invoice lists services and expenses there).</summary>
        public int AramaTipiSelectedIndex
        {
            get { return _aramaTipiSelectedIndex; }
            set
            {
                _aramaTipiSelectedIndex = value;
                RaisePropertyChanged(() => AramaTipiSelectedIndex);
                StokAramaTipi = AramaTipleri[Math.Min(AramaTipleri.Length - 1, Math.Max(0, value))];
            }
        }
        #endregion

        #region COMMANDS
        public ICommand GoCariCommand => GoCariSecimCommand;
        public ICommand GoOdemePlaniCommand => GoOdemeListesiCommand;
        /// <summary>A new series gets the next free number of that series.</summary>
        public ICommand TxtEvrakSeriComplateCommand => new Command(async () => await YeniEvrakNo());
        #endregion

        #region CONSTRUCTION
        protected SatinalmaEvrakPageViewModelBase(IDialogService dialogService, ILocalStorageService localFileService, IPlgSettingsService settingsService, IConnectivityService connectivityService,
            IDataStoreAsync<Depolar> deposervices, IDataStoreAsync<Stoklar> stkServices)
            : base(dialogService, localFileService, settingsService, deposervices, stkServices)
        {
            this.connectivityService = connectivityService;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Loads the user parameters and the warehouses, selects the default warehouse and gives
        /// the document the next free number.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            await GetLoadParams();
            await GetDepolar();
            await YeniEvrakNo();
            await base.InitializeAsync(navigationData);
        }

        protected abstract Task YeniEvrakNo();

        /// <summary>The search kind is picked from a list here; no caption follows it.</summary>
        protected override string AramaCaption(StokAramaTipi tip)
        {
            return TxtAramaCaption;
        }

        /// <summary>The signed-in user when the service is reachable, or null.</summary>
        protected async Task<MobilKullanicilarBase> GetMobilUserOnline()
        {
            if (!(await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected))
                return null;
            return await GetMobilUser();
        }
        /// <summary>
        /// Stores the document and sends it. Returns null when it could not be stored, otherwise
        /// whether the service took it (a taken document is marked sent and stored again).
        /// </summary>
        protected async Task<bool?> KaydetGonderIsaretle(Func<Task<object>> kaydetAsync, Func<MobilKullanicilarBase, Task<BaseResponse<bool>>> gonderAsync, Action gonderildiIsaretle)
        {
            if (await kaydetAsync() == null)
                return null;
            var kullanici = await GetMobilUserOnline();
            if (kullanici == null)
                return false;
            var res = await gonderAsync(kullanici);
            if (res == null || !res.Result || !res.Data)
                return false;
            gonderildiIsaretle();
            await kaydetAsync();
            return true;
        }
        #endregion
    }
}
