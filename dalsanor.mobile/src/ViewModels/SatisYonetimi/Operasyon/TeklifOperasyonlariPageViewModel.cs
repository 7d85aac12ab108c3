/*
 * Drives a screen that lists TeklifOperasyonlari rows from a remote service and acts on a tapped
 * row. The four filter commands each set exactly one check flag and a TeklifDurum code, then run
 * MenuRefreshCommand. MenuRefreshCommand reads the stored user JSON and the "selectedDB" setting,
 * builds the database name from them, and replaces MyTeklifFoyu with the service result.
 * GridOneTabbedCommand offers actions that depend on the active filter and the loaded params: it
 * opens a PDF, calls an approve or close service and reloads, or fills SingleTeklifToSiparis and
 * opens a popup. MenuExportCommand renders the grid into a landscape PDF and saves it through a
 * platform dependency service.
 */
using System;
using System.Linq;
using dalsanor.architecture.Base;
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Services.Connectivity;
using dalsanor.architecture.Services.Dialog;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Settings;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.ViewModels.Raporlar;
using Newtonsoft.Json;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;

namespace dalsanor.mobile.ViewModels.SatisYonetimi.Operasyon
{
    /// <summary>
    /// Every command property builds a new Command on each read, so the commands hold no state of
    /// their own. A call such as MenuRefreshCommand.Execute(null) runs a fresh instance against the
    /// fields shared by this view model.
    /// </summary>
    public class TeklifOperasyonlariPageViewModel : ViewModelBase
    {
        #region [+++++++++++++++Services]
        /// <summary>
        /// This is the single remote service behind the list, the PDF report name and the four
        /// approve and close calls. It is assigned once in the constructor.
        /// </summary>
        private IMikro_XVI_KombineTeklifServices teklifservices;
        private IConnectivityService connectivityService;
        private IDialogService dialogService;
        private ILocalStorageService localFileService;
        private IPlgSettingsService settingsService;

        /// <summary>
        /// PdfExport_CellExporting reads this as the font source when it builds a TrueType font for
        /// cells whose text has non-ASCII characters.
        /// </summary>
        private System.IO.Stream fontStream;
        #endregion

        #region [Commands]

        /// <summary>
        /// This is the "all" filter. It sets TeklifDurum to 2. Across the four filters the codes
        /// are Hepsi 2, Acik 0, Kapali 1 and Onaysiz 3, and MenuRefreshCommand passes the code
        /// unchanged to GetTeklifOperasyonlariListAsync.
        /// </summary>
        public System.Windows.Input.ICommand BtnHepsiCommand
        {
            get
            {
                return new Command(() =>
                {
                    ChkOnaysiz = false;
                    ChkAcik = false;
                    ChkKapali = false;
                    ChkHepsi = true;
                    TeklifDurum = 2;

                    // Execute starts the async lambda and does not wait for it, so this command
                    // returns before the list has been reloaded.
                    MenuRefreshCommand.Execute(null);
                });
            }
        }

        /// <summary>
        /// This is the "open" filter, code 0. It also limits the row actions in
        /// GridOneTabbedCommand to viewing and the two transfer options.
        /// </summary>
        public System.Windows.Input.ICommand BtnAcikCommand
        {
            get
            {
                return new Command(() =>
                {
                    ChkOnaysiz = false;
                    ChkAcik = true;
                    ChkKapali = false;
                    ChkHepsi = false;
                    TeklifDurum = 0;

                    MenuRefreshCommand.Execute(null);
                });
            }
        }
        /// <summary>
        /// This is the "closed" filter, code 1. With it active, a tapped row offers only the view
        /// action.
        /// </summary>
        public System.Windows.Input.ICommand BtnKapaliCommand
        {
            get
            {
                return new Command(() =>
                {
                    ChkOnaysiz = false;
                    ChkAcik = false;
                    ChkKapali = true;
                    ChkHepsi = false;
                    TeklifDurum = 1;
                    MenuRefreshCommand.Execute(null);
                });
            }
        }

        /// <summary>
        /// This is the "unapproved" filter, code 3. The constructor uses the same default, so the
        /// screen starts in this state. Approve and close actions appear only under this filter.
        /// </summary>
        public System.Windows.Input.ICommand BtnOnaysizCommand
        {
            get
            {
                return new Command(() =>
                {
                    ChkOnaysiz = true;
                    ChkAcik = false;
                    ChkKapali = false;
                    ChkHepsi = false;
                    TeklifDurum = 3;
                    MenuRefreshCommand.Execute(null);
                });
            }
        }

