/*
 * Drives the mobile app's sales document pages end to end on a simulated phone. Each test logs in
 * against the fixture's service and opens a page through the master-detail navigation. It then
 * picks the customer and adds lines through the list and add popups, and checks the totals labels,
 * the local SQLite store and, for sent documents, the rows the service wrote. Steps act only
 * through view-model commands, and each one waits with Until for the popup, dialog or label the
 * next step needs. Phone.Dialogs collects shown messages and Phone.Answers queues the choice for
 * the next prompt. The static syncedPort makes the master-data synchronisation run once per
 * fixture port, while the user file is rewritten for each test and deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Navigation;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Pages;
using dalsanor.mobile.Pages.SatisYonetimi.Evrak;
using dalsanor.mobile.Pages.StokYonetimi.Evrak;
using dalsanor.mobile.ViewModels;
using dalsanor.mobile.ViewModels.Popup;
using dalsanor.mobile.ViewModels.SatisYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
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
    /// <summary>dalsanor.mobile's sales documents (quote, order, delivery note, invoice), from the menu to the service's database.</summary>
    [Collection("app")]
    public class SalesDocumentTests : IDisposable
    {
        /// <summary>
        /// Port of the fixture whose server has already had its master data synchronised; static so
        /// it outlives the separate instance xUnit creates for each test, which lets LoggedIn skip
        /// the synchronisation after the first test on the same server.
        /// </summary>
        private static int syncedPort;
        private readonly ErpFixture fixture;

        public SalesDocumentTests(ErpFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>The user file goes with the test: the start tests expect none.</summary>
        public void Dispose()
        {
            File.Delete(UserFile);
        }

        /// <summary>
        /// Where the login's user record is written; DoNotVerify returns the path even when the
        /// folder does not exist yet, and LoggedIn creates it before writing.
        /// </summary>
        private static string UserFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Emfyazilim", "mobileuser");

        [Fact]
        public void Quote_with_two_discounted_lines_is_kept_reopened_and_sent()
        {
            // The page counts as loaded once the new quote has been given a document number above
            // zero.
            var vm = Open<KombineTeklifPage, KombineTeklifPageViewModel>(v => v.MyTeklifOzet.TeklifEvrakSira > 0);
            // Searching stock before a customer is chosen must be refused with the
            // customer-selection message.
            vm.StokAraCommand.Execute(null);
            Said(vm.LangModel.MsgTeklifCariSecimCaption);
            Cari(vm.GoCariSecimCommand);
            Until(() => vm.MyTeklifOzet.TeklifCariKodu == Musteri, "customer on the quote");
            AddLines(vm);
            Totals(vm.LangView.Aratoplam, vm.LangView.IskontoToplam, vm.LangView.VergiToplam, vm.LangView.Yekun);
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgTeklifKayitBasariliCaption);
            // Saving moves the page to a fresh quote, so the saved number is read from the old
            // view model only after the shown page is bound to another one.
            Until(() => Phone.Shown().BindingContext != vm, "the save's own return to a new quote");
            var sira = vm.MyTeklifOzet.TeklifEvrakSira;
            // Saved but not yet sent: exactly one local quote with that number and the sent flag
            // still off.
            Kept<TeklifOzet>(i => i.TeklifEvrakSira == sira && !i.TeklifMikroyaGonderildi);

            vm = Open<KombineTeklifPage, KombineTeklifPageViewModel>(v => v.MyTeklifOzet.TeklifEvrakSira > 0);
            // Reopens the kept quote through the document list popup; the tap must close the
            // popup, load both lines and show the same totals as before.
            vm.BtnEvrakGetirCommand.Execute(null);
            var list = Popup<RprTeklifListPopupPageViewModel>();
            Until(() => list.MyTeklifList.Any(i => i.TeklifEvrakSira == sira), "the kept quote listed");
            list.GridOneTabbedCommand.Execute(new GridTappedEventArgs(list.MyTeklifList.First(i => i.TeklifEvrakSira == sira), null));
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0 && vm.MyTeklifDetay.Count == 2, "the quote loaded");
            Totals(vm.LangView.Aratoplam, vm.LangView.IskontoToplam, vm.LangView.VergiToplam, vm.LangView.Yekun);
            // Sending reports with the same caption as saving, so the service table check and the
            // now-set sent flag are what tell the two apart.
            vm.MenuGonderCommand.Execute(null);
            Said(vm.LangModel.MsgTeklifKayitBasariliCaption);
            Stored("VerilenTeklif");
            Kept<TeklifOzet>(i => i.TeklifEvrakSira == sira && i.TeklifMikroyaGonderildi);
        }

        [Fact]
        public void Order_with_two_discounted_lines_is_kept_and_sent()
        {
            var vm = Open<AlinanSiparisPage, AlinanSiparisPageViewModel>(v => v.MySiparis.SiparisEvrakSira > 0);
            vm.StokAraCommand.Execute(null);
            Said(vm.LangModel.MsgSiparisCariSecimCaption);
            Cari(vm.GoCariSecimCommand);
            Until(() => vm.MySiparis.SiparisCariKodu == Musteri, "customer on the order");
            AddLines(vm);
            Totals(vm.LangView.Aratoplam, vm.LangView.IskontoToplam, vm.LangView.VergiToplam, vm.LangView.Yekun);
            vm.MenuGonderCommand.Execute(null);
            Said(vm.LangModel.MsgSiparisKayitBasariliCaption);
            Stored("AlinanSiparis");
            Kept<Siparisler>(i => i.SiparisCariKodu == Musteri && i.SiparisMikroyaGonderildi);
        }

        [Fact]
        public void Delivery_note_with_two_discounted_lines_is_kept_and_sent()
        {
            var vm = Open<SevkiyatPage, SevkiyatPageViewModel>(v => v.MySthOzet.SthEvrakSira > 0);
            vm.StokAraCommand.Execute(null);
            Said(vm.LangModel.MsgCariSecimCaption);
            Cari(vm.GoCariSecimCommand);
            Until(() => vm.MySthOzet.SthCariKodu == Musteri, "customer on the delivery note");
            AddLines(vm);
            Totals(vm.LangView.AraToplam, vm.LangView.IskontoToplam, vm.LangView.VergiToplam, vm.LangView.Yekun);
            vm.MenuGonderCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            Stored("SatisIrsaliye");
            // SthEvrakCinsi 0 separates the delivery note from the invoice, which the invoice test
            // finds in the same table with 1.
            Kept<StokHareketleriOzet>(i => i.SthEvrakCinsi == 0 && i.SthCariKodu == Musteri && i.SthMikroyaGonderildi);
        }

        [Fact]
        public void Invoice_with_two_discounted_lines_and_a_service_is_kept_and_sent()
        {
            var vm = Open<FaturaPage, FaturaPageViewModel>(v => v.MySthOzet.SthEvrakSira > 0);
            // The service button, like the stock search, first asks for a customer.
            vm.BtnHizmetCommand.Execute(null);
            Said(vm.LangModel.MsgCariSecimCaption);
            Cari(vm.GoCariSecimCommand);
            Until(() => vm.MySthOzet.SthCariKodu == Musteri, "customer on the invoice");
            AddLines(vm);
            // H01 Montaj 1 x 250 with 20% tax.
            vm.BtnHizmetCommand.Execute(null);
            var list = Popup<HizmetListPopupPageViewModel>();
            list.KayitSearchCommand.Execute(null);
            // An empty search is expected to return exactly one service account.
            Until(() => list.MyHizmetHesaplari.Count == 1, "the service found");
            list.ListViewSelectedItemCommand.Execute(new Tapped(list.MyHizmetHesaplari[0]));
            var ekle = Popup<HizmetEklePopupPageViewModel>();
            Until(() => ekle.MyStokHizMasIsk.Kod == "H01", "service in the add popup");
            ekle.NumMiktar = "1";
            ekle.NumBirimFiyat = "250";
            ekle.NumTutar = "250";
            ekle.BtnHizmetEkle.Execute(null);
            Until(() => vm.MySthDetay.Count == 3, "service line added");
            // Pops any popup still on the stack so that Totals reads the page's own labels.
            while (PopupNavigation.Instance.PopupStack.Count > 0)
                PopupNavigation.Instance.PopAsync();
            // With the 250 service line and its 50 tax: subtotal 170 + 250 = 420, discount still
            // 20.6, tax 64.94, total 164.34 + 300 = 464.34.
            Totals(vm.LangView.AraToplam, vm.LangView.IskontoToplam, vm.LangView.VergiToplam, vm.LangView.Yekun, 250, 50);
            vm.MenuGonderCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            // The service line must be stored third, after both stock lines, with the stored total
            // 464.34.
            Stored("SatisFatura", ",H01", 300);
            Kept<StokHareketleriOzet>(i => i.SthEvrakCinsi == 1 && i.SthCariKodu == Musteri && i.SthMikroyaGonderildi);
        }

        [Fact]
        public void Export_invoice_without_an_export_code_asks_for_it()
        {
            var vm = Open<FaturaPage, FaturaPageViewModel>(v => v.MySthOzet.SthEvrakSira > 0);
            Cari(vm.GoCariSecimCommand);
            Phone.Shown().FindByName<Picker>("PickerEvrakTipi").SelectedIndex = 2;
            vm.StokAraCommand.Execute(null);
            // Searching stock on that document type without an export code must bring the export
            // code prompt.
            Said("İhracat Kodu");
        }

        [Fact]
        public void Delivery_note_refuses_to_save_without_lines_keeps_a_line_s_discount_on_edit_and_drops_a_deleted_line_from_the_totals()
        {
            var vm = Open<SevkiyatPage, SevkiyatPageViewModel>(v => v.MySthOzet.SthEvrakSira > 0);
            // Saving with no lines must be refused with the empty-list message.
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgStokListBosCaption);
            Cari(vm.GoCariSecimCommand);
            AddLines(vm);

            // The answer is queued before the tap because the tap raises a prompt choosing between
            // editing and deleting the line, which takes the next queued answer.
            Phone.Answers.Enqueue(vm.LangModel.SeciliSatirDuzenle);
            vm.ListViewSelectedItemCommand.Execute(new Tapped(vm.MySthDetay[0]));
            var ekle = Popup<StokEklePopupPageViewModel>();
            // The popup counts as filled once the line's first discount percentage is loaded;
            // saving it unchanged must keep the 10% discount, so the totals stay the same.
            Until(() => ekle.NumIsk1Yuzde != "", "the line in the add popup");
            ekle.StokEkleCommand.Execute(null);
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "popup closed");
            Totals(vm.LangView.AraToplam, vm.LangView.IskontoToplam, vm.LangView.VergiToplam, vm.LangView.Yekun);

            Phone.Answers.Enqueue(vm.LangModel.SeciliSatirSil);
            vm.ListViewSelectedItemCommand.Execute(new Tapped(vm.MySthDetay[1]));
            Until(() => vm.MySthDetay.Count == 1, "line deleted");
            // Deleting the ST002 line removes its 80 gross, 11.6 discount and 6.84 tax: subtotal
            // 90, discount 9, tax 8.1, total 164.34 - 80 - 6.84 + 11.6 = 89.1.
            Totals(vm.LangView.AraToplam, vm.LangView.IskontoToplam, vm.LangView.VergiToplam, vm.LangView.Yekun, -80, -6.84, 11.6);
        }

        [Fact]
        public void Add_popup_refuses_a_zero_quantity_and_a_discount_over_100()
        {
            var vm = Open<AlinanSiparisPage, AlinanSiparisPageViewModel>(v => v.MySiparis.SiparisEvrakSira > 0);
            Cari(vm.GoCariSecimCommand);
            vm.AramaFiltre = "ST001";
            vm.StokAraCommand.Execute(null);
            var list = Popup<StokListPopupPageViewModel>();
            Until(() => list.MyStokList.Count == 1, "stock found");
            list.ListViewSelectedItemCommand.Execute(new Tapped(list.MyStokList[0]));
            var ekle = Popup<StokEklePopupPageViewModel>();
            ekle.MiktarValueChengedCommand.Execute(new Entry { Text = "-" });
            ekle.NumMiktar = "-";
            // A quantity of "-" must be refused as zero or below.
            ekle.StokEkleCommand.Execute(null);
            Said(ekle.LangModel.MiktarSifirKucukMsj);
            ekle.NumIsk1Yuzde = "150";
            ekle.TxtIsk1YuzdeValueChengedCommand.Execute(new Entry { Text = "150" });
            // A first discount over 100 is refused and its entry is cleared.
            Said(ekle.LangModel.IskDegeriBuyukMsj);
            Assert.Equal("", ekle.NumIsk1Yuzde);
            ekle.NumIsk5Yuzde = "10";
            ekle.TxtIsk5YuzdeValueChengedCommand.Execute(new Entry { Text = "10" });
            // A 10% fifth discount gives an amount of 3 to two decimals, and a following 150% must
            // reset it to 0.
            Assert.Equal(3, ekle.MyStokHizMasIsk.Iskonto5Tutar, 2);
            ekle.NumIsk5Yuzde = "150";
            ekle.TxtIsk5YuzdeValueChengedCommand.Execute(new Entry { Text = "150" });
            Said(ekle.LangModel.IskDegeriBuyukMsj);
            Assert.Equal(0, ekle.MyStokHizMasIsk.Iskonto5Tutar);
            ekle.NumMiktar = "0";
            ekle.StokEkleCommand.Execute(null);
            Said(ekle.LangModel.MiktarSifirKucukMsj);
            // None of the refused adds may have put a line on the order.
            Assert.Empty(vm.MySipStokDetay);
            while (PopupNavigation.Instance.PopupStack.Count > 0)
                PopupNavigation.Instance.PopAsync();
        }

        /// <summary>With the discount matrix on, the search prices each stock for the customer; a stock whose matched price row has no price is listed at its card's price, beside the others.</summary>
        [Fact]
        public void Stock_search_lists_a_stock_whose_price_row_has_no_price_at_its_card_price()
        {
            var vm = Open<AlinanSiparisPage, AlinanSiparisPageViewModel>(v => v.MySiparis.SiparisEvrakSira > 0);
            Cari(vm.GoCariSecimCommand);
            // The company parameter file lies under the local application data folder; switching
            // the discount matrix on there makes the search price each stock for the customer.
            var param = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(UserFile)), "MikroDB_V16_DEMO", "param");
            var json = File.ReadAllText(param);
            var matris = Newtonsoft.Json.Linq.JObject.Parse(json);
            matris["KullaniciParams"]["IskontoMatrisiKullan"] = true;
            File.WriteAllText(param, matris.ToString());
            var db = new RepoSQLiteContext().mydcasync;
            // A price row for ST002 in list 2, dated today, with an empty discount code and no
            // price field set.
            var fiyat = new StokSatisFiyatListeleri { SfiyatListGuid = Guid.NewGuid(), SfiyatListNo = 2, SfiyatListTarih = DateTime.Today, SfiyatListStokKodu = "ST002", SfiyatIskontoKod = "" };
            Wait(db.InsertAsync(fiyat));
            // The finally removes the row and restores the parameter file even when an assertion
            // fails, so later tests see the usual prices.
            try
            {
                vm.AramaFiltre = "ST00";
                vm.StokAraCommand.Execute(null);
                var list = Popup<StokListPopupPageViewModel>();
                // The null-conditional keeps the wait going while the list has not been created
                // yet.
                Until(() => list.MyStokList?.Count == 4, "the four stocks found");
                // ST002 must show its card price of 40, not the empty price row's value.
                Assert.Equal(40, list.MyStokList.Single(s => s.StokKodu == "ST002").StokSatisFiyati);
                list.BtnPageCloseCommand.Execute(null);
                Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "popup closed");
            }
            finally
            {
                Wait(db.DeleteAsync(fiyat));
                File.WriteAllText(param, json);
            }
        }

        /// <summary>An order line whose stock has left the phone's stock store still opens for editing and keeps its values.</summary>
        [Fact]
        public void Order_line_opens_for_editing_when_its_stock_is_no_longer_stored()
        {
            var vm = Open<AlinanSiparisPage, AlinanSiparisPageViewModel>(v => v.MySiparis.SiparisEvrakSira > 0);
            Cari(vm.GoCariSecimCommand);
            // One line of 3 x 30 with a 10% discount, net 81.
            Line(vm, "ST001", "3", "30", "10", "");
            var db = new RepoSQLiteContext().mydcasync;
            var stok = Wait(db.Table<Stoklar>().Where(i => i.StokKodu == "ST001").FirstAsync());
            // Removes the stock from the local store before editing; the finally inserts the same
            // object again so later tests still find ST001.
            Wait(db.DeleteAsync(stok));
            try
            {
                Phone.Answers.Enqueue(vm.LangModel.SiparisLstSeciliSatirDuzenle);
                vm.ListViewSelectedItemCommand.Execute(new Tapped(vm.MySipStokDetay[0]));
                var ekle = Popup<StokEklePopupPageViewModel>();
                Until(() => ekle.NumIsk1Yuzde != "", "the line in the add popup");
                // No units can be offered for a stock that is no longer stored, but the popup
                // still opens with the line's values.
                Assert.Empty(ekle.Birimlers);
                ekle.StokEkleCommand.Execute(null);
                Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "popup closed");
                // Quantity 3 and net 90 - 9 = 81 must be unchanged after saving the edit.
                Assert.Equal((3.0, 81.0), (vm.MySipStokDetay[0].SipMiktar, vm.MySipStokDetay[0].SipIskonto1SonrasiTutar));
            }
            finally
            {
                Wait(db.InsertAsync(stok));
            }
        }

        // ---- the login's state, the menu, the popups ----

        /// <summary>Opens the page as its menu entry does and waits until its view model has loaded (its document number).</summary>
        private TVm Open<TPage, TVm>(Func<TVm, bool> ready) where TVm : class
        {
            LoggedIn();
            // Sets the target page before navigating, as the menu entry does, so the master-detail
            // navigation shows that page.
            MyMasterDetailPage.TargetType = typeof(TPage);
            ViewModelLocator.Resolve<INavigationService>().NavigateToAsync<MyMasterDetailPageViewModel>();
            Until(() => Phone.Shown() is TPage, typeof(TPage).Name + " shown");
            var vm = (TVm)Phone.Shown().BindingContext;
            Until(() => ready(vm), typeof(TPage).Name + " loaded");
            // Clears the messages raised while loading, so a later Said matches only what the
            // test's own steps produce.
            Phone.Dialogs.Clear();
            return vm;
        }

        /// <summary>What a login leaves (settings, the user file) and a synchronisation of the master data.</summary>
        private void LoggedIn()
        {
            // Points the app at the fixture's server and the database before it starts, as a login
            // would have stored them.
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
            CrossSettings.Current.AddOrUpdateValue("selectedDB", "DEMO");
            Phone.Start(new dalsanor.mobile.App());
            // The user record comes from the service's login route; only its Data part is written
            // to the user file.
            var user = new HttpClient().GetStringAsync($"http://127.0.0.1:{fixture.Port}/api/ErpSupports/MobilKullanicilar/login/demo@demo.com/1234/DEMO").Result;
            Directory.CreateDirectory(Path.GetDirectoryName(UserFile));
            File.WriteAllText(UserFile, Newtonsoft.Json.Linq.JObject.Parse(user)["Data"].ToString());
            // Only the first test against a given server synchronises; later tests reuse the
            // master data already in the local database.
            if (syncedPort == fixture.Port)
                return;
            var main = ViewModelLocator.Resolve<MainPageViewModel>();
            // Queues the full-transfer choice for the prompt the update raises.
            Phone.Answers.Enqueue(main.LangModel.DialogAktarimTipiTumu);
            main.VerileriGuncelleCommand.Execute(null);
            Until(() => Phone.Dialogs.Any(d => d.Contains(main.LangModel.LoadingAktarimTamamlandiMessage)), "synchronisation done");
            syncedPort = fixture.Port;
        }

        /// <summary>The document stands in the phone's local database.</summary>
        private static void Kept<T>(System.Linq.Expressions.Expression<Func<T, bool>> which) where T : new()
        {
            // Exactly one local row must match, so a duplicate save fails just as a missing one
            // does.
            Assert.Single(Wait(new RepoSQLiteContext().mydcasync.Table<T>().Where(which).ToListAsync()));
        }

        private static T Popup<T>() where T : class
        {
            // Only the top of the popup stack counts, so a popup covered by a newer one is not
            // returned.
            Until(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is T, typeof(T).Name + " open");
            return (T)PopupNavigation.Instance.PopupStack.Last().BindingContext;
        }

        private static void Said(string text)
        {
            Until(() => Phone.Dialogs.Any(d => d.Contains(text)), "message: " + text);
            // Clearing after a match keeps the same message from satisfying a later Said.
            Phone.Dialogs.Clear();
        }

        /// <summary>Picks Yildiz Gida in the customer list popup.</summary>
        private static void Cari(System.Windows.Input.ICommand open)
        {
            open.Execute(null);
            var cari = Popup<CariListPopupPageViewModel>();
            cari.AramaFiltre = "yildiz";
            cari.CariSearchCommand.Execute(null);
            Until(() => cari.MyCariList.Count == 1, "one customer found");
            // Waits for the row to be rendered on screen, not only for the search result.
            Until(() => Phone.ShownTexts().Contains("Label: Yildiz Gida A.S."), "the customer's row shown");
            cari.ListViewSelectedItemCommand.Execute(new Tapped(cari.MyCariList[0]));
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "customer popup closed");
        }

        /// <summary>ST001 3 x 30 with 10% and ST002 2 x 40 with 10% + 5%, through the stock list and the add popup.</summary>
        private static void AddLines(EvrakPageViewModelBase vm)
        {
            Line(vm, "ST001", "3", "30", "10", "");
            Line(vm, "ST002", "2", "40", "10", "5");
        }

        private static void Line(EvrakPageViewModelBase vm, string kod, string miktar, string fiyat, string isk1, string isk2)
        {
            vm.AramaFiltre = kod;
            vm.StokAraCommand.Execute(null);
            var list = Popup<StokListPopupPageViewModel>();
            Until(() => list.MyStokList.Count == 1, "stock " + kod + " found");
            Until(() => Phone.ShownTexts().Contains("Label: " + kod), "the stock's row shown");
            list.ListViewSelectedItemCommand.Execute(new Tapped(list.MyStokList[0]));
            var ekle = Popup<StokEklePopupPageViewModel>();
            Until(() => ekle.MyStokHizMasIsk.Kod == kod, "stock in the add popup");
            // The add popup must open with a quantity of 1 before the test overwrites its fields.
            Assert.Equal(1, Convert.ToDouble(ekle.NumMiktar));
            ekle.NumMiktar = miktar;
            ekle.NumBirimFiyat = fiyat;
            ekle.NumIsk1Yuzde = isk1;
            ekle.NumIsk2Yuzde = isk2;
            ekle.StokEkleCommand.Execute(null);
            // After adding, the stock list stays open on top, so it is closed explicitly and the
            // test waits until no popup remains.
            Assert.Same(list, Popup<StokListPopupPageViewModel>());
            list.BtnPageCloseCommand.Execute(null);
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "popups closed");
        }

        /// <summary>
        /// Customer code the customer popup search is expected to pick, and the account every
        /// document and stored row is checked against.
        /// </summary>
        private const string Musteri = "120.01.002";
        // 3 x 30 = 90 - 9 = 81; 2 x 40 = 80 - 8 - 3.6 = 68.4; tax 10% of 149.4.
        private const double AraToplam = 170, Iskonto = 20.6, Vergi = 14.94, Yekun = 164.34;

        /// <summary>The totals the page shows beside their captions (with a line without discount: tutar, vergi).</summary>
        private static void Totals(string ara, string isk, string vergi, string yekun, double tutar = 0, double kdv = 0, double iskonto = 0)
        {
            // Returns the text shown right after a caption's label, where the page puts that
            // total; if the caption is missing, IndexOf gives -1 and the first text is returned.
            string After(List<string> texts, string caption) => texts[texts.IndexOf("Label: " + caption) + 1];
            // The offsets adjust the base totals: tutar adds to subtotal and total, kdv to tax and
            // total, and iskonto comes off the discount and back onto the total; values use N2 in
            // the current culture.
            var want = new[] { AraToplam + tutar, Iskonto - iskonto, Vergi + kdv, Yekun + tutar + kdv + iskonto }.Select(v => "Label: " + v.ToString("N2"));
            var shown = new List<string>();
            // Retries until all four labels match, keeping the last read in shown for the failure
            // message.
            Until(() => want.SequenceEqual(shown = new[] { ara, isk, vergi, yekun }.Select(c => After(Phone.ShownTexts(), c)).ToList()), "totals shown: " + string.Join(" ", shown));
        }

        /// <summary>The sent document stands in the service's database with its two lines.</summary>
        private void Stored(string tipi, string diger = "", double tutar = 0)
        {
            // Newest document of that type for the customer; IsType<long> fails unless an id came
            // back.
            var id = fixture.Scalar("SELECT MAX(EvrakId) FROM Evrak WHERE EvrakTipi = @t AND CariKodu = @c", ("@t", tipi), ("@c", Musteri));
            Assert.IsType<long>(id);
            // Stock codes are joined in line order, so both the lines and their order are checked.
            Assert.Equal("ST001,ST002" + diger, fixture.Scalar("SELECT group_concat(StokKodu) FROM (SELECT StokKodu FROM EvrakSatir WHERE EvrakId = @i ORDER BY SatirNo)", ("@i", id)));
            // Both sides are rounded to two places so that floating-point sums such as 164.34
            // compare equal.
            Assert.Equal(Math.Round(Yekun + tutar, 2), Math.Round(Convert.ToDouble(fixture.Scalar("SELECT Tutar FROM Evrak WHERE EvrakId = @i", ("@i", id))), 2));
        }
    }
}
