/*
 * Drives the mobile app's stock pages end to end against the local service fixture. Each test
 * rebuilds the signed-in state and opens one page through the master-detail menu. It then works
 * the page's view-model commands and popups the way a user would, and checks what reached the
 * service's database. The first call to Open in the process runs a full synchronisation and sets a
 * static flag, so later tests reuse the master data already stored locally. Commands finish
 * asynchronously, so the helpers poll dialogs, the popup stack and pickers through Until. Dispose
 * deletes the user file, so other tests start signed out.
 */
using System.Linq;
using System.Net.Http;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Navigation;
using dalsanor.mobile.Pages;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Pages.StokYonetimi.Evrak;
using dalsanor.mobile.Pages.StokYonetimi.Rapor;
using dalsanor.mobile.ViewModels;
using dalsanor.mobile.ViewModels.Popup;
using dalsanor.mobile.ViewModels.StokYonetimi.Evrak;
using dalsanor.mobile.ViewModels.StokYonetimi.Rapor;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using Newtonsoft.Json.Linq;
using PhoneHost;
using Plugin.Settings;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using ZXing.Net.Mobile.Forms;
using Tapped = Syncfusion.ListView.XForms.ItemTappedEventArgs;
using static dalsanor.Tests.Screen;

namespace dalsanor.Tests
{
    /// <summary>dalsanor.mobile's stock jobs, from the state a login and a full synchronisation leave.</summary>
    [Collection("app")]
    public class StockTests : System.IDisposable
    {
        /// <summary>
        /// Static because xUnit creates a new instance for every test; once it is true, Open skips
        /// the synchronisation and later tests depend on the local data the first one stored.
        /// </summary>
        private static bool synced;
        private readonly ErpFixture fixture;

        public StockTests(ErpFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>The signed-in state (settings, user file), the master data synchronised once, then the job's page opened from the menu.</summary>
        private TVm Open<TPage, TVm>()
        {
            // These settings point the app at the fixture's port and database before it starts;
            // the app reads them once it is running.
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
            CrossSettings.Current.AddOrUpdateValue("selectedDB", "DEMO");
            CrossSettings.Current.AddOrUpdateValue("musteriVkn", "1234567890");
            MobileStartTests.StartMobile();
            // The login is fetched straight from the service rather than through the login page,
            // and only its Data object is stored as the user file the signed-in app reads.
            var login = new HttpClient().GetStringAsync($"http://127.0.0.1:{fixture.Port}/api/ErpSupports/MobilKullanicilar/login/demo@demo.com/1234/DEMO").Result;
            Wait(ViewModelLocator.Resolve<ILocalStorageService>().SaveFileFromStringContent("Emfyazilim", "mobileuser", JObject.Parse(login)["Data"].ToString()));
            if (!synced)
            {
                var main = ViewModelLocator.Resolve<MainPageViewModel>();
                // The answer is queued before the command runs, so the transfer-type dialog it
                // raises is answered with "all". Until then waits for the completion message,
                // because Execute returns before the transfer ends.
                Phone.Answers.Enqueue(main.LangModel.DialogAktarimTipiTumu);
                main.VerileriGuncelleCommand.Execute(null);
                Until(() => Phone.Dialogs.Any(d => d.Contains(main.LangModel.LoadingAktarimTamamlandiMessage)), "synchronisation done");
                synced = true;
            }
            // TargetType selects the detail page the master-detail page shows, so it must be set
            // before the navigation below.
            MyMasterDetailPage.TargetType = typeof(TPage);
            Wait(ViewModelLocator.Resolve<INavigationService>().NavigateToAsync<MyMasterDetailPageViewModel>());
            // Drops the dialogs left by sign-in and synchronisation, so Said in the test only
            // matches messages raised by the test's own steps.
            Phone.Dialogs.Clear();
            Assert.IsType<TPage>(Phone.Shown());
            return (TVm)Phone.Shown().BindingContext;
        }

        /// <summary>The other tests start signed out.</summary>
        public void Dispose()
        {
            Wait(ViewModelLocator.Resolve<ILocalStorageService>().DeleteFileAsync("Emfyazilim", "mobileuser"));
        }

        /// <summary>
        /// Passes once any recorded dialog contains the text, so it matches a message even when
        /// other text is recorded with it.
        /// </summary>
        private static void Said(string text)
        {
            Until(() => Phone.Dialogs.Any(d => d.Contains(text)), "dialog " + text);
        }

        /// <summary>
        /// Only the topmost popup counts, so an older popup lying underneath never satisfies the
        /// wait; the returned view model is that popup's BindingContext.
        /// </summary>
        private static T Popup<T>()
        {
            Until(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is T, typeof(T).Name);
            return (T)PopupNavigation.Instance.PopupStack.Last().BindingContext;
        }

        /// <summary>
        /// Waits until no popup remains, which is the sign that an add was accepted; a refused add
        /// leaves its popup open.
        /// </summary>
        private static void Closed()
        {
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "popup closed");
        }

