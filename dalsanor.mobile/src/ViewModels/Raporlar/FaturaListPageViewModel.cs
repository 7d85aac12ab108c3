/*
 * Lists one customer's sales or purchase invoices for a date range and acts on a tapped row. The
 * two buttons switch which flag is set and re-run the shared refresh from the base class, which
 * calls FaturalariGetir here. FaturalariGetir turns the purchase flag into the service's
 * invoice-type argument. A tapped row is stored in SingleFatura and then either opens the detail
 * page with this view model or, after a second confirmation, marks the invoice as delivered and
 * refreshes the list.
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
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    /// <summary>
    /// A customer's sales or purchase invoices between two dates. A tapped invoice opens its lines
    /// (FaturaDetayListPage) or is confirmed as delivered.
    /// </summary>
    public class FaturaListPageViewModel : FaturaListPageViewModelBase
    {
        /// <summary>
        /// Backs the sales toggle. The buttons always set it together with chkAlisFaturasi, so
        /// exactly one of the two is true after any button press.
        /// </summary>
        private bool chkSatisFaturasi;
        public bool ChkSatisFaturasi
        {
            get { return chkSatisFaturasi; }
            set { chkSatisFaturasi = value; RaisePropertyChanged(() => ChkSatisFaturasi); }
        }

        /// <summary>
        /// Only this flag reaches the query, where it chooses purchase (true) or sales (false). The
        /// sales flag affects only what the page shows.
        /// </summary>
        private bool chkAlisFaturasi;
        public bool ChkAlisFaturasi
        {
            get { return chkAlisFaturasi; }
            set { chkAlisFaturasi = value; RaisePropertyChanged(() => ChkAlisFaturasi); }
        }

        /// <summary>
        /// The getter creates default texts on first read, so LoadLanguage always gets an instance
        /// to fill.
        /// </summary>
        private FaturaListPageLanguage langView;
        public FaturaListPageLanguage LangView
        {
            get { if (langView == null) langView = new FaturaListPageLanguage(); return langView; }
            set { langView = value; RaisePropertyChanged(() => LangView); }
        }

        private FaturaListViewModelLanguage langModel;
        public FaturaListViewModelLanguage LangModel
        {
            get { if (langModel == null) langModel = new FaturaListViewModelLanguage(); return langModel; }
            set { langModel = value; RaisePropertyChanged(() => LangModel); }
        }

        /// <summary>
        /// Each read of the property builds a new Command. The press sets the sales flag, clears
        /// the purchase flag and reloads with the new invoice type.
        /// </summary>
        public ICommand BtnSatisFatCommand => new Command((o) =>
        {
            ChkSatisFaturasi = true;
            ChkAlisFaturasi = false;
            MenuRefreshCommand.Execute(null);
        });

        public ICommand BtnAlisFatCommand => new Command((o) =>
        {
            ChkSatisFaturasi = false;
            ChkAlisFaturasi = true;
            MenuRefreshCommand.Execute(null);
        });

        /// <summary>
        /// A tapped invoice row offers its detail and the delivery confirmation.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            // Ignores taps whose arguments are not grid taps or whose row is not an invoice, such
            // as header taps.
            if (!(o is GridTappedEventArgs e) || !(e.RowData is FaturaListesi row))
            {
                return;
            }
            // Stored before any choice, because the detail page reads the invoice from the view
            // model passed to it.
            SingleFatura = row;
            // The dialog returns the text of the pressed button, so the choice is found by
            // comparing it with the localized labels. Cancel or dismissal matches neither label
            // and does nothing.
            string action = await dialogService.ShowOptionsAlertAsync(LangModel.DlgRaporDetayCaption, LangModel.DlgRaporDetayCancel, LangModel.DlgRaporDetayRprFaturaDetay, LangModel.DlgRaporDetayRprFaturaOnay);
            if (action == LangModel.DlgRaporDetayRprFaturaDetay)
            {
                await NavigationService.NavigateToAsync<FaturaDetayListPageViewModel>("#800000", Color.White, this);
            }
            else if (action == LangModel.DlgRaporDetayRprFaturaOnay)
            {
                string onay = await dialogService.ShowOptionsAlertAsync(LangModel.DlgFaturaOnayCaption, LangModel.DlgFaturaOnayCancel, LangModel.DlgFaturaOnayMesaj);
                // Proceeds only when the confirmation button itself was pressed.
                if (onay != LangModel.DlgFaturaOnayMesaj)
                {
                    return;
                }
                try
                {
                    IsBusy = true;
                    MobilKullanicilarBase mobilUser = await GetMobilUser();
                    // The firm's SQL database, user name and password, the Mikro database and the
                    // invoice's record number as text identify the row to update.
                    BaseResponse<FaturaListesi> res = await cariharservices.UpdateCariHarFaturaOnayAsync(PriorityType.P2, mobilUser.KullaniciFirma.FirmaSqlAdi, MikroDb, mobilUser.KullaniciFirma.FirmaSqlKullaniciAdi, mobilUser.KullaniciFirma.FirmaSqlSifre, row.ChaKayitNo.ToString());
                    // Cleared before any alert so the busy indicator does not sit over the dialog.
                    IsBusy = false;
                    if (!res.Result)
                    {
                        // A failed update shows the service message and leaves the list unchanged.
                        await HataGoster(res.Message);
                        return;
                    }
                    // Reloads so the list shows the invoice's new state.
                    MenuRefreshCommand.Execute(null);
                }
                catch (Exception ex)
                {
                    // Also reached when GetMobilUser returns null and the KullaniciFirma access
                    // throws.
                    IsBusy = false;
                    await HataGoster(ex.Message);
                }
            }
        });

        public FaturaListPageViewModel(
            IMikro_XVI_CariHareketleriServices _cariharservices,
            IConnectivityService _connectivityService,
            IDialogService _dialogService,
            ILocalStorageService _localFileService,
            IPlgSettingsService _settingsService)
            : base(_cariharservices, _connectivityService, _dialogService, _localFileService, _settingsService)
        {
            // LoadLanguage receives the lazily created defaults and returns the texts to use,
            // which replace them through the setters.
            LangView = LoadLanguage(LangView);
            LangModel = LoadLanguage(LangModel);
            // The page opens on sales invoices. The purchase flag keeps its default of false.
            ChkSatisFaturasi = true;
        }

        /// <summary>
        /// faturatipi 0 is sales, 1 purchase; harekettipi 0 keeps normal (not return) invoices.
        /// </summary>
        protected override Task<BaseResponse<List<FaturaListesi>>> FaturalariGetir(MobilKullanicilarBase mobilUser, string cariKod)
        {
            // Example: after BtnAlisFatCommand the call sends 1 as the invoice type; otherwise it
            // sends 0. Both dates go out as day.month.year strings.
            return cariharservices.GetFaturaListesiAsync(PriorityType.P2, mobilUser.KullaniciFirma.FirmaSqlAdi, MikroDb, mobilUser.KullaniciFirma.FirmaSqlKullaniciAdi, mobilUser.KullaniciFirma.FirmaSqlSifre,
                cariKod, IlkTarih.ToString("dd.MM.yyyy"), SonTarih.ToString("dd.MM.yyyy"), ChkAlisFaturasi ? 1 : 0, 0);
        }

        protected override Task InternetYok() => dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);

        /// <summary>
        /// The error text, a space and the message are joined into one alert body.
        /// </summary>
        protected override Task HataGoster(string mesaj) => dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + mesaj, LangModel.ExpTitle, LangModel.ExpBtn);

        protected override string PdfBaslik => LangView.PageTitle;

        protected override string PdfDosyaAdi => "FaturaListesi.pdf";
    }
}
