using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.DependencyServices;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using Newtonsoft.Json;
using Plugin.Settings;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfDataGrid.XForms.Exporting;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.Raporlar
{
    /// <summary>
    /// A customer's sales or purchase invoices between two dates. A tapped invoice opens its lines
    /// (FaturaDetayListPage) or is confirmed as delivered.
    /// </summary>
    public class FaturaListPageViewModel : ViewModelBase
    {
        private IMikro_XVI_CariHareketleriServices cariharservices;
        private IConnectivityService connectivityService;
        private IDialogService dialogService;
        private ILocalStorageService localFileService;
        private IPlgSettingsService settingsService;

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

        private bool chkSatisFaturasi;
        public bool ChkSatisFaturasi
        {
            get { return chkSatisFaturasi; }
            set { chkSatisFaturasi = value; RaisePropertyChanged(() => ChkSatisFaturasi); }
        }

        private bool chkAlisFaturasi;
        public bool ChkAlisFaturasi
        {
            get { return chkAlisFaturasi; }
            set { chkAlisFaturasi = value; RaisePropertyChanged(() => ChkAlisFaturasi); }
        }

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

        private IList<FaturaListesi> myFaturaListesi;
        public IList<FaturaListesi> MyFaturaListesi
        {
            get { if (myFaturaListesi == null) myFaturaListesi = new ObservableCollection<FaturaListesi>(); return myFaturaListesi; }
            set { myFaturaListesi = value; RaisePropertyChanged(() => MyFaturaListesi); }
        }

        private MobilParams _myparams;
        public MobilParams Myparams
        {
            get { if (_myparams == null) _myparams = new MobilParams(); return _myparams; }
            set { _myparams = value; RaisePropertyChanged(() => Myparams); }
        }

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
        /// Loads the invoices of the picked customer (or the user's default customer) for the date
        /// range; faturatipi 0 is sales, 1 purchase; harekettipi 0 keeps normal (not return)
        /// invoices.
        /// </summary>
        public ICommand MenuRefreshCommand => new Command(async (o) =>
        {
            try
            {
                IsBusy = true;
                if (!await connectivityService.IsRemoteReachable(GlobalSettings.Instance.SafeServisUrl, GlobalSettings.Instance.Port) || !connectivityService.IsConnected)
                {
                    IsBusy = false;
                    await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                    return;
                }
                string read = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");
                if (string.IsNullOrWhiteSpace(read))
                {
                    IsBusy = false;
                    return;
                }
                MobilKullanicilarBase child = JsonConvert.DeserializeObject<MobilKullanicilarBase>(read);
                string selectedVeri = settingsService.GetValueOrDefault("selectedDB", null);
                string cariKod = MyCariModel == null ? Myparams.KullaniciParams.CariKoduVarsayilan : MyCariModel.SingleSelectCariHesap.CariHesapKodu;

                BaseResponse<List<FaturaListesi>> fatList = await cariharservices.GetFaturaListesiAsync(PriorityType.P2, child.KullaniciFirma.FirmaSqlAdi, "MikroDB_V16_" + selectedVeri, child.KullaniciFirma.FirmaSqlKullaniciAdi, child.KullaniciFirma.FirmaSqlSifre,
                    cariKod, IlkTarih.ToString("dd.MM.yyyy"), SonTarih.ToString("dd.MM.yyyy"), ChkAlisFaturasi ? 1 : 0, 0);
                MyFaturaListesi = new ObservableCollection<FaturaListesi>();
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
                await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
            }
            finally
            {
                IsBusy = false;
            }
        });

        /// <summary>
        /// A tapped invoice row offers its detail and the delivery confirmation.
        /// </summary>
        public ICommand GridOneTabbedCommand => new Command(async (o) =>
        {
            if (!(o is GridTappedEventArgs e) || !(e.RowData is FaturaListesi row))
            {
                return;
            }
            SingleFatura = row;
            string action = await dialogService.ShowOptionsAlertAsync(LangModel.DlgRaporDetayCaption, LangModel.DlgRaporDetayCancel, LangModel.DlgRaporDetayRprFaturaDetay, LangModel.DlgRaporDetayRprFaturaOnay);
            if (action == LangModel.DlgRaporDetayRprFaturaDetay)
            {
                await NavigationService.NavigateToAsync<FaturaDetayListPageViewModel>("#800000", Color.White, this);
            }
            else if (action == LangModel.DlgRaporDetayRprFaturaOnay)
            {
                string onay = await dialogService.ShowOptionsAlertAsync(LangModel.DlgFaturaOnayCaption, LangModel.DlgFaturaOnayCancel, LangModel.DlgFaturaOnayMesaj);
                if (onay != LangModel.DlgFaturaOnayMesaj)
                {
                    return;
                }
                try
                {
                    IsBusy = true;
                    MobilKullanicilarBase child = JsonConvert.DeserializeObject<MobilKullanicilarBase>(await localFileService.ReadFileAsString("Emfyazilim", "mobileuser"));
                    string selectedVeri = settingsService.GetValueOrDefault("selectedDB", null);
                    BaseResponse<FaturaListesi> res = await cariharservices.UpdateCariHarFaturaOnayAsync(PriorityType.P2, child.KullaniciFirma.FirmaSqlAdi, "MikroDB_V16_" + selectedVeri, child.KullaniciFirma.FirmaSqlKullaniciAdi, child.KullaniciFirma.FirmaSqlSifre, row.ChaKayitNo.ToString());
                    IsBusy = false;
                    if (!res.Result)
                    {
                        await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + res.Message, LangModel.ExpTitle, LangModel.ExpBtn);
                        return;
                    }
                    MenuRefreshCommand.Execute(null);
                }
                catch (Exception ex)
                {
                    IsBusy = false;
                    await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
                }
            }
        });

        public ICommand MenuExportCommand => new Command(async (o) =>
        {
            var dataGrid = o as SfDataGrid;
            if (dataGrid == null)
            {
                return;
            }
            DataGridPdfExportingController pdfExport = new DataGridPdfExportingController();
            pdfExport.HeaderAndFooterExporting += (object sender, PdfHeaderFooterEventArgs e) =>
            {
                PdfFont headerFont = new PdfStandardFont(PdfFontFamily.TimesRoman, 20, PdfFontStyle.Bold);
                float width = e.PdfPage.GetClientSize().Width;
                PdfPageTemplateElement header = new PdfPageTemplateElement(width, 38);
                header.Graphics.DrawString(LangView.PageTitle, headerFont, PdfPens.Black, 70, 3);
                e.PdfDocumentTemplate.Top = header;
            };
            MemoryStream stream = new MemoryStream();
            PdfDocument document = new PdfDocument();
            document.PageSettings.Orientation = PdfPageOrientation.Landscape;
            PdfPage page = document.Pages.Add();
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
            document.Save(stream);
            document.Close(true);
            await DependencyService.Get<ISave>().Save("FaturaListesi.pdf", "application/pdf", stream);
        });

        public FaturaListPageViewModel(
            IMikro_XVI_CariHareketleriServices _cariharservices,
            IConnectivityService _connectivityService,
            IDialogService _dialogService,
            ILocalStorageService _localFileService,
            IPlgSettingsService _settingsService)
        {
            cariharservices = _cariharservices;
            connectivityService = _connectivityService;
            dialogService = _dialogService;
            localFileService = _localFileService;
            settingsService = _settingsService;
            LoadLanguage();
            // The range starts on the first day of the previous month (of January in January).
            IlkTarih = DateTime.Now.Month != 1 ? new DateTime(DateTime.Now.Year, DateTime.Now.Month - 1, 1) : new DateTime(DateTime.Now.Year, 1, 1);
            SonTarih = DateTime.Now;
            ChkSatisFaturasi = true;
        }

        /// <summary>
        /// A customer handed over from the customer list becomes the query target.
        /// </summary>
        public override async Task InitializeAsync(object navigationData)
        {
            if (navigationData is RprCariListPageViewModel cariModel)
            {
                MyCariModel = cariModel;
            }
            await GetLoadParams();
            MenuRefreshCommand.Execute(null);
        }

        public async Task GetLoadParams()
        {
            string selectedVeri = settingsService.GetValueOrDefault("selectedDB", null);
            string readParam = await localFileService.ReadFileAsString("MikroDB_V16_" + selectedVeri, "param");
            if (!string.IsNullOrEmpty(readParam))
            {
                Myparams = JsonConvert.DeserializeObject<MobilParams>(readParam);
            }
        }

        void LoadLanguage()
        {
            if (CrossSettings.Current.Contains("language"))
            {
                var langs = JsonConvert.DeserializeObject<ObservableCollection<MobilLanguage>>(settingsService.GetValueOrDefault("language", null));
                MobilLanguage mbPage = langs.FirstOrDefault(i => i.MobilLangPage == "FaturaListPageLanguage");
                MobilLanguage mbModel = langs.FirstOrDefault(i => i.MobilLangPage == "FaturaListViewModelLanguage");
                LangView = mbPage != null ? JsonConvert.DeserializeObject<FaturaListPageLanguage>(mbPage.MobilLangDetail) : new FaturaListPageLanguage();
                LangModel = mbModel != null ? JsonConvert.DeserializeObject<FaturaListViewModelLanguage>(mbModel.MobilLangDetail) : new FaturaListViewModelLanguage();
            }
        }
    }
}