        /// <summary>
        /// Top resolves to the topmost popup, or to the shown page when no popup is open, so the
        /// named picker is found on either. The picker is filled asynchronously, so the wait needs
        /// more than index items first; for example, index 1 needs at least 2 items, and setting
        /// SelectedIndex sooner would be out of range.
        /// </summary>
        private static void Pick(string name, int index)
        {
            Page Top() => PopupNavigation.Instance.PopupStack.LastOrDefault() ?? Phone.Shown();
            Until(() => Top().FindByName<Picker>(name).Items.Count > index, name + " filled");
            Top().FindByName<Picker>(name).SelectedIndex = index;
        }

        /// <summary>ST001, already listed in its first unit, is added twice in its second unit: the second add goes into the second unit's line.</summary>
        private static void AddInSecondUnitTwice(dynamic page, System.Func<dynamic> popup)
        {
            // Each pass searches the barcode, which opens the add popup, picks the unit at index
            // 1, enters quantity 1, adds and waits for the popup to close. The callers expect the
            // line count to rise by one over both passes, not by two.
            for (var i = 0; i < 2; i++)
            {
                page.AramaFiltre = "8690000000011";
                page.StokAraCommand.Execute(null);
                var ekle = popup();
                Pick("PickerBirimler", 1);
                ekle.NumMiktar = "1";
                ekle.StokEkleCommand.Execute(null);
                Closed();
            }
        }

        /// <summary>The main page's "Verileri Gönder": every local document not yet sent goes to the service.</summary>
        private static void SendAll()
        {
            var main = ViewModelLocator.Resolve<MainPageViewModel>();
            Phone.Dialogs.Clear();
            main.VerileriGonderCommand.Execute(null);
            Said(main.LangModel.LoadingAktarimTamamlandiMessage);
        }

        private long Lines(string tipi, string condition) => (long)fixture.Scalar(
            "SELECT COUNT(*) FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId WHERE e.EvrakTipi = @t AND e.EvrakId = (SELECT MAX(EvrakId) FROM Evrak WHERE EvrakTipi = @t) AND " + condition,
            ("@t", tipi));

        /// <summary>
        /// A typed barcode finds ST002 at price 40, and a scanned barcode finds ST001 at price 30
        /// with its name on screen. An unknown barcode raises the not-found message.
        /// </summary>
        [Fact]
        public void Stok_fiyat_gor_shows_the_price_of_a_typed_and_a_scanned_barcode_and_refuses_an_unknown_one()
        {
            var vm = Open<StokFiyatGorPage, StokFiyatGorPageViewModel>();
            vm.Barkod = "8690000000028";
            vm.BtnStokAraCommnad.Execute(null);
            Until(() => vm.MyStok.StokKodu == "ST002" && vm.MyStok.StokSatisFiyati == 40, "typed barcode's stock and price");
            // Set before the scan command, so the scanner page returns this text when it starts.
            ZXingScannerPage.NextScanText = "8690000000011";
            vm.ImgBarkodStartCommand.Execute(null);
            Until(() => vm.MyStok.StokKodu == "ST001" && vm.MyStok.StokSatisFiyati == 30, "scanned barcode's stock and price");
            // The expected name is read from the service's table, so a stock renamed by another
            // test is still matched.
            Assert.Contains(Phone.ShownTexts(), t => t.Contains((string)fixture.Scalar("SELECT StokIsmi FROM Stoklar WHERE StokKodu = 'ST001'")));
            vm.Barkod = "999";
            vm.BtnStokAraCommnad.Execute(null);
            Said(vm.LangModel.MsgUrunBulunamadi);
            // The failed search leaves the previously found stock in place.
            Assert.Equal("ST001", vm.MyStok.StokKodu);
        }

