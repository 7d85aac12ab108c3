/*
 * Holds what the invoice-list report pages share: the date range, the customer, the loaded list
 * and the tapped invoice. InitializeAsync takes the customer from the navigation data, loads the
 * parameters and runs MenuRefreshCommand. The refresh checks the connection, resolves the user and
 * customer code, and asks the subclass's FaturalariGetir for the list. MenuExportCommand draws the
 * grid passed to it into a landscape PDF, using the subclass's title and file name. Subclasses
 * supply the query, the no-connection and error alerts, and the PDF texts.
 */
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfDataGrid.XForms.Exporting;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    /// <summary>
    /// What the invoice list reports (all invoices, free-product invoices) share: the date range,
    /// the customer handed over from the customer list (or the user's default customer), the
    /// refresh that asks the service for the list and the PDF export of the grid.
    /// </summary>
    public abstract class FaturaListPageViewModelBase : MobilPageViewModelBase
    {
        /// <summary>
        /// Protected so subclasses can call their own list methods on the same service.
        /// </summary>
        protected readonly IMikro_XVI_CariHareketleriServices cariharservices;
        private readonly IConnectivityService connectivityService;

        private DateTime ilkTarih;
        public DateTime IlkTarih
        {
            get { return ilkTarih; }
            set { ilkTarih = value; RaisePropertyChanged(() => IlkTarih); }
        }

        private DateTime sonTarih;
        public DateTime SonTarih
        {
            get { return sonTarih; }
            set { sonTarih = value; RaisePropertyChanged(() => SonTarih); }
        }

        /// <summary>
        /// Stays null when the page was opened without a customer; the refresh then falls back to
        /// the user's default customer code.
        /// </summary>
        private RprCariListPageViewModel myCariModel;
        public RprCariListPageViewModel MyCariModel
        {
            get { return myCariModel; }
            set { myCariModel = value; RaisePropertyChanged(() => MyCariModel); }
        }

        /// <summary>
        /// The invoice last tapped; FaturaDetayListPageViewModel reads its ChaKayitNo.
        /// </summary>
        private FaturaListesi singleFatura;
        public FaturaListesi SingleFatura
        {
            get { return singleFatura; }
            set { singleFatura = value; RaisePropertyChanged(() => SingleFatura); }
        }

        /// <summary>
        /// Replaced with a new collection on each refresh, so the grid is rebound rather than
        /// cleared item by item.
        /// </summary>
        private IList<FaturaListesi> myFaturaListesi;
        public IList<FaturaListesi> MyFaturaListesi
        {
            get { if (myFaturaListesi == null) myFaturaListesi = new ObservableCollection<FaturaListesi>(); return myFaturaListesi; }
            set { myFaturaListesi = value; RaisePropertyChanged(() => MyFaturaListesi); }
        }

        /// <summary>
        /// Loads the invoices of the picked customer (or the user's default customer) for the date range.
        /// </summary>
        public ICommand MenuRefreshCommand => new Command(async (o) =>
        {
            try
            {
                IsBusy = true;
                // The service host must answer on its port and the device must report a
                // connection; either failure shows the subclass's no-connection alert.
                if (!await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port) || !connectivityService.IsConnected)
                {
                    IsBusy = false;
                    await InternetYok();
                    return;
                }
                MobilKullanicilarBase mobilUser = await GetMobilUser();
                // No user means no credentials for the query, so the refresh stops silently.
                if (mobilUser == null)
                {
                    IsBusy = false;
                    return;
                }
                // Example: opened from the customer list, the code of the tapped customer is used.
                // Opened directly, the default code from the loaded parameters is used.
                string cariKod = MyCariModel == null ? Myparams.KullaniciParams.CariKoduVarsayilan : MyCariModel.SingleSelectCariHesap.CariHesapKodu;

                BaseResponse<List<FaturaListesi>> fatList = await FaturalariGetir(mobilUser, cariKod);
                // Cleared before the result is checked, so a failed or empty answer leaves an
                // empty grid instead of the previous results.
                MyFaturaListesi = new ObservableCollection<FaturaListesi>();
                // Rows are copied only when the call succeeded, the message equals the literal
                // shown and data came back. Any other answer leaves the list empty without an
                // alert.
                if (fatList.Result && fatList.Message == "succses" && fatList.Data != null)
                {
                    foreach (FaturaListesi item in fatList.Data)
                    {
                        MyFaturaListesi.Add(item);
                    }
                }
                IsBusy = false;
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await HataGoster(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns, so the busy state always ends.
                IsBusy = false;
            }
        });

        public ICommand MenuExportCommand => new Command(async (o) =>
        {
            // The view passes the grid itself as the command parameter. Anything else does
            // nothing.
            var dataGrid = o as SfDataGrid;
            if (dataGrid == null)
            {
                return;
            }
            DataGridPdfExportingController pdfExport = new DataGridPdfExportingController();
            // Runs during the export and puts the subclass's title, in bold 20-point Times, at the
            // top of each page.
            pdfExport.HeaderAndFooterExporting += (object sender, PdfHeaderFooterEventArgs e) =>
            {
                PdfFont headerFont = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);
                float width = e.PdfPage.GetClientSize().Width;
                // A full-width band 38 units high; the title starts 70 units in and 3 units down.
                PdfPageTemplateElement header = new PdfPageTemplateElement(width, 38);
                header.Graphics.DrawString(PdfBaslik, headerFont, PdfPens.Black, 70, 3);
                e.PdfDocumentTemplate.Top = header;
            };
            MemoryStream stream = new MemoryStream();
            PdfDocument document = new PdfDocument();
            document.PageSettings.Orientation = PdfPageOrientation.Landscape;
            PdfPage page = document.Pages.Add();
            // Columns are squeezed onto one page width. All pages, groups, group summaries and
            // headers of the grid view are exported, and the result is drawn at 5,5 on the first
            // page.
            pdfExport.ExportToPdfGrid(dataGrid, dataGrid.View, new DataGridPdfExportOption()
            {
                FitAllColumnsInOnePage = true,
                ExportAllPages = true,
                AutoFitRowHeight = true,
                ExportColumnWidth = true,
                ExportGroups = true,
                ExportGroupSummary = true,
                ExportHeader = true,
                ExportStackedHeaders = true
            }, document).Draw(page, new PointF(5, 5));
            // The document is written into the memory stream before being closed, and the
            // platform's ISave implementation then stores that stream under the subclass's file
            // name.
            document.Save(stream);
            document.Close(true);
            await DependencyService.Get<ISave>().Save(PdfDosyaAdi, "application/pdf", stream);
        });

        protected FaturaListPageViewModelBase(
            IMikro_XVI_CariHareketleriServices _cariharservices,
            IConnectivityService _connectivityService,
            IDialogService _dialogService,
            ILocalStorageService _localFileService,
            IPlgSettingsService _settingsService)
            : base(_dialogService, _localFileService, _settingsService)
        {
            cariharservices = _cariharservices;
            connectivityService = _connectivityService;
            // The range starts on the first day of the previous month (of January in January).
            IlkTarih = DateTime.Now.Month != 1 ? new DateTime(DateTime.Now.Year, DateTime.Now.Month - 1, 1) : new DateTime(DateTime.Now.Year, 1, 1);
            // The range ends at the current moment. Example: in month 7 it runs from day 1 of
            // month 6 to now; in month 1 it starts on day 1 of month 1.
            SonTarih = DateTime.Now;
        }

        /// <summary>
        /// A customer handed over from the customer list becomes the query target.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            // Any other navigation data leaves MyCariModel null, so the default customer is
            // queried.
            if (navigationData is RprCariListPageViewModel cariModel)
            {
                MyCariModel = cariModel;
            }
            // Awaited first because the refresh falls back to the default customer code in the
            // loaded parameters.
            await GetLoadParams();
            // Started but not awaited, so initialization returns while the list is still loading.
            MenuRefreshCommand.Execute(null);
        }

        /// <summary>The service's list of the customer's invoices of this report for the date range.</summary>
        protected abstract Task<BaseResponse<List<FaturaListesi>>> FaturalariGetir(MobilKullanicilarBase mobilUser, string cariKod);

        /// <summary>
        /// The subclass's alert shown when the service cannot be reached.
        /// </summary>
        protected abstract Task InternetYok();

        /// <summary>The error alert with the given message after the page's error text.</summary>
        protected abstract Task HataGoster(string mesaj);

        /// <summary>
        /// Drawn in the header band of every exported PDF page.
        /// </summary>
        protected abstract string PdfBaslik { get; }

        protected abstract string PdfDosyaAdi { get; }
    }
}
