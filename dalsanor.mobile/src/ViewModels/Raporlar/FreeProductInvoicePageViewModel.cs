/*
 * Lists one customer's promotion-invoice sales for a date range, using the shared base for the
 * dates, customer, refresh and PDF export. FaturalariGetir calls the free-product list service
 * with fixed sales and normal-movement arguments. A tapped row is stored in SingleFatura and can
 * only open its detail page. The alerts and PDF texts come from this page's own localized text
 * sets.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using Syncfusion.SfDataGrid.XForms;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    /// <summary>
    /// A customer's promotion (free-product) sales invoices between two dates. A tapped invoice
    /// opens its lines (FaturaDetayListPage).
    /// </summary>
    public class FreeProductInvoicePageViewModel : FaturaListPageViewModelBase
    {
        /// <summary>
        /// Created on first read so LoadLanguage in the constructor has an instance to fill.
        /// </summary>
        private FreeProductInvoicePageLanguage langView;
        public FreeProductInvoicePageLanguage LangView
        {
            get { if (langView == null) langView = new FreeProductInvoicePageLanguage(); return langView; }
            set { langView = value; RaisePropertyChanged(() => LangView); }
        }

        private FreeProductInvoiceViewModelLanguage langModel;
        public FreeProductInvoiceViewModelLanguage LangModel
        {
            get { if (langModel == null) langModel = new FreeProductInvoiceViewModelLanguage(); return langModel; }
            set { langModel = value; RaisePropertyChanged(() => LangModel); }
        }

        /// <summary>
        /// A tapped invoice row offers its detail.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            // Taps that carry no invoice row, such as header taps, are ignored.
            if (!(o is GridTappedEventArgs e) || !(e.RowData is FaturaListesi row))
            {
                return;
            }
            // Set before the dialog because the detail page reads the invoice from this view
            // model.
            SingleFatura = row;
            // Only the detail option and cancel are offered; there is no delivery confirmation on
            // this page.
            string action = await dialogService.ShowOptionsAlertAsync(LangModel.DlgRaporDetayCaption, LangModel.DlgRaporDetayCancel, LangModel.DlgRaporDetayRprFaturaDetay);
            if (action == LangModel.DlgRaporDetayRprFaturaDetay)
            {
                // Passes this view model so the detail page can read SingleFatura.
                await NavigationService.NavigateToAsync<FaturaDetayListPageViewModel>("#800000", Color.White, this);
            }
        });

        public FreeProductInvoicePageViewModel(
            IMikro_XVI_CariHareketleriServices _cariharservices,
            IConnectivityService _connectivityService,
            IDialogService _dialogService,
            ILocalStorageService _localFileService,
            IPlgSettingsService _settingsService)
            : base(_cariharservices, _connectivityService, _dialogService, _localFileService, _settingsService)
        {
            // The loaded texts replace the defaults through the setters, which raise change
            // notifications.
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
        }

        /// <summary>
        /// The free-product sales invoices; faturatipi 0 is sales, harekettipi 0 normal.
        /// </summary>
        protected override Task<BaseResponse<List<FaturaListesi>>> FaturalariGetir(MobilKullanicilarBase mobilUser, string cariKod)
        {
            // Unlike the general invoice list, there is no sales/purchase toggle here; both type
            // arguments are always 0.
            return cariharservices.GetFreeProductInvoiceListAsync(PriorityType.P2, mobilUser.KullaniciFirma.FirmaSqlAdi, MikroDb, mobilUser.KullaniciFirma.FirmaSqlKullaniciAdi, mobilUser.KullaniciFirma.FirmaSqlSifre,
                cariKod, IlkTarih.ToString("dd.MM.yyyy"), SonTarih.ToString("dd.MM.yyyy"), 0, 0);
        }

        protected override Task InternetYok() => dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);

        protected override Task HataGoster(string mesaj) => dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + mesaj, LangModel.ExpTitle, LangModel.ExpBtn);

        protected override string PdfBaslik => LangView.PageTitle;

        /// <summary>
        /// The saved PDF always gets this name, so a later export is saved under the same name.
        /// </summary>
        protected override string PdfDosyaAdi => "PromosyonFaturaListesi.pdf";
    }
}