        /// <summary>
        /// Counts ST001 and ST004 in warehouse 2, then adds ST001 twice in its second unit, and
        /// sends the count from the page itself.
        /// </summary>
        [Fact]
        public void Depo_sayim_counts_a_scanned_and_a_typed_barcode_and_sends_the_count()
        {
            var vm = Open<DepoSayimPage, DepoSayimPageViewModel>();
            vm.IsStokBarkodCommand.Execute(null);
            vm.AramaFiltre = "8690000000011";
            vm.StokAraCommand.Execute(null);
            // The first search, made before any warehouse is chosen, raises the warehouse-choice
            // message instead of opening a popup.
            Said(vm.LangModel.MsgDepoSecimCaption);
            Pick("PickerDepo", 1);
            ZXingScannerPage.NextScanText = "8690000000011";
            vm.ImgBarkodStartCommand.Execute(null);
            var ekle = Popup<DepoSymStkEklePopupPageViewModel>();
            // "-" is refused with the zero-or-less message and the popup stays open, so the same
            // popup is reused for the valid quantity.
            ekle.NumMiktar = "-";
            ekle.StokEkleCommand.Execute(null);
            Said(ekle.LangModel.MiktarSifirKucukMsj);
            ekle.NumMiktar = "7";
            ekle.StokEkleCommand.Execute(null);
            Closed();
            vm.AramaFiltre = "8690000000042";
            vm.StokAraCommand.Execute(null);
            ekle = Popup<DepoSymStkEklePopupPageViewModel>();
            ekle.NumMiktar = "3";
            ekle.StokEkleCommand.Execute(null);
            Closed();
            // Two lines so far: ST001 at 7 and ST004 at 3.
            Assert.Equal(2, vm.SatirSayisi);
            AddInSecondUnitTwice(vm, () => Popup<DepoSymStkEklePopupPageViewModel>());
            // The two second-unit adds produce exactly one new line, which raises the count from 2
            // to 3.
            Assert.Equal(3, vm.SatirSayisi);
            vm.BtnVeriGonderCommand.Execute(null);
            Said(vm.LangModel.LoadingAktarimTamamlandiMessage);
            // The newest count document carries warehouse 2, which the test expects from the
            // picker's second entry.
            Assert.Equal(2L, fixture.Scalar("SELECT DepoNo FROM Evrak WHERE EvrakTipi = 'Sayim' ORDER BY EvrakId DESC LIMIT 1"));
            Assert.Equal(2L, Lines("Sayim", "((s.StokKodu = 'ST001' AND s.Miktar = 7) OR (s.StokKodu = 'ST004' AND s.Miktar = 3))"));
        }

        /// <summary>
        /// Builds a transfer from warehouse 1 to warehouse 2, saves it locally, then sends it with
        /// the main page's send command.
        /// </summary>
        [Fact]
        public void Depolar_arasi_sevk_keeps_two_lines_locally_and_the_main_page_sends_them()
        {
            var vm = Open<DepolarArasiSevkPage, DepolarArasiSevkPageViewModel>();
            vm.IsStokBarkodCommand.Execute(null);
            vm.AramaFiltre = "8690000000028";
            vm.StokAraCommand.Execute(null);
            Said(vm.LangModel.MsgHedefDepoSecimCaption);
            Pick("PickerKaynakDepo", 0);
            Pick("PickerHedefDepo", 1);
            ZXingScannerPage.NextScanText = "8690000000028";
            vm.ImgBarkodStartCommand.Execute(null);
            // The scanned barcode opens the transfer add popup for ST002.
            var ekle = Popup<DepoSevkStokEklePopupPageViewModel>();
            ekle.NumMiktar = "-";
            ekle.StokEkleCommand.Execute(null);
            Said(ekle.LangModel.MiktarSifirKucukMsj);
            ekle.NumMiktar = "4";
            ekle.StokEkleCommand.Execute(null);
            Closed();
            vm.AramaFiltre = "8690000000011";
            vm.StokAraCommand.Execute(null);
            ekle = Popup<DepoSevkStokEklePopupPageViewModel>();
            ekle.NumMiktar = "6";
            ekle.StokEkleCommand.Execute(null);
            Closed();
            // 4 of ST002 plus 6 of ST001 gives 10.
            Assert.Equal(10, vm.ToplamMiktar);
            AddInSecondUnitTwice(vm, () => Popup<DepoSevkStokEklePopupPageViewModel>());
            Assert.Equal(3, vm.SatirSayisi);
            // Saving stores the document on the device; it only reaches the service through
            // SendAll below.
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            SendAll();
            Assert.Equal(2L, fixture.Scalar("SELECT HedefDepoNo FROM Evrak WHERE EvrakTipi = 'DepoSevk' AND DepoNo = 1 ORDER BY EvrakId DESC LIMIT 1"));
            // The line numbers follow the order of adds: ST002 was added first and gets 0, ST001
            // second and gets 1.
            Assert.Equal(2L, Lines("DepoSevk", "((s.StokKodu = 'ST002' AND s.Miktar = 4 AND s.SatirNo = 0) OR (s.StokKodu = 'ST001' AND s.Miktar = 6 AND s.SatirNo = 1))"));
        }

