/*
 * Exercises the mobile app's purchase documents, Tahsilat and Tediye documents and customer card,
 * and checks through ErpFixture.Scalar what each save wrote to the service's database. Open builds
 * the state a login leaves with LoggedIn, which also runs the app's master-data synchronisation
 * once per process, then navigates to the wanted page and returns its view model. Documents are
 * filled with Cari and Line, which work the account and stock popups, and checked with Said for
 * dialogs and Shows for totals. Sent reads the newest service document of a kind as one
 * pipe-separated string, so one assertion covers account, amount, line count and user.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Input;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Navigation;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Pages;
using dalsanor.mobile.Pages.FinansYonetimi.Evrak;
using dalsanor.mobile.Pages.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.Pages.SatisYonetimi.Kartlar;
using dalsanor.mobile.ViewModels;
using dalsanor.mobile.ViewModels.FinansYonetimi.Evrak;
using dalsanor.mobile.ViewModels.Popup;
using dalsanor.mobile.ViewModels.SatinalmaYonetimi.Evrak;
using dalsanor.mobile.ViewModels.SatisYonetimi.Kartlar;
using Newtonsoft.Json.Linq;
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
    /// <summary>dalsanor.mobile's purchase and finance documents and the customer card, from the state a login leaves.</summary>
    [Collection("app")]
    public class PurchaseFinanceTests : IDisposable
    {
        /// <summary>
        /// Account codes from the synchronised data: Satici is picked on the purchase documents,
        /// Musteri on Tahsilat and Tediye.
        /// </summary>
        private const string Satici = "320.01.001", Musteri = "120.01.002";
        /// <summary>
        /// Static because xUnit creates a new instance per test; the synchronisation then runs only
        /// in the first test that opens a page.
        /// </summary>
        private static bool synced;
        private readonly ErpFixture fixture;

        public PurchaseFinanceTests(ErpFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>The user file goes with the test: a remembered login would refill the login page from it.</summary>
        public void Dispose() => File.Delete(UserFile);

        /// <summary>
        /// DoNotVerify returns the path even before the folder exists; LoggedIn creates the folder
        /// and writes the user record, Dispose deletes it after each test.
        /// </summary>
        private static string UserFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Emfyazilim", "mobileuser");

        [Fact]
        public void Verilen_siparis_with_two_lines_is_kept_and_sent()
        {
            var vm = Open<VerilenSiparisPage, VerilenSiparisPageViewModel>();
            // Searching for stock before an account is chosen must give the account selection
            // message; the account is picked only after that.
            vm.StokAraCommand.Execute(null);
            Said(vm.LangModel.MsgSiparisCariSecimCaption);
            vm.GoCariCommand.Execute(null);
            Cari(Satici);
            Line(vm.StokAraCommand, "ST001", "10", "20");
            Line(vm.StokAraCommand, "ST002", "4", "25");
            Shows(300, 30, 330);
            Assert.Equal(14, vm.ToplamMiktar);
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgSiparisKayitBasariliCaption);
            Assert.True(vm.MySiparis.SiparisMikroyaGonderildi);
            // Expected: the supplier code, 330.0 as SQLite prints the real total, two lines and 1
            // for the demo user.
            Assert.Equal($"{Satici}|330.0|2|1", Sent("VerilenSiparis"));
        }

        [Fact]
        public void Mal_kabul_with_two_lines_is_kept_and_sent_and_raises_the_stock()
        {
            var vm = Open<MalKabulPage, MalKabulPageViewModel>();
            vm.GoCariCommand.Execute(null);
            Cari(Satici);
            // Saving with no lines must be refused with the empty-stock-list message.
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgStokListBosCaption);
            // The stock of ST004 in warehouse 1 is read before the save so the last assertion can
            // check a rise of exactly the received 5.
            var stok = Convert.ToDouble(fixture.Scalar("SELECT SUM(Miktar) FROM StokHareket WHERE StokKodu = 'ST004' AND DepoNo = 1"));
            Line(vm.StokAraCommand, "ST001", "10", "20");
            Line(vm.StokAraCommand, "ST004", "5", "8");
            // 10 × 20 + 5 × 8 = 240, tax 28, total 268.
            Shows(240, 28, 268);
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            Assert.Equal($"{Satici}|268.0|2|1", Sent("AlisIrsaliye", vm.MySthOzet.SthOzetGuid));
            Assert.Equal(stok + 5, Convert.ToDouble(fixture.Scalar("SELECT SUM(Miktar) FROM StokHareket WHERE StokKodu = 'ST004' AND DepoNo = 1")));
        }

        [Fact]
        public void Alis_fatura_with_two_lines_is_kept_and_sent_to_the_suppliers_credit()
        {
            var vm = Open<AlisFaturaPage, AlisFaturaPageViewModel>();
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgCariSecimCaption);
            vm.GoCariCommand.Execute(null);
            Cari(Satici);
            Line(vm.StokAraCommand, "ST001", "10", "20");
            Line(vm.StokAraCommand, "ST004", "5", "8");
            Shows(240, 28, 268);
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            Assert.Equal($"{Satici}|268.0|2|1", Sent("AlisFatura", vm.MySthOzet.SthOzetGuid));
            // The total 268 must be booked as Alacak on the account movement of this document;
            // lower() on both sides makes the guid comparison ignore case.
            Assert.Equal(268.0, fixture.Scalar("SELECT Alacak FROM CariHareket WHERE lower(EvrakGuid) = lower(@g)", ("@g", vm.MySthOzet.SthOzetGuid.ToString())));
        }

        [Fact]
        public void Tahsilat_with_a_cash_and_a_cheque_row_is_kept_and_sent()
        {
            var vm = Open<TahsilatTediyePage, TahsilatTediyePageViewModel>();
            vm.GoCariCommand.Execute(null);
            Cari(Musteri);
            // Adding with no amount entered must give the amount-greater-than-zero message and add
            // no row.
            vm.BtnEkleCommand.Execute(null);
            Said(vm.LangModel.MsgTutarSifirdanBuyukCaption);
            vm.NumTutar = "150";
            vm.BtnEkleCommand.Execute(null);
            Until(() => vm.MyEvrakDetayLst.Count == 1, "cash row");
            Assert.Equal("Merkez Kasa TL", vm.MyCariDetayOne.CariHarDetayKarsiCariIsmi);
            // Kind index 1 with 250 opens the cheque detail popup instead of adding a row at once.
            vm.HareketCinsiSelectedIndex = 1;
            vm.NumTutar = "250";
            vm.BtnEkleCommand.Execute(null);
            var cek = Popup<CekSenetDetayPopupPageViewModel>();
            cek.TahTedModel.MyCariDetayOne.CariHarDetayCekNo = "C-1";
            cek.BtnYerelBankaCommand.Execute(null);
            var banka = Popup<YerelBankaKodlariPopupPageViewModel>();
            Until(() => banka.MyYerelBankaKodlari?.Count > 0, "local banks");
            banka.ListViewSelectedItemCommand.Execute(new Tapped(banka.MyYerelBankaKodlari.First(b => b.BankaYerelBankaAdi == "Halk Bankasi")));
            // Tapping a bank closes the bank list and leaves the cheque popup on top again.
            Until(() => PopupNavigation.Instance.PopupStack.Last().BindingContext == cek, "bank picked");
            cek.BtnDevamCommand.Execute(null);
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0 && vm.MyEvrakDetayLst.Count == 2, "cheque row");
            // Cash 150, cheque 250, and 150 + 250 = 400 for the document.
            Assert.Equal((150.0, 250.0, 400.0), (vm.NakitToplam, vm.CekToplam, vm.MyEvrakOzet.CariHarToplamTutar));
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            Assert.Equal($"{Musteri}|400.0|2|1", Sent("Tahsilat"));
            // Per row of the newest Tahsilat: kind, amount and the bank name from the row's JSON,
            // empty for the cash row.
            Assert.Equal("0:150.0:|1:250.0:Halk Bankasi", fixture.Scalar(@"SELECT group_concat(Cinsi || ':' || Tutar || ':' || IFNULL(json_extract(Json, '$.CariHarDetayBankaIsmi'), ''), '|')
                FROM EvrakSatir WHERE EvrakId = (SELECT MAX(EvrakId) FROM Evrak WHERE EvrakTipi = 'Tahsilat')"));
        }

        [Fact]
        public void Cari_kart_saves_a_new_customer_with_its_address_to_the_service()
        {
            var vm = Open<CariKartPage, CariKartPageViewModel>();
            Until(() => vm.MyCariHesap.CariHesapKodu == "120.01.", "the customer code prefix");
            // Phone.Type finds each entry by the label text the page shows, taken from LangView.
            Phone.Type(vm.LangView.CariKodu, "120.01.900");
            Phone.Type(vm.LangView.CariVergiDairesi, "Kadikoy");
            Phone.Type(vm.LangView.CariVergiDaireNo, "9876543210");
            Phone.Type(vm.LangView.CariAdres1, "Moda Cad. 5");
            Phone.Type(vm.LangView.CariIl, "Istanbul");
            // The first save lacks the name and must be refused with the name-required message;
            // the second, after typing it, must succeed.
            Phone.Tap("Kaydet");
            Said(vm.LangModel.CariMsgUnvanBosGecilemezCaption);
            Phone.Type(vm.LangView.CariAdi, "Yeni Musteri");
            Phone.Tap("Kaydet");
            Said(vm.LangModel.CariMsgKayitBasariliCaption);
            // The service must hold the title, tax number and CariBaglantiTipi 0 on the account,
            // and one address with AdresNo 1 holding the street and city.
            Assert.Equal("Yeni Musteri|9876543210|0", fixture.Scalar("SELECT CariHesapUnvan1 || '|' || CariVergiNo || '|' || CariBaglantiTipi FROM CariHesaplar WHERE CariHesapKodu = '120.01.900'"));
            Assert.Equal("1|Moda Cad. 5|Istanbul", fixture.Scalar("SELECT AdresNo || '|' || AdresCadde || '|' || AdresIl FROM CariHesapAdresleri WHERE AdresCariKodu = '120.01.900'"));
        }

        /// <summary>Looking up an account without address 1 after one with it leaves no address of the first on the card.</summary>
        [Fact]
        public void Cari_kart_lookup_of_an_account_without_an_address_shows_none_of_the_previous_one()
        {
            var vm = Open<CariKartPage, CariKartPageViewModel>();
            // The address-less account goes straight into the app's local SQLite data, not to the
            // service; the finally block removes it so no later test finds it.
            var db = new RepoSQLiteContext().mydcasync;
            var adressiz = new CariHesaplar { CariHesapKodu = "120.01.950", CariHesapGuid = Guid.NewGuid(), CariHesapUnvan1 = "Adressiz" };
            Wait(db.InsertAsync(adressiz));
            try
            {
                // 120.01.001 has the address Bagdat Cad. in the synchronised data, so looking it
                // up first puts an address on the card.
                vm.MyCariHesap.CariHesapKodu = "120.01.001";
                vm.TxtCariKoduComplateCommand.Execute(null);
                Until(() => vm.MyAdres.AdresCadde == "Bagdat Cad.", "the first account's address");
                vm.MyCariHesap.CariHesapKodu = "120.01.950";
                vm.TxtCariKoduComplateCommand.Execute(null);
                // Waiting for the second title means its lookup has finished before the address is
                // checked.
                Until(() => vm.MyCariHesap.CariHesapUnvan1 == "Adressiz", "the second account");
                Assert.Null(vm.MyAdres.AdresCadde);
            }
            finally
            {
                Wait(db.DeleteAsync(adressiz));
            }
        }

        /// <summary>A payment (Tediye) on a company card books the card's bank, and the service debits the customer.</summary>
        [Fact]
        public void Tediye_by_company_card_is_a_debit_of_the_customer()
        {
            var vm = Open<TahsilatTediyePage, TahsilatTediyePageViewModel>();
            // The starting Tahsilat number is overwritten with 99 so the wait for 1 below can only
            // pass once switching to Tediye has set a new number, even if the Tahsilat number was
            // 1 itself.
            Until(() => vm.MyEvrakOzet.CariHarEvrakSiraNo > 0, "the collection's number");
            vm.MyEvrakOzet.CariHarEvrakSiraNo = 99;
            vm.EvrakTipiSelectedIndex = 1;
            Assert.Equal(vm.LangView.PageTitleTediye, vm.PageTitle);
            // The only payment of the tests: the first number of its own, not the collection's.
            Until(() => vm.MyEvrakOzet.CariHarEvrakSiraNo == 1, "the first payment's number");
            vm.GoCariCommand.Execute(null);
            Cari(Musteri);
            // Kind index 3 is stored on the service as Cinsi 6 (asserted below), so picker index
            // and stored kind differ; this kind takes its bank from the record choice popup.
            vm.HareketCinsiSelectedIndex = 3;
            vm.GoKasaBankaCommand.Execute(null);
            var banka = Popup<KayitSecimPopupPageViewModel>();
            Until(() => banka.MyKayitSecim?.Any(k => k.KayitKodu == "102.01") == true, "banks listed");
            banka.ListViewSelectedItemCommand.Execute(new Tapped(banka.MyKayitSecim.First(k => k.KayitKodu == "102.01")));
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "bank picked");
            vm.NumTutar = "120";
            vm.BtnEkleCommand.Execute(null);
            Until(() => vm.MyEvrakDetayLst.Count == 1, "card row");
            Assert.Equal(120, vm.KrediKartiToplam);
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            Assert.Equal("6|120.0|102.01", fixture.Scalar(@"SELECT Cinsi || '|' || Tutar || '|' || json_extract(Json, '$.CariHarDetayKarsiCariKodu') FROM EvrakSatir
                WHERE EvrakId = (SELECT MAX(EvrakId) FROM Evrak WHERE EvrakTipi = 'Tediye')"));
            // The payment must be a Borc of 120.0 on the account movement of that document.
            Assert.Equal(120.0, fixture.Scalar("SELECT Borc FROM CariHareket WHERE EvrakId = (SELECT MAX(EvrakId) FROM Evrak WHERE EvrakTipi = 'Tediye')"));
        }

        /// <summary>
        /// A document saved while the service is out of reach is kept unsent; reopened from its list it is sent
        /// once the service answers, and a sent document refuses another save.
        /// </summary>
        [Fact]
        public void Mal_kabul_kept_offline_is_sent_from_its_list_later_and_then_locked()
        {
            var vm = Open<MalKabulPage, MalKabulPageViewModel>();
            vm.GoCariCommand.Execute(null);
            Cari(Satici);
            Line(vm.StokAraCommand, "ST002", "3", "25");
            // The URL is changed after the lines are in, so only the save's sending meets port 1.
            CrossSettings.Current.AddOrUpdateValue("servisurl", "http://127.0.0.1:1");
            vm.MenuSaveCommand.Execute(null);
            // The success caption followed by the exception caption in parentheses marks a save
            // that was kept but not sent.
            Said(vm.LangModel.MsgKayitBasariliCaption + " (" + vm.LangModel.MsgExceptionCaption + ")");
            // The save navigates to a new page on its own; waiting for that keeps the next Open
            // from starting before it.
            Until(() => Phone.Shown().BindingContext != vm, "the save's own return to a new page");
            // The left view model still holds the saved document's guid.
            var guid = vm.MySthOzet.SthOzetGuid.ToString();
            Assert.Equal(0L, fixture.Scalar("SELECT COUNT(*) FROM Evrak WHERE lower(EvrakGuid) = lower(@g)", ("@g", guid)));

            // Open runs LoggedIn again, which writes the fixture's port back to servisurl, so the
            // service answers this time.
            vm = Open<MalKabulPage, MalKabulPageViewModel>();
            Reopen(vm, guid);
            // The reopened document keeps its line: quantity 3, and 3 × 25 = 75 plus 7.5 tax gives
            // 82.5.
            Assert.Equal((3.0, 82.5), (vm.ToplamMiktar, vm.MySthOzet.SthYekun));
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            Until(() => Phone.Shown().BindingContext != vm, "the save's own return to a new page");
            Assert.Equal(1L, fixture.Scalar("SELECT COUNT(*) FROM Evrak WHERE lower(EvrakGuid) = lower(@g)", ("@g", guid)));

            vm = Open<MalKabulPage, MalKabulPageViewModel>();
            Reopen(vm, guid);
            // Saving an already sent document must give the already-sent message and leave one
            // service row.
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgMikroyaGonderildiCaption);
            Assert.Equal(1L, fixture.Scalar("SELECT COUNT(*) FROM Evrak WHERE lower(EvrakGuid) = lower(@g)", ("@g", guid)));
        }

        private static void Reopen(MalKabulPageViewModel vm, string guid)
        {
            Until(() => vm.MikroSQLiteDepolar.Count > 0, "warehouses loaded");
            vm.BtnEvrakGetirCommand.Execute(null);
            var list = Popup<RprMalKabulListPopupPageViewModel>();
            Until(() => list.MyStokHareketOzet.Any(o => o.SthOzetGuid.ToString() == guid), "kept document listed");
            // Tapping the grid row reopens the document on the page and closes the list popup.
            list.GridOneTabbedCommand.Execute(new GridTappedEventArgs(list.MyStokHareketOzet.First(o => o.SthOzetGuid.ToString() == guid), null));
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "document reopened");
        }

        private TVm Open<TPage, TVm>() where TPage : Page
        {
            LoggedIn();
            Phone.Dialogs.Clear();
            // The target type is set before navigating to the master-detail page; the wait then
            // checks that the shown page is of that type.
            MyMasterDetailPage.TargetType = typeof(TPage);
            ViewModelLocator.Resolve<INavigationService>().NavigateToAsync<MyMasterDetailPageViewModel>();
            Until(() => Phone.Shown() is TPage, typeof(TPage).Name + " shown");
            return (TVm)Phone.Shown().BindingContext;
        }

        /// <summary>The state a login leaves (settings, user file), then once the synchronisation's master data.</summary>
        private void LoggedIn()
        {
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
            CrossSettings.Current.AddOrUpdateValue("selectedDB", "DEMO");
            CrossSettings.Current.AddOrUpdateValue("musteriVkn", "1234567890");
            // Signs in on the service's login endpoint and keeps its "Data" part as the user file
            // a remembered login would leave.
            var user = JObject.Parse(new HttpClient().GetStringAsync($"http://127.0.0.1:{fixture.Port}/api/ErpSupports/MobilKullanicilar/login/demo@demo.com/1234/DEMO").Result)["Data"];
            Directory.CreateDirectory(Path.GetDirectoryName(UserFile));
            File.WriteAllText(UserFile, user.ToString());
            // Every test starts a new App; only the synchronisation below is skipped once synced
            // is set.
            Phone.Start(new dalsanor.mobile.App());
            if (synced)
                return;
            var main = ViewModelLocator.Resolve<MainPageViewModel>();
            // Queued before the command, so the question it asks about the transfer type gets the
            // answer DialogAktarimTipiTumu.
            Phone.Answers.Enqueue(main.LangModel.DialogAktarimTipiTumu);
            main.VerileriGuncelleCommand.Execute(null);
            Said(main.LangModel.LoadingAktarimTamamlandiMessage);
            // Set only after the completion message, so a failed synchronisation is run again by
            // the next test.
            synced = true;
        }

        /// <summary>The service's last document of this kind (or with this guid): customer|amount|lines|user.</summary>
        private object Sent(string tipi, Guid? guid = null) => fixture.Scalar(@"SELECT e.CariKodu || '|' || e.Tutar || '|' || (SELECT COUNT(*) FROM EvrakSatir s WHERE s.EvrakId = e.EvrakId)
            || '|' || (e.KullaniciEposta = 'demo@demo.com') FROM Evrak e WHERE e.EvrakTipi = @t AND (@g IS NULL OR lower(e.EvrakGuid) = lower(@g)) ORDER BY e.EvrakId DESC LIMIT 1",
            ("@t", tipi), ("@g", (object)guid?.ToString() ?? DBNull.Value));

        /// <summary>The page's total labels show the amount, the tax and the grand total.</summary>
        private static void Shows(double tutar, double vergi, double yekun)
        {
            // Each value is formatted with N2 in the current culture, e.g. 268 as 268.00 where the
            // decimal separator is a dot.
            var texts = Phone.ShownTexts();
            foreach (var v in new[] { tutar, vergi, yekun })
                Assert.Contains("Label: " + v.ToString("N2", CultureInfo.CurrentCulture), texts);
        }

        private static void Cari(string kod)
        {
            var popup = Popup<CariListPopupPageViewModel>();
            // Waiting for the code as a shown label means the list is on screen before its item is
            // tapped.
            Until(() => Phone.ShownTexts().Contains("Label: " + kod), "customer " + kod + " listed");
            popup.ListViewSelectedItemCommand.Execute(new Tapped(popup.MyCariList.First(c => c.CariHesapKodu == kod)));
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "customer list closed");
        }

        /// <summary>Searches a stock in the stock list popup, taps it, adds it with this quantity and price and closes the list.</summary>
        private static void Line(ICommand stokAra, string kod, string miktar, string fiyat)
        {
            stokAra.Execute(null);
            var list = Popup<StokListPopupPageViewModel>();
            list.AramaFiltre = kod;
            list.StokSearchCommand.Execute(null);
            Until(() => list.MyStokList?.Any(s => s.StokKodu == kod) == true, "stock " + kod + " listed");
            // Tapping the stock opens the add popup on top of the list.
            list.ListViewSelectedItemCommand.Execute(new Tapped(list.MyStokList.First(s => s.StokKodu == kod)));
            var add = Popup<StokEklePopupPageViewModel>();
            add.NumMiktar = miktar;
            add.NumBirimFiyat = fiyat;
            add.StokEkleCommand.Execute(null);
            // Adding closes the add popup only; the list stays open until closed explicitly.
            Until(() => PopupNavigation.Instance.PopupStack.Last().BindingContext == list, "line added");
            list.BtnPageCloseCommand.Execute(null);
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "stock list closed");
        }

        private static TVm Popup<TVm>()
        {
            // LastOrDefault and ?. let the wait run while the popup stack is still empty.
            Until(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is TVm, typeof(TVm).Name + " open");
            return (TVm)PopupNavigation.Instance.PopupStack.Last().BindingContext;
        }

        /// <summary>
        /// Any dialog containing the text counts, so a caption also matches inside a longer
        /// message.
        /// </summary>
        private static void Said(string text) => Until(() => Phone.Dialogs.ToList().Any(d => d.Contains(text)), "dialog saying " + text);
    }
}