        /// <summary>
        /// The parameter is expected to be a GridTappedEventArgs whose RowData is a
        /// TeklifOperasyonlari. Any other input, including null, skips to the end and only restores
        /// the busy and enabled flags.
        /// </summary>
        public System.Windows.Input.ICommand GridOneTabbedCommand
        {
            get
            {
                return new Command(async o =>
                {
                    try
                    {
                        // Input stays disabled while the dialog and the service calls run. Every
                        // path out of this lambda, including the early returns and the catch, sets
                        // IsBusy back to false and IsEnable back to true.
                        IsEnable = false;
                        IsBusy = true;

                        if (o != null)
                        {
                            var e = o as GridTappedEventArgs;
                            if (e != null && e.RowData != null)
                            {
                                var teklif = e.RowData as TeklifOperasyonlari;
                                if (teklif != null)
                                {
                                    string action = "";

                                    // The option set is chosen here. All seven actions appear only
                                    // when the loaded params allow approval and the Onaysiz filter
                                    // is active. The Acik filter offers view plus the two transfer
                                    // actions. Every other case, including Onaysiz without that
                                    // permission, offers only view.
                                    if (Myparams.KullaniciParams.VerilenTeklifOnaylanabilir && ChkOnaysiz)
                                    {
                                        action = await dialogService.ShowOptionsAlertAsync(LangModel.MsjIslemler, LangModel.MsjVazgec,
                                            new string[] { LangModel.MsjTeklifGoruntule,
                                        LangModel.MsjSatirOnayla,
                                        LangModel.MsjSatirKapat,
                                        LangModel.MsjEvrakOnayla,
                                        LangModel.MsjSeciliSatirSipariseAktar,
                                        LangModel.MsjSeciliEvrakSipariseAktar,
                                        LangModel.MsjEvrakKapat, });
                                    }
                                    else if (ChkAcik)
                                    {
                                        action = await dialogService.ShowOptionsAlertAsync(LangModel.MsjIslemler, LangModel.MsjVazgec,
                                            new string[] { LangModel.MsjTeklifGoruntule, LangModel.MsjSeciliSatirSipariseAktar, LangModel.MsjSeciliEvrakSipariseAktar });
                                    }
                                    else
                                    {
                                        action = await dialogService.ShowOptionsAlertAsync(LangModel.MsjIslemler, LangModel.MsjVazgec,
                                             new string[] { LangModel.MsjTeklifGoruntule });
                                    }
                                    // The user file is read after the choice, so it is read even
                                    // when the user cancels. If the file is missing or blank, the
                                    // method stops without a message.
                                    var userJson = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");

                                    if (string.IsNullOrWhiteSpace(userJson))
                                    {
                                        IsBusy = false;
                                        IsEnable = true;
                                        return;
                                    }
                                    dalsanor.mobile.Models.Mobil.Base.MobilKullanicilarBase muser = JsonConvert.DeserializeObject<dalsanor.mobile.Models.Mobil.Base.MobilKullanicilarBase>(userJson);
                                    // The stored value becomes the suffix of the database name
                                    // sent to each service. For example, "A" gives
                                    // "MikroDB_V16_A". With no value stored, the suffix is empty.
                                    var selectedDB = settingsService.GetValueOrDefault("selectedDB", null, null);
                                    // Branches are picked by comparing the returned text with the
                                    // LangModel strings. A choice that matches none of them falls
                                    // through to the final reset.
                                    if (action == LangModel.MsjVazgec)
                                    {
                                        IsBusy = false;
                                        IsEnable = true;
                                        return;
                                    }
                                    if (action == LangModel.MsjTeklifGoruntule)
                                    {
                                        // Both conditions must hold: the service host must answer
                                        // within the 1000 timeout, and the device must report a
                                        // connection. Otherwise the internet alert is shown
                                        // instead.
                                        if (await connectivityService.IsRemoteReachable(dalsanor.architecture.Helper.GlobalSettings.Instance.SafeServisUrl, dalsanor.architecture.Helper.GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                                        {
                                            // The report is located by the document series and
                                            // sequence number. If TeklifEvrakSira is null, .Value
                                            // throws, and the outer catch shows that exception's
                                            // message.
                                            var result = await teklifservices.GetReportPdfUrlAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}", muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, teklif.TeklifEvrakSeri, teklif.TeklifEvrakSira.Value);
                                            // The service returns a report file name, which is
                                            // joined to BaseEndPoint. For example, Data "r1.pdf"
                                            // gives BaseEndPoint + "/Report/r1.pdf". An empty or
                                            // null name shows the generic error alert.
                                            if (!string.IsNullOrEmpty(result.Data))
                                            {
                                                var link = new Uri(dalsanor.architecture.Helper.GlobalSettings.Instance.BaseEndPoint + "/Report/" + result.Data);

                                                string rPath = dalsanor.architecture.Helper.GlobalSettings.Instance.BaseEndPoint + "/Report/" + result.Data;
                                                // On iOS the PDF is downloaded and handed to ISave
                                                // under the last path segment as its file name;
                                                // "…/Report/r1.pdf" is saved as "r1.pdf". Other
                                                // platforms open PdfViewPageViewModel with that
                                                // address instead.
                                                if (Device.RuntimePlatform == "iOS")
                                                {
                                                    var myreport = await dalsanor.mobile.Services.Helper.HelpTools.Instance.DownloadPdfStream(rPath);
                                                    // Saving happens only when the download reports
                                                    // success and returns data. The busy flags stay set
                                                    // until the reset at the end of the lambda.
                                                    if (myreport.Data!=null && myreport.Result)
                                                    {
                                                        // The as cast yields null when the downloaded data
                                                        // is not a MemoryStream, and that null is what ISave
                                                        // receives.
                                                        var stream = myreport.Data as System.IO.MemoryStream;
                                                        await Xamarin.Forms.DependencyService.Get<dalsanor.mobile.DependencyServices.ISave>().Save(rPath.Split('/').Last(), "application/pdf", stream);
                                                    }                                                    
                                                }
                                                else
                                                {
                                                    // The flags are restored before navigating, so the
                                                    // page is usable again when the viewer returns.
                                                    IsBusy = false;
                                                    IsEnable = true;
                                                    await NavigationService.NavigateToAsync<PdfViewPageViewModel>("#800000", Color.White, rPath);

                                                }
                                            }
                                            else
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                await dialogService.ShowAlertAsync(LangModel.ExpMesaj, LangModel.ExpTitle, LangModel.ExpBtn);
                                            }
                                        }
                                        else
                                        {
                                            IsBusy = false;
                                            IsEnable = true;
                                            await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                                        }
                                    }
                                    else if (action == LangModel.MsjSatirOnayla)
                                    {
                                        if (await connectivityService.IsRemoteReachable(dalsanor.architecture.Helper.GlobalSettings.Instance.SafeServisUrl, dalsanor.architecture.Helper.GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                                        {//Verilen Teklif Satır Onay
                                            // Row-level approval identifies the row by its
                                            // TeklifGuid string. The document-level calls below
                                            // use series, sequence and date instead.
                                            var result = await teklifservices.GetVerilenTeklifOnaySatirAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}", muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, teklif.TeklifGuid.ToString());
                                            // Only a response with both Data and Result true
                                            // counts as success. Success reloads the list with the
                                            // current filter. Anything else shows the generic
                                            // error alert.
                                            if (result.Data && result.Result)
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                MenuRefreshCommand.Execute(null);
                                            }
                                            else
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                await dialogService.ShowAlertAsync(LangModel.ExpMesaj, LangModel.ExpTitle, LangModel.ExpBtn);
                                            }
                                        }
                                        else
                                        {
                                            IsBusy = false;
                                            IsEnable = true;
                                            await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                                        }
                                    }
                                    else if (action == LangModel.MsjSatirKapat)
                                    {
                                        if (await connectivityService.IsRemoteReachable(dalsanor.architecture.Helper.GlobalSettings.Instance.SafeServisUrl, dalsanor.architecture.Helper.GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                                        {//Verilen Teklif Satır Kapat
                                            // Row-level close follows the same pattern as row
                                            // approval: the GUID identifies the row, and success
                                            // triggers a reload.
                                            var result = await teklifservices.GetVerilenTeklifSatirKapatAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}", muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, teklif.TeklifGuid.ToString());
                                            if (result.Data && result.Result)
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                MenuRefreshCommand.Execute(null);
                                            }
                                            else
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                await dialogService.ShowAlertAsync(LangModel.ExpMesaj, LangModel.ExpTitle, LangModel.ExpBtn);
                                            }
                                        }
                                        else
                                        {
                                            IsBusy = false;
                                            IsEnable = true;
                                            await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                                        }
                                    }
                                    else if (action == LangModel.MsjEvrakOnayla)
                                    {
                                        if (await connectivityService.IsRemoteReachable(dalsanor.architecture.Helper.GlobalSettings.Instance.SafeServisUrl, dalsanor.architecture.Helper.GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                                        {//Verilen Teklif Evrak Onayla
                                            // The document date is sent as day.month.year, with
                                            // two-digit day and month and a four-digit year. A
                                            // null TeklifEvrakSira or TeklifEvrakTarihi throws
                                            // here and ends in the catch alert.
                                            var result = await teklifservices.GetVerilenTeklifOnayEvrakAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}", muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, teklif.TeklifEvrakSeri, teklif.TeklifEvrakSira.Value, teklif.TeklifEvrakTarihi.Value.ToString("dd.MM.yyyy"));
                                            if (result.Data && result.Result)
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                MenuRefreshCommand.Execute(null);
                                            }
                                            else
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                await dialogService.ShowAlertAsync(LangModel.ExpMesaj, LangModel.ExpTitle, LangModel.ExpBtn);
                                            }
                                        }
                                        else
                                        {
                                            IsBusy = false;
                                            IsEnable = true;
                                            await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                                        }
                                    }
                                    else if (action == LangModel.MsjEvrakKapat)
                                    {
                                        if (await connectivityService.IsRemoteReachable(dalsanor.architecture.Helper.GlobalSettings.Instance.SafeServisUrl, dalsanor.architecture.Helper.GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                                        {//Verilen Teklif Evrak Kapat
                                            // Document-level close sends the same series, sequence
                                            // and formatted date as document approval.
                                            var result = await teklifservices.GetVerilenTeklifEvrakKapatAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}", muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta, teklif.TeklifEvrakSeri, teklif.TeklifEvrakSira.Value, teklif.TeklifEvrakTarihi.Value.ToString("dd.MM.yyyy"));
                                            if (result.Data && result.Result)
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                MenuRefreshCommand.Execute(null);
                                            }
                                            else
                                            {
                                                IsBusy = false;
                                                IsEnable = true;
                                                await dialogService.ShowAlertAsync(LangModel.ExpMesaj, LangModel.ExpTitle, LangModel.ExpBtn);
                                            }
                                        }
                                        else
                                        {
                                            IsBusy = false;
                                            IsEnable = true;
                                            await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                                        }
                                    }
                                    else if (action == LangModel.MsjSeciliSatirSipariseAktar)
                                    {
                                        // A fresh model replaces any earlier one, so values from a
                                        // previous popup do not carry over. The row transfer takes
                                        // the tapped row's line number.
                                        SingleTeklifToSiparis = new dalsanor.mobile.Models.Mobil.TeklifToSiparis();
                                        // .Value throws if the row has no line number, and that
                                        // exception reaches the outer catch.
                                        SingleTeklifToSiparis.TeklifSatirNo = teklif.TeklifSatirNo.Value;
                                        // Both dates are set to today with the time part zeroed.
                                        SingleTeklifToSiparis.EvrakTarihi = DateTime.Now.Date;
                                        SingleTeklifToSiparis.TeslimTarihi = DateTime.Now.Date;
                                        SingleTeklifToSiparis.TeklifEvrakSeri = teklif.TeklifEvrakSeri;
                                        SingleTeklifToSiparis.TeklifEvrakSiraNo = teklif.TeklifEvrakSira.Value;

                                        // This view model itself is the navigation data for the
                                        // popup.
                                        await NavigationService.NavigateToPopupAsync<dalsanor.mobile.ViewModels.Popup.TeklifToSiparisPopupPageViewModel>(this);
                                    }
                                    else if (action == LangModel.MsjSeciliEvrakSipariseAktar)
                                    {
                                        SingleTeklifToSiparis = new dalsanor.mobile.Models.Mobil.TeklifToSiparis();
                                        // -1 in place of a real line number is the only field that
                                        // separates this whole-document model from the single-row
                                        // one above.
                                        SingleTeklifToSiparis.TeklifSatirNo = -1;
                                        SingleTeklifToSiparis.EvrakTarihi = DateTime.Now.Date;
                                        SingleTeklifToSiparis.TeslimTarihi = DateTime.Now.Date;
                                        SingleTeklifToSiparis.TeklifEvrakSeri = teklif.TeklifEvrakSeri;
                                        SingleTeklifToSiparis.TeklifEvrakSiraNo = teklif.TeklifEvrakSira.Value;

                                        await NavigationService.NavigateToPopupAsync<dalsanor.mobile.ViewModels.Popup.TeklifToSiparisPopupPageViewModel>(this);
                                    }
                                }
                            }
                        }
                        // This is reached after every branch that does not return early, including
                        // the transfer branches after their popup navigation.
                        IsBusy = false;
                        IsEnable = true;
                    }
                    catch (Exception ex)
                    {
                        IsBusy = false;
                        IsEnable = true;
                        // The exception text is appended to the localized error message, so the
                        // user sees the cause.
                        await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " : " + ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
                    }
                });
            }
        }
        /// <summary>
        /// This command reloads the list for the current date range, status code and account code.
        /// It changes IsBusy but never IsEnable, unlike the tap command.
        /// </summary>
        public System.Windows.Input.ICommand MenuRefreshCommand
        {
            get
            {
                return new Command(async o =>
                {
                    try
                    {
                        IsBusy = true;
                        if (await connectivityService.IsRemoteReachable(dalsanor.architecture.Helper.GlobalSettings.Instance.SafeServisUrl, dalsanor.architecture.Helper.GlobalSettings.Instance.Port, 1000) && connectivityService.IsConnected)
                        {
                            // A missing or blank user file stops the reload silently and leaves
                            // the current list in place.
                            var userJson = await localFileService.ReadFileAsString("Emfyazilim", "mobileuser");

                            if (string.IsNullOrWhiteSpace(userJson))
                            {
                                IsBusy = false;
                                return;
                            }
                            dalsanor.mobile.Models.Mobil.Base.MobilKullanicilarBase muser = JsonConvert.DeserializeObject<dalsanor.mobile.Models.Mobil.Base.MobilKullanicilarBase>(userJson);
                            var selectedDB = settingsService.GetValueOrDefault("selectedDB", null, null);

                            // The account code is chosen by precedence: the account picked on the
                            // list screen wins, then the default from params, then an empty
                            // string. For example, with no picked account and a default of "120",
                            // "120" is sent.
                            var cariKod = "";
                            if (MyCariModel == null && !string.IsNullOrWhiteSpace(Myparams.KullaniciParams.CariKoduVarsayilan))
                            {
                                cariKod = Myparams.KullaniciParams.CariKoduVarsayilan;
                            }
                            else if (MyCariModel != null)
                            {
                                // If MyCariModel is set but has no SingleSelectCariHesap, this
                                // throws, and the catch below shows the error.
                                cariKod = MyCariModel.SingleSelectCariHesap.CariHesapKodu;
                            }
                            else
                            {
                                cariKod = "";
                            }

                            // Both dates are sent as day.month.year text. Any time of day on
                            // SonTarih is dropped by the format.
                            var result = await teklifservices.GetTeklifOperasyonlariListAsync(PriorityType.None, muser.KullaniciFirma.FirmaSqlAdi, $"MikroDB_V16_{selectedDB}", muser.KullaniciFirma.FirmaSqlKullaniciAdi, muser.KullaniciFirma.FirmaSqlSifre, muser.KullaniciEposta,
                                IlkTarih.ToString("dd.MM.yyyy"), SonTarih.ToString("dd.MM.yyyy"), teklifDurum, cariKod);
                            // The list is replaced before the result is checked. A failed call or
                            // a null Data therefore leaves the grid empty rather than showing the
                            // previous rows.
                            MyTeklifFoyu = new System.Collections.ObjectModel.ObservableCollection<TeklifOperasyonlari>();
                            // Rows are taken only when Result is true and Message equals exactly
                            // the literal compared here.
                            if (result.Result && result.Message == "succses")
                            {
                                if (result.Data != null)
                                {
                                    foreach (var item in result.Data)
                                    {
                                        MyTeklifFoyu.Add(item);
                                    }
                                }
                                else
                                {
                                    MyTeklifFoyu = new System.Collections.ObjectModel.ObservableCollection<TeklifOperasyonlari>();
                                }
                            }
                            else
                            {
                                MyTeklifFoyu = new System.Collections.ObjectModel.ObservableCollection<TeklifOperasyonlari>();
                            }
                            IsBusy = false;
                        }
                        else
                        {
                            IsBusy = false;
                            await dialogService.ShowAlertAsync(LangModel.MsjInternet, LangModel.MsjInternetTitle, LangModel.MsjInternetBtn);
                        }
                    }
                    catch (Exception ex)
                    {
                        IsBusy = false;
                        await dialogService.ShowAlertAsync($"{LangModel.ExpMesaj} {ex.Message}", LangModel.ExpTitle, LangModel.ExpBtn);

                    }
                    finally
                    {
                        // The finally block clears IsBusy again, including after the alerts above
                        // have been awaited.
                        IsBusy = false;
                    }

                });
            }
        }
        /// <summary>
        /// The parameter must be the SfDataGrid itself. A null parameter, a parameter of another
        /// type, or an empty MyTeklifFoyu ends the command without any change.
        /// </summary>
        public System.Windows.Input.ICommand MenuExportCommand
        {
            get
            {
                return new Command(async o =>

                {
                    if (o != null)
                    {
                        var dataGrid = o as Syncfusion.SfDataGrid.XForms.SfDataGrid;
                        if (dataGrid != null)
                        {
                            if (MyTeklifFoyu.Count() <= 0)
                            {
                                return;
                            }

                            // The busy flags are set only after the early exits, so those exits
                            // leave the page state untouched.
                            IsBusy = true;
                            IsEnable = false;
                            try
                            {

                            var pdfExport = new Syncfusion.SfDataGrid.XForms.Exporting.DataGridPdfExportingController();
                            // This header and footer handler is attached only to this export's
                            // controller. Each page gets 38-unit bands across the page width, with
                            // text drawn at x 70, y 3. The title uses a 20-point font and the
                            // footer uses 11-point.
                            pdfExport.HeaderAndFooterExporting += (p, e) =>
                            {
                                // Create the font for page header and footer.
                                var headerFooterFont = new Syncfusion.Pdf.Graphics.PdfStandardFont(Syncfusion.Pdf.Graphics.PdfFontFamily.TimesRoman, 20, Syncfusion.Pdf.Graphics.PdfFontStyle.Bold);
                                var footerFont = new Syncfusion.Pdf.Graphics.PdfStandardFont(Syncfusion.Pdf.Graphics.PdfFontFamily.TimesRoman, 11, Syncfusion.Pdf.Graphics.PdfFontStyle.Bold);

                                // Calculate the width width the page header and footer.
                                var pageWidth = e.PdfPage.GetClientSize().Width;

                                // Create the header template width fixed height.
                                var headerTemplate = new Syncfusion.Pdf.PdfPageTemplateElement(pageWidth, 38);
                                // Create the header graphics.
                                headerTemplate.Graphics.DrawString("Teklif Listesi", headerFooterFont, Syncfusion.Pdf.Graphics.PdfPens.Black, 70f, 3);

                                e.PdfDocumentTemplate.Top = headerTemplate;

                                // Create the footer template width fixed height.
                                var footerTemplate = new Syncfusion.Pdf.PdfPageTemplateElement(pageWidth, 38);
                                // Create the footer graphics.
                                footerTemplate.Graphics.DrawString("http://www.vendor.example", footerFont, Syncfusion.Pdf.Graphics.PdfPens.Black, 70f, 3);

                                e.PdfDocumentTemplate.Bottom = footerTemplate;
                            };
                            // The saved PDF is written into this stream, which is then passed to
                            // the save service.
                            System.IO.MemoryStream stream = new System.IO.MemoryStream();

                            //Creates a new PDF document.
                            var document = new Syncfusion.Pdf.PdfDocument();
                            // The orientation is set before the page is added, so that page is
                            // created in landscape.
                            document.PageSettings.Orientation = Syncfusion.Pdf.PdfPageOrientation.Landscape;

                            var page = document.Pages.Add();
                            // The export includes every page, the groups, the group summaries and
                            // the headers, and fits all columns to the page width. The resulting
                            // grid is drawn at offset 5,5 on the added page.
                            pdfExport.ExportToPdfGrid(dataGrid, dataGrid.View, new Syncfusion.SfDataGrid.XForms.Exporting.DataGridPdfExportOption { FitAllColumnsInOnePage = true, ExportAllPages = true, AutoFitRowHeight = true, ExportColumnWidth = true, ExportGroups = true, ExportGroupSummary = true, ExportHeader = true, ExportStackedHeaders = true }, document)
                                       .Draw(page, new Syncfusion.Drawing.PointF(5, 5));

                            // The document is saved into the stream before Close(true) releases
                            // it.
                            document.Save(stream);
                            document.Close(true);

                          
                            // Windows platforms use ISaveWindows and all others use ISave. Every
                            // export uses the same file name, TeklifListesi.pdf.
                            if (Device.OS == TargetPlatform.WinPhone || Device.OS == TargetPlatform.Windows)
                            {

                                await Xamarin.Forms.DependencyService.Get<dalsanor.mobile.DependencyServices.ISaveWindows>().Save("TeklifListesi.pdf", "application/pdf", stream);
                            }
                            else
                            {
                                await Xamarin.Forms.DependencyService.Get<dalsanor.mobile.DependencyServices.ISave>().Save("TeklifListesi.pdf", "application/pdf", stream);
                            }
                            }
                            catch (System.Exception ex)
                            {
                                IsBusy = false;
                                await dialogService.ShowAlertAsync(LangModel.ExpMesaj + " " + ex.Message, LangModel.ExpTitle, LangModel.ExpBtn);
                            }
                            finally
                            {
                                // The flags are restored whether the save succeeded or the catch
                                // showed an alert.
                                IsBusy = false;
                                IsEnable = true;
                            }
                        }
                    }

                });
            }
        }

        #endregion
        #region [------------------Properties]
        #region [+++++++++++++++Params]
        /// <summary>
        /// This is one of four filter flags: ChkHepsi, ChkAcik, ChkKapali and ChkOnaysiz. Each
        /// filter command sets exactly one of them to true, and the constructor starts with only
        /// ChkOnaysiz true.
        /// </summary>
        private bool _chkHepsi;

        public bool ChkHepsi
        {
            get { return _chkHepsi; }
            set { _chkHepsi = value; RaisePropertyChanged(() => ChkHepsi); }
        }

        private bool _chkAcik;

        public bool ChkAcik
        {
            get { return _chkAcik; }
            set { _chkAcik = value; RaisePropertyChanged(() => ChkAcik); }
        }

        private bool _chkKapali;

        public bool ChkKapali
        {
            get { return _chkKapali; }
            set { _chkKapali = value; RaisePropertyChanged(() => ChkKapali); }
        }

        private Raporlar.RprCariListPageViewModel myCariModel;
        /// <summary>
        /// InitializeAsync sets this when navigation passes a RprCariListPageViewModel. Its
        /// SingleSelectCariHesap then supplies the account code for every later reload.
        /// </summary>
        public Raporlar.RprCariListPageViewModel MyCariModel
        {
            get { return myCariModel; }
            set { myCariModel = value; RaisePropertyChanged(() => MyCariModel); }
        }

        private DateTime ilkTarih;

        /// <summary>
        /// IlkTarih and SonTarih are the bounds sent to the list service. The constructor sets
        /// IlkTarih to the first day of a month and SonTarih to the current moment.
        /// </summary>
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

        private dalsanor.mobile.Models.Mobil.Base.MobilParams _myparams;

        /// <summary>
        /// The getter creates a default instance, so the permission and default-account reads never
        /// see null before GetLoadParams has replaced it with the stored JSON.
        /// </summary>
        public dalsanor.mobile.Models.Mobil.Base.MobilParams Myparams
        {
            get
            {
                if (_myparams == null)
                {
                    _myparams = new dalsanor.mobile.Models.Mobil.Base.MobilParams();
                }
                return _myparams;
            }
            set { _myparams = value; RaisePropertyChanged(() => Myparams); }
        }

        private byte teklifDurum;

        /// <summary>
        /// This holds the status code sent to the list service: 0 Acik, 1 Kapali, 2 Hepsi, 3
        /// Onaysiz. The byte type keeps these small codes as they are.
        /// </summary>
        public byte TeklifDurum
        {
            get { return teklifDurum; }
            set { teklifDurum = value; RaisePropertyChanged(() => TeklifDurum); }
        }

        #endregion
        #region [+++++++++++++Language]
        private TeklifOperasyonlariPageLanguage langView;
        /// <summary>
        /// The getter supplies a default instance until LoadLanguage replaces it with stored text.
        /// </summary>
        public TeklifOperasyonlariPageLanguage LangView
        {
            get
            {
                if (langView == null)
                {
                    langView = new TeklifOperasyonlariPageLanguage();
                }
                return langView;
            }
            set
            {
                langView = value;
                RaisePropertyChanged(() => LangView);
            }
        }

        private TeklifOperasyonlariPageViewModelLanguage langModel;
        /// <summary>
        /// These strings are labels and also the keys that GridOneTabbedCommand uses to decide what
        /// a choice means. If two labels had the same text, the first matching branch would always
        /// win.
        /// </summary>
        public TeklifOperasyonlariPageViewModelLanguage LangModel
        {
            get
            {
                if (langModel == null)
                {
                    langModel = new TeklifOperasyonlariPageViewModelLanguage();
                }
                return langModel;
            }
            set
            {
                langModel = value;
                RaisePropertyChanged(() => LangModel);
            }
        }
        #endregion
        #region [+++++++++++++++++++++++++++++++Binding]
        private System.Collections.Generic.IList<TeklifOperasyonlari> myTeklifFoyu;
        /// <summary>
        /// The getter lazily creates an empty collection. A reload assigns a whole new collection,
        /// which raises PropertyChanged for the binding, instead of clearing the existing one.
        /// </summary>
        public System.Collections.Generic.IList<TeklifOperasyonlari> MyTeklifFoyu
        {
            get
            {
                if (myTeklifFoyu == null)
                {
                    myTeklifFoyu = new System.Collections.ObjectModel.ObservableCollection<TeklifOperasyonlari>();
                }
                return myTeklifFoyu;
            }
            set
            {
                myTeklifFoyu = value;
                RaisePropertyChanged(() => MyTeklifFoyu);
            }
        }
        private bool _chkOnaysiz;

        /// <summary>
        /// This flag both selects the Onaysiz filter and, combined with the params permission,
        /// unlocks the approve and close actions in the tap handler.
        /// </summary>
        public bool ChkOnaysiz
        {
            get { return _chkOnaysiz; }
            set { _chkOnaysiz = value; RaisePropertyChanged(() => ChkOnaysiz); }
        }

        #endregion
        #region [++++++++++++++++++++++++++++++Vars]
        private Models.Mobil.TeklifToSiparis _singleTeklifToSiparis;
        /// <summary>
        /// This holds the model for the most recent transfer choice. The tap handler replaces it
        /// with a new instance before each popup.
        /// </summary>
        public Models.Mobil.TeklifToSiparis SingleTeklifToSiparis
        {
            get
            {
                if (_singleTeklifToSiparis == null)
                {
                    _singleTeklifToSiparis = new Models.Mobil.TeklifToSiparis();
                }
                return _singleTeklifToSiparis;
            }
            set
            {
                _singleTeklifToSiparis = value;
                RaisePropertyChanged(() => SingleTeklifToSiparis);
            }
        }
        #endregion
        #endregion

        #region [++++++++++++++++++++++++++++++Constructor]
        /// <summary>
        /// The dependencies are stored first, then the default filter and date range are set. Param
        /// and language loading start last.
        /// </summary>
        public TeklifOperasyonlariPageViewModel(IMikro_XVI_KombineTeklifServices _teklifservices, IConnectivityService _connectivityService, IDialogService _dialogService, ILocalStorageService _localFileService, IPlgSettingsService _settingsService)
        {
            connectivityService = _connectivityService;
            dialogService = _dialogService;
            localFileService = _localFileService;
            settingsService = _settingsService;
            teklifservices = _teklifservices;
            System.DateTime baslangicTarihi;
            // The start date is the first day of the previous month in the same year. In January
            // it falls back to January 1, because the previous month would belong to another year.
            // For example, in month 3 the start is day 1 of month 2.
            if (System.DateTime.Now.Month != 1)
            {
                baslangicTarihi = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.AddMonths(-1).Month, 1);
            }
            else
            {
                baslangicTarihi = new System.DateTime(System.DateTime.Now.Year, 1, 1);
            }

            IlkTarih = baslangicTarihi;
            // SonTarih keeps the current time of day, but the list request drops it when
            // formatting.
            SonTarih = System.DateTime.Now;
            TeklifDurum = 3;
            ChkOnaysiz = true;
            // The returned Task is not awaited. Params load in the background while LoadLanguage
            // runs immediately after, and the lazy Myparams default covers reads that happen
            // before the load finishes.
            GetLoadParams();
            LoadLanguage();
        }
        #region [+++++++++++++++++++Function--PDF]

        /// <summary>
        /// This uses the same layout as the handler built inside MenuExportCommand, except that the
        /// footer also uses the 20-point font.
        /// </summary>
        void PdfExport_HeaderAndFooterExporting(object sender, Syncfusion.SfDataGrid.XForms.Exporting.PdfHeaderFooterEventArgs e)
        {
            // Create the font for page header and footer.
            var headerFooterFont = new Syncfusion.Pdf.Graphics.PdfStandardFont(Syncfusion.Pdf.Graphics.PdfFontFamily.TimesRoman, 20, Syncfusion.Pdf.Graphics.PdfFontStyle.Bold);

            // Calculate the width width the page header and footer.
            var pageWidth = e.PdfPage.GetClientSize().Width;

            // Create the header template width fixed height.
            var headerTemplate = new Syncfusion.Pdf.PdfPageTemplateElement(pageWidth, 38);
            // Create the header graphics.
            headerTemplate.Graphics.DrawString("Teklif Listesi", headerFooterFont, Syncfusion.Pdf.Graphics.PdfPens.Black, 70f, 3);

            e.PdfDocumentTemplate.Top = headerTemplate;

            // Create the footer template width fixed height.
            var footerTemplate = new Syncfusion.Pdf.PdfPageTemplateElement(pageWidth, 38);
            // Create the footer graphics.
            footerTemplate.Graphics.DrawString("http://www.vendor.example", headerFooterFont, Syncfusion.Pdf.Graphics.PdfPens.Black, 70f, 3);

            e.PdfDocumentTemplate.Bottom = footerTemplate;
        }

        /// <summary>
        /// For a non-null cell whose text contains non-ASCII characters, the standard font is
        /// replaced by a TrueType font built from fontStream with the same size and style. The null
        /// check comes first because IsUnicode throws on null.
        /// </summary>
        void PdfExport_CellExporting(object sender, Syncfusion.SfDataGrid.XForms.Exporting.DataGridCellPdfExportingEventArgs e)
        {
            if (e.CellValue != null && IsUnicode(e.CellValue.ToString()))
            {
                var font = e.PdfGridCell.Style.Font;
                var trueTypeFont = new Syncfusion.Pdf.Graphics.PdfTrueTypeFont(fontStream, font.Size, font.Style);

                e.PdfGridCell.Style.Font = trueTypeFont;
            }
        }

        /// <summary>
        /// Any character above U+007F takes more than one UTF-8 byte, so the byte count exceeds the
        /// length. For example, "abc" gives 3 bytes against 3 characters, returning false, while
        /// "ç" gives 2 against 1, returning true.
        /// </summary>
        public bool IsUnicode(string value)
        {
            if (value == null)
                throw new System.ArgumentNullException("value");

            return System.Text.Encoding.UTF8.GetByteCount(value) != value.Length;
        }
        #endregion


        #endregion

        #region [---------------------------------------Initialize]

        /// <summary>
        /// Only a RprCariListPageViewModel as navigation data stores the account and starts a
        /// reload, which is not awaited. Any other data leaves the list empty until a filter button
        /// is pressed.
        /// </summary>
        public async override System.Threading.Tasks.Task InitializeAsync(object navigationData)
        {

            if (navigationData != null)
            {
                var cariListModel = navigationData as RprCariListPageViewModel;
                if (cariListModel != null)
                {
                    MyCariModel = cariListModel;
                    MenuRefreshCommand.Execute(null);
                }
            }            
            await base.InitializeAsync(navigationData);
        }

        /// <summary>
        /// Params are read from the "param" file in a folder named "MikroDB_V16_" plus the selected
        /// database. A missing or empty file keeps the default MobilParams.
        /// </summary>
        public async System.Threading.Tasks.Task GetLoadParams()
        {
            var selectedDB = settingsService.GetValueOrDefault("selectedDB", null, null);
            var paramsJson = await localFileService.ReadFileAsString("MikroDB_V16_" + selectedDB, "param");
            if (!string.IsNullOrEmpty(paramsJson))
            {
                Myparams = JsonConvert.DeserializeObject<dalsanor.mobile.Models.Mobil.Base.MobilParams>(paramsJson);
            }
        }

        #endregion

        #region [---------------------------------------Language]

        /// <summary>
        /// Language entries are looked up by page name in the stored list. An entry that is not
        /// found falls back to a new default object. If the "language" key is absent, nothing
        /// changes and the lazy getters keep their defaults.
        /// </summary>
        private void LoadLanguage()
        {
            if (Plugin.Settings.CrossSettings.Current.Contains("language"))
            {
                var langList = JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<dalsanor.mobile.Models.Mobil.MobilLanguage>>(settingsService.GetValueOrDefault("language", null, null));
                var view = langList.FirstOrDefault(i => i.MobilLangPage == "TeklifOperasyonlariPageLanguage");
                var model = langList.FirstOrDefault(i => i.MobilLangPage == "TeklifOperasyonlariPageViewModelLanguage");
                LangView = view != null ? JsonConvert.DeserializeObject<TeklifOperasyonlariPageLanguage>(view.MobilLangDetail) : new TeklifOperasyonlariPageLanguage();
                LangModel = model != null ? JsonConvert.DeserializeObject<TeklifOperasyonlariPageViewModelLanguage>(model.MobilLangDetail) : new TeklifOperasyonlariPageViewModelLanguage();
            }
        }
        #endregion
    }
}