        /// <summary>
        /// Label printing for ST003 (scanned) and ST004 (typed).
        /// </summary>
        [Fact]
        public void Stok_etiket_basim_sends_the_labels_of_two_barcodes()
        {
            var vm = Open<StokEtiketBasimPage, StokEtiketBasimPageViewModel>();
            vm.IsStokBarkodCommand.Execute(null);
            vm.AramaFiltre = "8690000000011";
            vm.StokAraCommand.Execute(null);
            Said(vm.LangModel.MsgDepoSecimCaption);
            Pick("PickerDepo", 0);
            // The label template is picked after the warehouse, on the same page or popup that
            // Pick resolves.
            Pick("PickerEtiket", 0);
            ZXingScannerPage.NextScanText = "8690000000035";
            vm.ImgBarkodStartCommand.Execute(null);
            var miktar = Popup<MiktarPopupPageViewModel>();
            miktar.NumMiktar = "3";
            miktar.BtnEkleCommand.Execute(null);
            Closed();
            vm.AramaFiltre = "8690000000042";
            vm.StokAraCommand.Execute(null);
            miktar = Popup<MiktarPopupPageViewModel>();
            miktar.NumMiktar = "5";
            miktar.BtnEkleCommand.Execute(null);
            Closed();
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            // No SendAll follows the save, so the test expects saving to deliver the labels to the
            // service by itself.
            Assert.Equal(2L, Lines("Etiket", "((s.StokKodu = 'ST003' AND s.Miktar = 3) OR (s.StokKodu = 'ST004' AND s.Miktar = 5))"));
        }

        /// <summary>
        /// The first search raises the work-order message, because a work order must be chosen
        /// before any stock is added.
        /// </summary>
        [Fact]
        public void Kombine_uretim_sends_two_lines_against_a_work_order()
        {
            var vm = Open<KombineUretimPage, KombineUretimPageViewModel>();
            vm.IsStokBarkodCommand.Execute(null);
            vm.AramaFiltre = "8690000000042";
            vm.StokAraCommand.Execute(null);
            Said(vm.LangModel.MsgIsEmriSecimCaption);
            vm.GoIsEmriCommand.Execute(null);
            var isEmri = Popup<IsEmriListPopupPageViewModel>();
            Until(() => isEmri.MyisEmri.Count > 0, "work orders");
            // The tap is simulated by passing tapped-item event args for the first work order to
            // the list's command.
            isEmri.ListViewSelectedItemCommand.Execute(new Tapped(isEmri.MyisEmri[0]));
            Closed();
            Assert.Equal("IE001", vm.MyUretimHar.UretimIsEmriKodu);
            ZXingScannerPage.NextScanText = "8690000000042";
            vm.ImgBarkodStartCommand.Execute(null);
            var ekle = Popup<UrtHarStokEklePopupPageViewModel>();
            // ShownTexts reports labels with a "Label: " prefix; the popup must show both the code
            // and the name of the stock it holds.
            Until(() => Phone.ShownTexts().Contains("Label: ST004") && Phone.ShownTexts().Contains("Label: " + ekle.SingleStok.UrtHarStokIsmi), "the stock's code and name on the popup");
            ekle.NumMiktar = "8";
            ekle.BtnStokEkleCommand.Execute(null);
            Closed();
            vm.AramaFiltre = "8690000000028";
            vm.StokAraCommand.Execute(null);
            ekle = Popup<UrtHarStokEklePopupPageViewModel>();
            ekle.NumMiktar = "2";
            ekle.BtnStokEkleCommand.Execute(null);
            Closed();
            vm.MenuSaveCommand.Execute(null);
            Said(vm.LangModel.MsgKayitBasariliCaption);
            // Line numbers follow the order of adds: ST004 first gets 0, ST002 second gets 1.
            Assert.Equal(2L, Lines("Uretim", "((s.StokKodu = 'ST004' AND s.Miktar = 8 AND s.SatirNo = 0) OR (s.StokKodu = 'ST002' AND s.Miktar = 2 AND s.SatirNo = 1))"));
        }

