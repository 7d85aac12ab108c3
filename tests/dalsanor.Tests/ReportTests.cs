/*
 * End-to-end tests that drive dalsanor.mobile's sales operation and report pages against a running
 * service. Most tests post documents through the service API, open a page through the app's
 * master-detail shell, and run its commands with dialog answers queued beforehand. They then check
 * the page's rows, the database through the fixture, and the words of the PDFs that exports save.
 * Each test uses its own document series, and the row helpers at the end filter on it, so rows
 * left by other tests in the shared "app" collection do not disturb the counts. LoggedIn must come
 * before any page is opened; Open, Report, Shown, Popup, Said and Export each poll until the app
 * has produced what they wait for.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Navigation;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Pages;
using dalsanor.mobile.Pages.Raporlar;
using dalsanor.mobile.Pages.SatisYonetimi.Operasyon;
using dalsanor.mobile.ViewModels;
using dalsanor.mobile.ViewModels.Popup;
using dalsanor.mobile.ViewModels.Raporlar;
using dalsanor.mobile.ViewModels.SatisYonetimi.Operasyon;
using dalsanor.mobile.ViewModels.StokYonetimi.Rapor;
using dalsanor.mobile.Views.Popup;
using PhoneHost;
using Plugin.Settings;
using Rg.Plugins.Popup.Services;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xunit;
using static dalsanor.Tests.Screen;
using Tapped = Syncfusion.ListView.XForms.ItemTappedEventArgs;

namespace dalsanor.Tests
{
    /// <summary>dalsanor.mobile's sales operations and reports, over documents put into the service.</summary>
    [Collection("app")]
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Path segment placed in every service route the tests call, after the route name and
        /// before the user's e-mail.
        /// </summary>
        private const string Srv = "srv/MikroDB_V16_DEMO/sa/x";
        /// <summary>
        /// Static, so it outlives each test's own instance: it holds the fixture port whose master
        /// data was last synchronised, letting LoggedIn skip a repeat sync for the same service.
        /// </summary>
        private static int syncedPort;
        /// <summary>
        /// Shared through the "app" collection; it gives the service port and runs scalar queries
        /// against the service's database.
        /// </summary>
        private readonly ErpFixture fixture;

        /// <summary>
        /// Receives the collection's shared fixture, so every test here talks to the same service
        /// and database.
        /// </summary>
        public ReportTests(ErpFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>The stored user goes with the test: with it, the login page signs in offline.</summary>
        public void Dispose()
        {
            // Deleting only when the file exists keeps Dispose quiet for tests that never logged
            // in.
            if (File.Exists(UserFile))
                File.Delete(UserFile);
        }

        /// <summary>
        /// DoNotVerify returns the path even when the folder is missing; LoggedIn creates the
        /// directory before writing the file.
        /// </summary>
        private static string UserFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Emfyazilim", "mobileuser");

        [Fact]
        public void Siparis_onaylama_approves_a_line_closes_an_order_and_exports_the_rest()
        {
            // Two orders for two customers, four lines in all; the ONY series lets Rows ignore
            // orders from other tests.
            Doc("Siparis/savesiparis", "ONY", 1, "120.01.001", DateTime.Now, ("ST001", 5, 20), ("ST002", 2, 25));
            Doc("Siparis/savesiparis", "ONY", 2, "120.01.002", DateTime.Now, ("ST003", 1, 40), ("ST004", 1, 10));
            // Rows is re-read after each action, because each approved or closed line or order
            // drops out of the page's list.
            var vm = Open<AlinanSiparisOnaylamaPage, AlinanSiparisOnaylamaPageViewModel>();
            vm.MenuRefreshCommand.Execute(null);
            Until(() => !vm.IsBusy && Rows(vm).Length == 4, "four lines of the two orders");

            // The chosen action is queued before the tap, so the dialog that the tapped row opens
            // takes it as its answer.
            Phone.Answers.Enqueue(vm.LangModel.MsjSiparisSatirOnayla);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Rows(vm).First(r => r.SiparisStokKodu == "ST001"), null));
            Until(() => Rows(vm).Length == 3, "the approved line leaves the list");
            Phone.Answers.Enqueue(vm.LangModel.MsjSiparisSatirKapat);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Rows(vm).First(r => r.SiparisStokKodu == "ST004"), null));
            Until(() => Rows(vm).Length == 2, "the closed line leaves the list");
            // Closing a single line sets the line's Kapali flag only; the order header of ST004
            // stays open until it is closed as a whole.
            Assert.Equal(1L, fixture.Scalar("SELECT s.Kapali FROM EvrakSatir s JOIN Evrak e USING (EvrakId) WHERE e.EvrakSeri = 'ONY' AND s.StokKodu = 'ST004'"));
            // Closing order 2 removes its remaining ST003 line, so the count goes from 2 to 1.
            Phone.Answers.Enqueue(vm.LangModel.MsjSiparisEvrakKapat);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Rows(vm).First(r => r.SiparisEvrakSira == 2), null));
            Until(() => Rows(vm).Length == 1, "the closed order leaves the list");
            Assert.Equal(1L, fixture.Scalar("SELECT s.Onay FROM EvrakSatir s JOIN Evrak e USING (EvrakId) WHERE e.EvrakSeri = 'ONY' AND s.StokKodu = 'ST001'"));
            Assert.Equal(1L, fixture.Scalar("SELECT Kapali FROM Evrak WHERE EvrakSeri = 'ONY' AND EvrakSira = 2"));

            // Exports with one line left, ST002 of order 1; ST002 must appear in the PDF's words.
            var pdf = Export(vm.MenuExportCommand, "GridCariSiparisList", "CariSiparisList.pdf");
            Assert.Contains("ST002", pdf);
            // Other tests' open orders may hold ST003 too: the closed order's line is not among the words.
            Assert.Equal(vm.MyCariSiparisOnay.Count(r => r.SiparisStokKodu == "ST003"), pdf.Split(' ').Count(w => w == "ST003"));
            // Approving the whole of order 1 takes its last open line away and sets Onay on the
            // header.
            Phone.Answers.Enqueue(vm.LangModel.MsjSiparisEvrakOnayla);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Rows(vm)[0], null));
            Until(() => Rows(vm).Length == 0, "the approved order leaves the list");
            Assert.Equal(1L, fixture.Scalar("SELECT Onay FROM Evrak WHERE EvrakSeri = 'ONY' AND EvrakSira = 1"));
        }

        [Fact]
        public void Siparis_sevkiyat_turns_part_of_an_open_line_into_a_delivery_note()
        {
            // Customer 120.01.001 has 5 of ST004 on SVK 1; SVK 2 belongs to 120.01.002, so only
            // one line is listed for the page's default customer.
            Doc("Siparis/savesiparis", "SVK", 1, "120.01.001", DateTime.Now, ("ST004", 5, 2));
            Doc("Siparis/savesiparis", "SVK", 2, "120.01.002", DateTime.Now, ("ST004", 3, 2));
            var vm = Open<SiparisSevkiyatPage, SiparisSevkiyatPageViewModel>();
            // The open-lines chip limits the list to lines still having a remaining quantity.
            Phone.Tap(vm.LangView.BtnChipAcikText);
            Until(() => !vm.IsBusy && Svk(vm).Length == 1, "the default customer's open SVK line");
            Phone.Answers.Enqueue("Seçili Satır İçin Satış İrsaliyesi Olulştur");
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Svk(vm)[0], null));
            var popup = Popup<SiparisToIrsaliyeOrFaturaPopupPageViewModel>();
            // Sira 901 marks the delivery note so the query below can find it among other tests'
            // notes.
            popup.MySipToIrsOrFat.EvrakSira = 901;
            // Asking for 6 of a line with 5 left must be refused with the remaining-quantity
            // message.
            popup.MySipToIrsOrFat.Miktar = 6;
            popup.BtnOnayCommand.Execute(null);
            Said(popup.LangModel.MsgKalanMiktarKontrolMessage);
            // 2 of the 5 are delivered, so the trace is 5 - 2 = 3 left and 2 delivered, which the
            // wait below checks.
            popup.MySipToIrsOrFat.Miktar = 2;
            popup.BtnOnayCommand.Execute(null);
            Said(popup.LangModel.MsgIrsaliyeKaydiOlustuMesage);
            Until(() => Svk(vm).Length == 1 && Svk(vm)[0].SipKalanMiktar == 3 && Svk(vm)[0].SipTeslimMiktar == 2, "the line has 3 left");
            Assert.Equal(2.0, fixture.Scalar("SELECT s.Miktar FROM Evrak e JOIN EvrakSatir s USING (EvrakId) WHERE e.EvrakTipi = 'SatisIrsaliye' AND e.EvrakSira = 901 AND e.CariKodu = '120.01.001'"));
            // The second action makes an invoice from the same line instead of a delivery note.
            Phone.Answers.Enqueue("Seçili Satır İçin Satış Faturası Oluştur");
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Svk(vm)[0], null));
            popup = Popup<SiparisToIrsaliyeOrFaturaPopupPageViewModel>();
            // No quantity is set here; the invoice takes the 3 still open, and the line closes and
            // leaves the list.
            popup.MySipToIrsOrFat.EvrakSira = 902;
            popup.BtnOnayCommand.Execute(null);
            Until(() => Svk(vm).Length == 0, "the invoiced rest closes the line");
            Assert.Equal(3.0, fixture.Scalar("SELECT s.Miktar FROM Evrak e JOIN EvrakSatir s USING (EvrakId) WHERE e.EvrakTipi = 'SatisFatura' AND e.EvrakSira = 902 AND e.CariKodu = '120.01.001'"));
        }

        [Fact]
        public void Teklif_operasyonu_approves_a_line_and_turns_the_other_into_an_order()
        {
            // One quote with two lines: ST001 4×20 and ST002 6×25.
            Doc("KombineTeklif/saveteklif", "TKF", 1, "120.01.001", DateTime.Now, ("ST001", 4, 20), ("ST002", 6, 25));
            var vm = Open<TeklifOperasyonlariPage, TeklifOperasyonlariPageViewModel>();
            // The unapproved chip lists only lines not yet approved or closed.
            Phone.Tap(vm.LangView.BtnChipOnaysizText);
            Until(() => !vm.IsBusy && Tkf(vm).Length == 2, "the quote's two unapproved lines");
            Phone.Answers.Enqueue(vm.LangModel.MsjSatirOnayla);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Tkf(vm).First(t => t.Kodu == "ST001"), null));
            Until(() => Tkf(vm).Length == 1, "the approved line leaves the unapproved list");
            // Open cleared the dialogs, so the close option found here came from the dialog this
            // tap showed.
            Assert.Contains(Phone.Dialogs, d => d.Contains(vm.LangModel.MsjSatirKapat));

            Phone.Answers.Enqueue(vm.LangModel.MsjSeciliSatirSipariseAktar);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Tkf(vm)[0], null));
            // Confirming the popup converts the remaining ST002 line into an order.
            Popup<TeklifToSiparisPopupPageViewModel>().BtnCheckCommand.Execute(null);
            Said(new dalsanor.language.Mobile.TeklifToSiparisPopupPageViewModelLanguage().MsgIslemTamamMessage);
            Until(() => Tkf(vm).Length == 0 && PopupNavigation.Instance.PopupStack.Count == 0, "the ordered line is closed");
            // Descending EvrakId puts the newest order for the customer first, so the quantity 6
            // is read from the order just created.
            Assert.Equal(6.0, fixture.Scalar("SELECT s.Miktar FROM Evrak e JOIN EvrakSatir s USING (EvrakId) WHERE e.EvrakTipi = 'AlinanSiparis' AND e.CariKodu = '120.01.001' AND s.StokKodu = 'ST002' ORDER BY e.EvrakId DESC"));
            // The all chip shows both lines again, now with their different states.
            Phone.Tap(vm.LangView.BtnChipHepsiText);
            Until(() => Tkf(vm).Length == 2 && Tkf(vm).Any(t => t.TekifDurumu1 == "Onaylandi") && Tkf(vm).Any(t => t.TekifDurumu1 == "Kapali"), "all: one approved, one closed");

            // A second quote checks closing a line, then the whole document.
            Doc("KombineTeklif/saveteklif", "TKF", 2, "120.01.001", DateTime.Now, ("ST003", 1, 40), ("ST004", 2, 10));
            Phone.Tap(vm.LangView.BtnChipOnaysizText);
            Until(() => !vm.IsBusy && Tkf(vm).Length == 2, "the second quote's two lines");
            Phone.Answers.Enqueue(vm.LangModel.MsjSatirKapat);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Tkf(vm).First(t => t.Kodu == "ST003"), null));
            Until(() => Tkf(vm).Length == 1, "the closed line leaves the unapproved list");
            Assert.Equal(1L, fixture.Scalar("SELECT s.Kapali FROM EvrakSatir s JOIN Evrak e USING (EvrakId) WHERE e.EvrakSeri = 'TKF' AND e.EvrakSira = 2 AND s.StokKodu = 'ST003'"));
            // Closing the document removes its last unapproved line, ST004.
            Phone.Answers.Enqueue(vm.LangModel.MsjEvrakKapat);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(Tkf(vm)[0], null));
            Until(() => Tkf(vm).Length == 0, "the closed quote leaves the unapproved list");
            Assert.Equal(1L, fixture.Scalar("SELECT Kapali FROM Evrak WHERE EvrakSeri = 'TKF' AND EvrakSira = 2"));
        }

        [Fact]
        public void A_quote_pdf_the_service_does_not_have_shows_the_error()
        {
            // LoggedIn is needed here only for the service settings; no page is opened through the
            // shell.
            LoggedIn();
            // Points the PDF viewer at a report file the service does not have, in the app's
            // colours.
            ViewModelLocator.Resolve<INavigationService>().NavigateToAsync<PdfViewPageViewModel>("#800000", Color.White, $"http://127.0.0.1:{fixture.Port}/Report/YOK-1.pdf");
            var pdf = Shown<PdfViewPageViewModel>();
            Said(pdf.LangModel.MsjIslemHata);
            // After the error no document stream is kept.
            Assert.Null(pdf.PdfDocumentStream);
        }

        [Fact]
        public void Cari_siparis_and_hareket_foyu_show_the_rows_between_two_dates_and_export_them()
        {
            // Orders dated the 1st and 20th, invoices the 5th and 15th, all for 120.01.002, so a
            // window from the 10th to the 31st cuts each kind to one.
            Doc("Siparis/savesiparis", "FOY", 1, "120.01.002", new DateTime(2024, 3, 1), ("ST001", 7, 20));
            Doc("Siparis/savesiparis", "FOY", 2, "120.01.002", new DateTime(2024, 3, 20), ("ST002", 8, 25));
            Doc("StokHareket/savefatura", "FOY", 1, "120.01.002", new DateTime(2024, 3, 5), ("ST001", 10, 10));
            Doc("StokHareket/savefatura", "FOY", 2, "120.01.002", new DateTime(2024, 3, 15), ("ST002", 4, 25));

            // Opened from the customer list through Report, which answers the report choice for
            // Yildiz.
            var sip = Report<CariSiparisFoyuPageViewModel>("Yildiz", l => l.DlgMsjCariSiparisFoyu);
            sip.IlkTarih = new DateTime(2024, 3, 10);
            sip.SonTarih = new DateTime(2024, 3, 31);
            sip.MenuRefreshCommand.Execute(null);
            // The one order inside the window is ST002 at 8×25 = 200.
            Until(() => sip.MyCariSiparisFoyu.Count == 1 && sip.MyCariSiparisFoyu[0].SipStokKodu == "ST002" && sip.MyCariSiparisFoyu[0].SipTutar == 200, "the order of 20 March");
            Assert.Contains("ST002", Export(sip.MenuExportCommand, "GridCariSiparisFoy", "CariSiparisFoyu.pdf"));
            // An end date earlier than the start date is accepted by the page and returns no rows.
            sip.SonTarih = new DateTime(2024, 3, 9);
            sip.MenuRefreshCommand.Execute(null);
            Until(() => sip.MyCariSiparisFoyu.Count == 0, "an end date before the start date gives no rows");
            // Pops back to the customer list before the next report is opened from it.
            Wait(Application.Current.MainPage.Navigation.PopAsync());

            var har = Report<CariHareketFoyuPageViewModel>("Yildiz", l => l.DlgMsjCariHareketFoyu);
            har.IlkTarih = new DateTime(2024, 3, 10);
            har.SonTarih = new DateTime(2024, 3, 31);
            har.MenuRefreshCommand.Execute(null);
            // The invoice of the 15th is 4×25 = 100; the running balance adds the 5th's 10×10 =
            // 100 before the window, giving 200.
            Until(() => har.MyCariHarFoyu.Count == 1 && har.MyCariHarFoyu[0].ChaAnaDovizBorc == 100 && har.MyCariHarFoyu[0].ChaAnaDovizBorcBakiye == 200, "the invoice of 15 March with the balance so far");
            // Export words contain the document's series and number together, so the PDF must hold
            // the second invoice.
            Assert.Contains("FOY2", Export(har.MenuExportCommand, "GridCariHarFoy", "CariHareketFoyu.pdf"));
        }

        [Fact]
        public void Fatura_listesi_shows_a_customers_invoices_their_lines_and_approves_one()
        {
            // ST003 at price 0 adds nothing: FLS 1 totals 2×20 = 40 and FLS 2 totals 3×25 = 75,
            // hence the expected 115.
            Doc("StokHareket/savefatura", "FLS", 1, "120.01.001", DateTime.Now, ("ST001", 2, 20), ("ST003", 1, 0));
            Doc("StokHareket/savefatura", "FLS", 2, "120.01.001", DateTime.Now, ("ST002", 3, 25));
            var vm = Report<FaturaListPageViewModel>("Ornek", l => l.DlgMsjSatisFaturaListesi);
            Until(() => Fls(vm).Length == 2 && Fls(vm).Sum(f => f.ChaTutar) == 115, "the two invoices");
            Assert.Contains("FLS-1", Export(vm.MenuExportCommand, "GrdFaturaList", "FaturaListesi.pdf"));
            // The purchase chip must empty the list, since both invoices are sales invoices.
            Phone.Tap(vm.LangView.BtnChipAlisFatura);
            Until(() => Fls(vm).Length == 0, "purchase invoices: the sales ones leave the list");
            Phone.Tap(vm.LangView.BtnChipSatisFatura);
            Until(() => Fls(vm).Length == 2, "the sales invoices again");

            var first = Fls(vm).First(f => f.ChaSiraNo == 1);
            // Two answers are queued: the report action and then the approval confirmation.
            Phone.Answers.Enqueue(vm.LangModel.DlgRaporDetayRprFaturaOnay);
            Phone.Answers.Enqueue(vm.LangModel.DlgFaturaOnayMesaj);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(first, null));
            Until(() => Fls(vm).Any(f => f.ChaSiraNo == 1 && f.ChaFatTeslimOnay == "Onaylandi"), "approved");

            // The detail action opens a page listing the invoice's stock lines.
            Phone.Answers.Enqueue(vm.LangModel.DlgRaporDetayRprFaturaDetay);
            vm.GridOneTabbedCommand.Execute(new GridTappedEventArgs(first, null));
            var detay = Shown<FaturaDetayListPageViewModel>();
            // Sorting the codes makes the check independent of the order the lines come back in.
            Until(() => detay.MyFaturaListesi.Select(d => d.SthStokKodu).OrderBy(k => k).SequenceEqual(new[] { "ST001", "ST003" }), "the invoice's two lines");
        }

        [Fact]
        public void Promosyon_fatura_listesi_shows_only_invoices_with_a_free_line()
        {
            // PRM 1 has ST004 at price 0, the free line; PRM 2 has none and must not be listed.
            Doc("StokHareket/savefatura", "PRM", 1, "120.01.002", DateTime.Now, ("ST001", 2, 20), ("ST004", 5, 0));
            Doc("StokHareket/savefatura", "PRM", 2, "120.01.002", DateTime.Now, ("ST002", 3, 25));
            var vm = Report<FreeProductInvoicePageViewModel>("Yildiz", l => l.DlgMsjSatisPromosyonFaturaListesi);
            Until(() => vm.MyFaturaListesi.Count(f => f.ChaSeriNo == "PRM") == 1 && vm.MyFaturaListesi.Any(f => f.ChaSeriSira == "PRM-1"), "only the invoice with the free line");
            Assert.Contains("PRM-1", Export(vm.MenuExportCommand, "GrdFaturaList", "PromosyonFaturaListesi.pdf"));
        }

        [Fact]
        public void Boss_report_to_a_chosen_date_and_its_brand_costs()
        {
            // No other document is dated before March 2022: to 28 February 2022 the customer owes 90, and 3 of ST001 (standard cost 20) have left the stock.
            Doc("StokHareket/savefatura", "BOS", 1, "120.01.001", new DateTime(2022, 2, 10), ("ST001", 3, 30));
            // Opened directly from the shell, without choosing a customer.
            var vm = Open<BossReportPage, BossReportPageViewModel>();
            // By default from the first day of the previous month (of January in January), whatever the culture.
            Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month == 1 ? 1 : DateTime.Now.Month - 1, 1), vm.IlkTarih);
            // The date menu opens a popup; confirming it copies both dates into the page and
            // closes the popup.
            vm.MnuTarihCommand.Execute(null);
            var tarih = Popup<TarihSecimPopupPageViewModel>();
            tarih.IlkTarih = new DateTime(2022, 1, 1);
            tarih.SonTarih = new DateTime(2022, 2, 28);
            tarih.BtnCheckDateCommand.Execute(null);
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0 && vm.SonTarih == new DateTime(2022, 2, 28), "dates taken");
            vm.MenuRefreshCommand.Execute(null);
            // The customer owes 3×30 = 90, and the stock cost is 3×20 taken out, that is -60.
            Until(() => vm.MyBossReport.CariBakiyeDurum?.Sum(c => c.CariKalanBakiye) == 90 && vm.MyBossReport.StokMaliyets.Sum(s => s.StokToplamMaliyet) == -60, "balances and stock cost to 28 February");

            // Tapping the TL cost row opens the breakdown by brand for that currency.
            vm.ListViewSelectedItemCommand.Execute(new Tapped(vm.MyBossReport.StokMaliyets.Single(s => s.StokDovizCinsi == "TL")));
            var marka = Shown<StokMarkaMaliyetPageViewModel>();
            Until(() => marka.MyStokDovizMaliyet.Count == 1 && marka.MyStokDovizMaliyet[0].StokToplamMaliyet == -60, "the TL cost by brand");
        }

        [Fact]
        public void Cari_bakiye_listesi_shows_each_customers_balance_and_finds_one()
        {
            // A customer of its own, in TL with USD (30.1 since 2024) as its alternative currency, owing its one invoice of 50.
            const string kod = "120.08.001";
            var musteri = "{\"CariHesap\":{\"CariHesapKodu\":\"" + kod + "\",\"CariHesapUnvan1\":\"Bakiye Deneme\",\"CariHesapUzunIsim\":\"Bakiye Deneme\",\"CariDovizCinsi\":0,\"CariDovizCinsi1\":1}}";
            // The customer is posted through the customer-save route; the request must succeed
            // before anything else.
            Assert.True(new HttpClient().PostAsync($"http://127.0.0.1:{fixture.Port}/api/Mikro_XVI_CariHesaplar/savecari/{Srv}/demo@demo.com",
                new StringContent(musteri, Encoding.UTF8, "application/json")).Result.IsSuccessStatusCode);
            // One invoice of 2×25 = 50 gives the customer its balance.
            Doc("StokHareket/savefatura", "BKY", 1, kod, DateTime.Now, ("ST002", 2, 25));
            LoggedIn();
            // An explicit sync pulls the new customer in, even when LoggedIn skipped its sync for
            // this port.
            Sync();
            var vm = Open<RprCariListPage, RprCariListPageViewModel>();
            Until(() => vm.MyCariList.Any(c => c.CariHesapKodu == kod), "the customers");
            var cari = vm.MyCariList.First(c => c.CariHesapKodu == kod);
            Assert.Equal(50, cari.CariAnaDovizBakiye);
            // The customer's currency is the main one, so its original-currency balance equals the
            // main-currency balance.
            Assert.Equal(cari.CariAnaDovizBakiye, cari.CariOrjinalDovizBakiye);
            Assert.Equal(50 / 30.1, cari.CariAlternatifDovizBakiye.Value, 6);
            // A lower-case filter still has to find Yildiz, customer 120.01.002.
            vm.AramaFiltre = "yildiz";
            vm.CariSearchCommand.Execute(null);
            Until(() => vm.MyCariList.Count == 1 && vm.MyCariList[0].CariHesapKodu == "120.01.002", "one customer found");
        }

        [Fact]
        public void Gunluk_durum_sums_the_days_documents()
        {
            // A day that holds no other document.
            var day = new DateTime(2022, 5, 10);
            // One invoice of 1×20 and, through the collection route, an entry with no stock code
            // at 1×75.
            Doc("StokHareket/savefatura", "GUN", 1, "120.01.002", day, ("ST001", 1, 20));
            Doc("CariHareketleri/savetahsilattediye", "GUN", 1, "120.01.002", day, ("", 1, 75));
            var vm = Open<RprGunlukDurumPage, RprGunlukDurumPageViewModel>();
            vm.RaporTarih = day;
            vm.MenuRefreshCommand.Execute(null);
            Until(() => vm.MyGunlukDurum.ToplamSatisFaturasiTutar == 20 && vm.MyGunlukDurum.ToplamNakitTutar == 75, "the day's invoice and cash");
        }

        [Fact]
        public void Tepsi_takip_movements_sent_give_each_customers_tray_totals()
        {
            // Outstanding trays already held by 120.01.001 from earlier runs or tests, as quantity
            // minus delivered quantity, with 0 when none exist.
            var before = Convert.ToDouble(fixture.Scalar("SELECT IFNULL(SUM(s.Miktar - s.TeslimMiktar), 0) FROM Evrak e JOIN EvrakSatir s USING (EvrakId) WHERE e.EvrakTipi = 'Tepsi' AND e.CariKodu = '120.01.001'"));
            var vm = Open<TepsiTakipPopupPage, TepsiTakipPopupPageViewModel>();
            // Movements as customer, out to the customer, in to the firm: 120.01.001 nets (10 - 4)
            // + (2 - 0) = 8 and 120.01.002 nets 0.
            foreach (var (kod, cikan, giren) in new[] { ("120.01.001", 10, 4), ("120.01.002", 6, 6), ("120.01.001", 2, 0) })
            {
                vm.MyTepsiHar.TepsiHarCariKodu = kod;
                vm.MyTepsiHar.TepsiHarTarih = DateTime.Now;
                vm.MyTepsiHar.TepsiHarMusteriCikan = cikan;
                vm.MyTepsiHar.TepsiHarFirmaGiren = giren;
                var kayit = vm.MyTepsiHar;
                // After a save the page swaps in a new movement object, so waiting for a different
                // reference confirms each save before the next is filled in.
                vm.BtnSaklaCommand.Execute(null);
                Until(() => vm.MyTepsiHar != kayit, "movement kept");
            }
            var main = ViewModelLocator.Resolve<MainPageViewModel>();
            // The kept movements are sent to the service; the sync afterwards brings the totals
            // back for the report.
            main.VerileriGonderCommand.Execute(null);
            Said(main.LangModel.LoadingAktarimTamamlandiMessage);
            Sync();

            var list = Open<RprTepsiHareketleriPage, RprTepsiHareketleriPageViewModel>();
            Until(() => list.MyTepsiHarList.Any(t => t.CariKodu == "120.01.002"), "the tray totals");
            var ornek = list.MyTepsiHarList.Single(t => t.CariKodu == "120.01.001");
            // The customer's trays on hand grow by the 8 netted above.
            Assert.Equal(before + 8, ornek.MusterininElindekiMiktar);
            // Delivered total must equal the database sum of quantities over all of the customer's
            // tray documents.
            Assert.Equal(Convert.ToDouble(fixture.Scalar("SELECT SUM(s.Miktar) FROM Evrak e JOIN EvrakSatir s USING (EvrakId) WHERE e.EvrakTipi = 'Tepsi' AND e.CariKodu = '120.01.001'")), ornek.ToplamTeslimEdilen);
            list.AramaFiltre = "yildiz";
            list.CariSearchCommand.Execute(null);
            Until(() => list.MyTepsiHarList.Count == 1 && list.MyTepsiHarList[0].CariUnvan == "Yildiz Gida A.S.", "one customer found");
        }

        // ---- documents in the service, the login's state, pages, dialogs, PDFs ----

        /// <summary>Posts a document to the service as the apps do: header and lines (stock, quantity, unit price).</summary>
        private void Doc(string route, string seri, int sira, string cari, DateTime tarih, params (string Stok, double Miktar, double Fiyat)[] lines)
        {
            // Each line's amount is quantity times unit price, and the date is sent in the
            // sortable "s" form.
            var body = System.Text.Json.JsonSerializer.Serialize(new
            {
                EvrakSeri = seri, EvrakSira = sira, EvrakTarihi = tarih.ToString("s"), CariKodu = cari, DepoNo = 1,
                Detay = lines.Select(l => new { StokKodu = l.Stok, l.Miktar, BirimFiyat = l.Fiyat, Tutar = l.Miktar * l.Fiyat, Cinsi = "0" })
            });
            // Route, shared server segment and user e-mail make up the service URL.
            var url = $"http://127.0.0.1:{fixture.Port}/api/Mikro_XVI_{route}/{Srv}/demo@demo.com";
            // Blocking on Result keeps each post finished before the test opens a page that reads
            // it.
            Assert.True(new HttpClient().PostAsync(url, new StringContent(body, Encoding.UTF8, "application/json")).Result.IsSuccessStatusCode);
        }

        private TVm Open<TPage, TVm>() where TVm : class
        {
            // Each Open starts the app afresh through LoggedIn, so every page begins from a new
            // app.
            LoggedIn();
            // The shell shows whatever page type is set here, so it must be set before navigating.
            MyMasterDetailPage.TargetType = typeof(TPage);
            ViewModelLocator.Resolve<INavigationService>().NavigateToAsync<MyMasterDetailPageViewModel>();
            Until(() => Phone.Shown() is TPage, typeof(TPage).Name + " shown");
            // Clearing here keeps later checks of dialogs from matching messages shown during
            // start-up.
            Phone.Dialogs.Clear();
            return Shown<TVm>();
        }

        /// <summary>Cari Bakiye Listesi: the customer found by name, then the report picked for it.</summary>
        private TVm Report<TVm>(string cari, Func<dalsanor.language.Mobile.RprCariListViewModelLanguage, string> rapor) where TVm : class
        {
            // The customer list is opened and filtered by name; exactly one customer must match
            // before it is tapped.
            var list = Open<RprCariListPage, RprCariListPageViewModel>();
            list.AramaFiltre = cari;
            list.CariSearchCommand.Execute(null);
            Until(() => list.MyCariList.Count == 1, cari + " found");
            // The report's menu text is queued so the dialog opened by the tap picks that report.
            Phone.Answers.Enqueue(rapor(list.LangModel));
            list.ListViewSelectedItemCommand.Execute(new Tapped(list.MyCariList[0]));
            return Shown<TVm>();
        }

        /// <summary>What a login leaves (settings, the user file), then one synchronisation of the master data.</summary>
        private void LoggedIn()
        {
            // These settings, together with the user file, let the app start as an already
            // logged-in user.
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
            CrossSettings.Current.AddOrUpdateValue("selectedDB", "DEMO");
            CrossSettings.Current.AddOrUpdateValue("musteriVkn", "1234567890");
            Phone.Start(new dalsanor.mobile.App());
            // The login endpoint returns an envelope; only its Data part is written as the stored
            // user.
            var user = new HttpClient().GetStringAsync($"http://127.0.0.1:{fixture.Port}/api/ErpSupports/MobilKullanicilar/login/demo@demo.com/1234/DEMO").Result;
            Directory.CreateDirectory(Path.GetDirectoryName(UserFile));
            File.WriteAllText(UserFile, Newtonsoft.Json.Linq.JObject.Parse(user)["Data"].ToString());
            // Master data is synchronised once per fixture port; later calls only restart the app.
            if (syncedPort == fixture.Port)
                return;
            Sync();
            syncedPort = fixture.Port;
        }

        private static void Sync()
        {
            var main = ViewModelLocator.Resolve<MainPageViewModel>();
            // Clearing first means Said waits for this run's completion message, not an older one.
            Phone.Dialogs.Clear();
            // The transfer-type dialog is answered with the option that synchronises everything.
            Phone.Answers.Enqueue(main.LangModel.DialogAktarimTipiTumu);
            main.VerileriGuncelleCommand.Execute(null);
            Said(main.LangModel.LoadingAktarimTamamlandiMessage);
        }

        private static TVm Shown<TVm>() where TVm : class
        {
            Until(() => Phone.Shown().BindingContext is TVm, typeof(TVm).Name + " shown");
            // Every page's binding context is taken as a ViewModelBase so its IsBusy can be polled
            // before returning the typed view model.
            var vm = (ViewModelBase)Phone.Shown().BindingContext;
            // The pause lets the page's first load start before IsBusy is checked, so a load not
            // yet begun is not taken as finished.
            System.Threading.Thread.Sleep(300);
            Until(() => !vm.IsBusy, "first load done");
            return (TVm)(object)vm;
        }

        private static T Popup<T>() where T : class
        {
            // Only the topmost popup counts, so a popup underneath does not satisfy the wait.
            Until(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is T, typeof(T).Name + " open");
            return (T)PopupNavigation.Instance.PopupStack.Last().BindingContext;
        }

        private static void Said(string text)
        {
            // Matching is by substring, since the dialog text may hold more than the message; all
            // dialogs are cleared once it is seen.
            Until(() => Phone.Dialogs.Any(d => d.Contains(text)), "message: " + text);
            Phone.Dialogs.Clear();
        }

        /// <summary>Taps the page's export with its grid; returns the words of the PDF the phone saved.</summary>
        private static string Export(System.Windows.Input.ICommand export, string grid, string file)
        {
            // The old file is deleted first, so the wait below passes only on the newly saved PDF.
            var path = Path.Combine(Phone.OutputFolder, file);
            Directory.CreateDirectory(Phone.OutputFolder);
            File.Delete(path);
            // The export command takes the page's named grid as its parameter.
            export.Execute(Phone.Shown().FindByName<SfDataGrid>(grid));
            Until(() => File.Exists(path), file + " saved");
            // A short pause before opening, so the PDF's writing can finish.
            System.Threading.Thread.Sleep(200);
            using var pdf = UglyToad.PdfPig.PdfDocument.Open(path);
            // Words are joined by single spaces, which lets callers split on a space and count
            // exact words.
            return string.Join(" ", pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text));
        }

        /// <summary>
        /// Each helper keeps only the test's own series, so rows left by other tests do not change
        /// the counts.
        /// </summary>
        private static AlinanSiparisOnay[] Rows(AlinanSiparisOnaylamaPageViewModel vm) => vm.MyCariSiparisOnay.Where(r => r.SiparisEvrakSeri == "ONY").ToArray();

        private static CariSiparisFoyu[] Svk(SiparisSevkiyatPageViewModel vm) => vm.MyCariSiparisFoyu.Where(r => r.SipEvrakSeri == "SVK").ToArray();

        private static TeklifOperasyonlari[] Tkf(TeklifOperasyonlariPageViewModel vm) => vm.MyTeklifFoyu.Where(r => r.TeklifEvrakSeri == "TKF").ToArray();

        private static FaturaListesi[] Fls(FaturaListPageViewModel vm) => vm.MyFaturaListesi.Where(r => r.ChaSeriNo == "FLS").ToArray();
    }
}