        /// <summary>
        /// Choosing a work order whose material plan exists, and answering its dialog with the
        /// get-from-plan choice, fills the lines from that plan.
        /// </summary>
        [Fact]
        public void Kombine_uretim_takes_the_work_orders_plan_as_its_lines()
        {
            var vm = Open<KombineUretimPage, KombineUretimPageViewModel>();
            // A production entry, the kind of IE001's plan row: ST004, 100 left, warehouse 3, no lot.
            Pick("PickerEvrakTipi", 1);
            vm.GoIsEmriCommand.Execute(null);
            var isEmri = Popup<IsEmriListPopupPageViewModel>();
            Until(() => isEmri.MyisEmri.Count > 0, "work orders");
            // Queued before the tap, so the plan dialog the selection raises gets this answer.
            Phone.Answers.Enqueue(isEmri.LangModel.DialogMalzemePlaniMevcutPlandanGetir);
            isEmri.ListViewSelectedItemCommand.Execute(new Tapped(isEmri.MyisEmri[0]));
            Closed();
            var line = Assert.Single(vm.MyUretimStokDetay);
            // The tuple compares code, quantity, warehouse, lot and line number in one assertion.
            Assert.Equal(("ST004", 100.0, 3, 0, 0), (line.UrtHarStokKodu, line.UrtHarMiktar, line.UrtHarDepoNo, line.UrtLotNo, line.UrtHarSatirNo));
        }

        [Fact]
        public void Stok_listesi_shows_the_synchronised_stocks_and_finds_one_by_barcode()
        {
            var vm = Open<RprStokListPage, RprStokListPageViewModel>();
            // Other tests add and rename stocks; the page shows what the local store holds.
            var yerel = Wait(ViewModelLocator.Resolve<IDataStoreAsync<Stoklar>>().GetItemsAsync());
            // Waits for the page's list to reach the local count, because the page loads its list
            // asynchronously.
            Until(() => vm.MyStokList.Count == yerel.Count, "the synchronised stocks");
            Assert.Equal(yerel.Select(i => i.StokKodu).OrderBy(k => k), vm.MyStokList.Select(i => i.StokKodu).OrderBy(k => k));
            // The lowercased name of ST002 must still find exactly that stock.
            vm.AramaFiltre = yerel.Single(i => i.StokKodu == "ST002").StokIsmi.ToLower();
            vm.StokSearchCommand.Execute(null);
            Until(() => vm.MyStokList.Count == 1 && vm.MyStokList[0].StokKodu == "ST002", "search by name");
        }

        /// <summary>
        /// A scanned barcode shows ST003 with batch P01, a typed barcode shows ST001 with no batch,
        /// and an unknown barcode is refused.
        /// </summary>
        [Fact]
        public void Stok_detay_shows_a_scanned_stock_with_its_batch_and_refuses_an_unknown_barcode()
        {
            var vm = Open<StokDetayPage, StokDetayPageViewModel>();
            ZXingScannerPage.NextScanText = "8690000000035";
            vm.ImgBarkodStartCommand.Execute(null);
            Until(() => vm.MyStok.StokKodu == "ST003" && vm.MyParti.PartiKodu == "P01", "scanned stock and batch");
            vm.Barkod = "8690000000011";
            vm.BtnStokAraCommnad.Execute(null);
            // The batch code returns to null, so a batch from the previous stock does not linger.
            Until(() => vm.MyStok.StokKodu == "ST001" && vm.MyParti.PartiKodu == null, "a stock without batch shows none");
            vm.Barkod = "1111";
            vm.BtnStokAraCommnad.Execute(null);
            Said(vm.LangModel.MsgUrunBulunamadi);
        }

        /// <summary>
        /// Restricts the report to the second warehouse, receives 7 of ST004 into warehouse 2
        /// through the service, and expects the refreshed report to rise by exactly 7.
        /// </summary>
        [Fact]
        public void Stok_depo_miktar_pivot_shows_the_services_quantities_by_warehouse()
        {
            var vm = Open<RprDepoMiktarPivotPage, RprDepoMiktarPivotPageViewModel>();
            // The warehouses load asynchronously, and the test expects three.
            Until(() => vm.MikroSQLiteDepolar.Count == 3, "warehouses");
            // Turns on warehouse selection and selects only the entry at index 1, so the report is
            // limited to that warehouse.
            vm.DepoSecim = true;
            vm.MikroSQLiteDepolar[1].DepoSecim = true;
            var stack = Phone.Shown().FindByName<StackLayout>("StackRapor");
            // The refresh command takes the page's report layout as its parameter, the same one
            // the export command takes.
            vm.MnuRefreshCommand.Execute(stack);
            Until(() => vm.MyDepoMiktarPivot.Count > 0, "pivot rows");
            // The value is read before the receipt, so the check below is relative to it and holds
            // whatever other tests have already moved.
            var once = Depo2(vm);
            // 7 of ST004 received into warehouse 2.
            Assert.True(Wait(new HttpClient().PostAsync($"http://127.0.0.1:{fixture.Port}/api/Mikro_XVI_StokHareket/savealisirsaliye/srv/MikroDB_V16_DEMO/sa/x/demo@demo.com",
                new StringContent("{\"DepoNo\":2,\"Detay\":[{\"StokKodu\":\"ST004\",\"Miktar\":7}]}", System.Text.Encoding.UTF8, "application/json"))).IsSuccessStatusCode);
            vm.MnuRefreshCommand.Execute(stack);
            Until(() => Depo2(vm) == once + 7, "ST004 up by 7 in warehouse 2");
            // With only warehouse 2 selected, no row has a Depo1 column.
            Assert.All(vm.MyDepoMiktarPivot, row => Assert.False(row.ContainsKey("Depo1")));
            Until(() => Phone.ShownTexts().Contains("Label: ST001"), "report table shown");
        }

        /// <summary>
        /// Returns ST004's Depo2 value, or 0 when the report has no ST004 row, because
        /// SingleOrDefault on a double yields 0; more than one ST004 row throws.
        /// </summary>
        private static double Depo2(RprDepoMiktarPivotPageViewModel vm) =>
            vm.MyDepoMiktarPivot.Where(r => r["StokKodu"].ToString() == "ST004").Select(r => System.Convert.ToDouble(r["Depo2"])).SingleOrDefault();

        /// <summary>
        /// Without any warehouse selection, every row carries all three warehouse columns plus the
        /// total, and the exported PDF must contain the stock code and the column headers.
        /// </summary>
        [Fact]
        public void Stok_depo_miktar_pivot_exports_its_table_as_pdf()
        {
            var vm = Open<RprDepoMiktarPivotPage, RprDepoMiktarPivotPageViewModel>();
            var stack = Phone.Shown().FindByName<StackLayout>("StackRapor");
            vm.MnuRefreshCommand.Execute(stack);
            Until(() => vm.MyDepoMiktarPivot.Count > 0, "pivot rows");
            Assert.All(vm.MyDepoMiktarPivot, r => Assert.Equal(new[] { "StokKodu", "StokIsmi", "Depo1", "Depo2", "Depo3", "Toplam" }, r.Keys));
            var path = System.IO.Path.Combine(Phone.OutputFolder, "DepoMiktarPivot.pdf");
            System.IO.Directory.CreateDirectory(Phone.OutputFolder);
            // The earlier export is removed, so File.Exists only turns true once this export
            // writes its file.
            System.IO.File.Delete(path);
            vm.MenuExportCommand.Execute(stack);
            Until(() => System.IO.File.Exists(path), "pdf saved");
            // File.Exists can turn true as soon as the file is created, before it is fully
            // written, so the short pause comes before PdfPig opens it.
            System.Threading.Thread.Sleep(200);
            using var pdf = UglyToad.PdfPig.PdfDocument.Open(path);
            // Words from every page are gathered, so a header or code is found wherever the table
            // breaks across pages.
            var words = pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text).ToList();
            Assert.Contains("ST001", words);
            Assert.Contains("Depo1", words);
            Assert.Contains("Depo2", words);
        }
    }
}
