/*
 * Tests the main page's synchronisation, its sending and the side menu against the fixture.
 * BehindLogin recreates what a login leaves: the settings, an optional parameter string kept both
 * as a setting and as a file, and the user file from the service's login. It then starts a fresh
 * App on the master-detail page showing the requested page. Aktar runs one transfer command and
 * waits for either the completion or the error dialog, and then requires completion. The tests
 * compare local SQLite tables and rows with the fixture's database, and Dispose removes the user
 * file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.LocalStorage;
using dalsanor.architecture.Services.Navigation;
using dalsanor.language.Mobile;
using dalsanor.mobile.Models.Context;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Pages;
using dalsanor.mobile.Services.SQLiteServices.Repository;
using dalsanor.mobile.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PhoneHost;
using Plugin.Settings;
using Syncfusion.XForms.TreeView;
using Xunit;
using static dalsanor.Tests.Screen;

namespace dalsanor.Tests
{
    /// <summary>dalsanor.mobile behind login: the main page's synchronisation and sending, and the menu.</summary>
    [Collection("app")]
    public class SyncTests : IDisposable
    {
        private readonly ErpFixture fixture;
        /// <summary>
        /// The dialog titles and answers come from the app's own language class, so the texts
        /// matched here are the ones the app shows.
        /// </summary>
        private readonly MainPageViewModelLanguage lang = new MainPageViewModelLanguage();

        public SyncTests(ErpFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>The user file would make the login page's tests sign in as the stored user.</summary>
        public void Dispose()
        {
            Wait(ViewModelLocator.Resolve<ILocalStorageService>().DeleteFileAsync("Emfyazilim", "mobileuser"));
        }

        /// <summary>The state a login leaves (settings, user file), then the app on its master-detail page showing the given page.</summary>
        private T BehindLogin<T>(Type page, string param = null)
        {
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
            CrossSettings.Current.AddOrUpdateValue("selectedDB", "DEMO");
            CrossSettings.Current.AddOrUpdateValue("musteriVkn", "1234567890");
            // Parameters are cleared from both the setting and the file on every start, so
            // parameters left by a previous test do not carry over; when given, they are written
            // to both places.
            CrossSettings.Current.Remove("myparam");
            var storage = ViewModelLocator.Resolve<ILocalStorageService>();
            Wait(storage.DeleteFileAsync("MikroDB_V16_DEMO", "param"));
            if (param != null)
            {
                CrossSettings.Current.AddOrUpdateValue("myparam", param);
                Wait(storage.SaveFileFromStringContent("MikroDB_V16_DEMO", "param", param));
            }
            using var http = new HttpClient();
            var login = JObject.Parse(http.GetStringAsync($"http://127.0.0.1:{fixture.Port}/api/ErpSupports/MobilKullanicilar/login/demo@demo.com/1234/DEMO").Result);
            // The "Data" property is looked up ignoring case.
            Wait(storage.SaveFileFromStringContent("Emfyazilim", "mobileuser", login.GetValue("Data", StringComparison.OrdinalIgnoreCase).ToString()));

            // Each test starts a new App instance before navigating.
            Phone.Start(new dalsanor.mobile.App());
            MyMasterDetailPage.TargetType = page;
            Wait(ViewModelLocator.Resolve<INavigationService>().NavigateToAsync<MyMasterDetailPageViewModel>());
            // Waits for the exact page type, since navigation completes asynchronously.
            Until(() => Phone.Shown().GetType() == page, page.Name + " shown");
            return (T)Phone.Shown().BindingContext;
        }

        /// <summary>Taps a transfer on the main page (answering its dialog) and waits for its end message.</summary>
        private void Aktar(MainPageViewModel main, System.Windows.Input.ICommand command, string answer = null)
        {
            Phone.Dialogs.Clear();
            if (answer != null)
                Phone.Answers.Enqueue(answer);
            command.Execute(null);
            // Dialogs are recorded as the title followed by " |". Stopping on the error title as
            // well as on the completion title means a failed transfer ends the wait at once, and
            // the assertion below then reports it.
            Until(() => Phone.Dialogs.Any(d => d.StartsWith(lang.LoadingAktarimTamamlandiTitle + " |") || d.StartsWith(lang.MsgHataOlustuTitle + " |")), "end of the transfer");
            Assert.Contains(Phone.Dialogs, d => d.StartsWith(lang.LoadingAktarimTamamlandiTitle + " |"));
        }

        /// <summary>
        /// Counts rows in the app's local SQLite database; the table name is spliced into the SQL.
        /// </summary>
        private static long Local(string table) => new RepoSQLiteContext().mydc.ExecuteScalar<long>("SELECT COUNT(*) FROM " + table);

        private static Stoklar LocalStok(string kod) => Wait(ViewModelLocator.Resolve<IDataStoreAsync<Stoklar>>().GetItemAsync(s => s.StokKodu == kod));

        /// <summary>
        /// The parameter string the service stores for the demo user; a full synchronisation is
        /// expected to write this string into the app's setting and file.
        /// </summary>
        private string ServiceParams() => (string)fixture.Scalar("SELECT ParamsDetailClass FROM MobilParametreler WHERE ParamsUserEmail = @e", ("@e", "demo@demo.com"));

        [Fact]
        public void Synchronisation_of_all_fills_the_local_tables_and_writes_the_parameters()
        {
            var main = BehindLogin<MainPageViewModel>(typeof(MainPage));
            Aktar(main, main.VerileriGuncelleCommand, lang.DialogAktarimTipiTumu);

            foreach (var table in new[] { "Stoklar", "CariHesaplar", "CariHesapAdresleri", "Depolar", "StokBarkodTanimlari", "StokSatisFiyatListeleri", "Bankalar", "YerelBankaKodlari", "Kasalar" })
            {
                // Each table's local row count must equal the service's count.
                Assert.Equal((long)fixture.Scalar("SELECT COUNT(*) FROM " + table), Local(table));
            }
            var stok = LocalStok("ST004");
            Assert.Equal("PAKET", stok.StokBirim2Ad);
            // ST004's second unit, PAKET, must arrive with factor -6 unchanged.
            Assert.Equal(-6, stok.StokBirim2KatSayi);
            Assert.Equal(ServiceParams(), CrossSettings.Current.GetValueOrDefault("myparam", null));
            Assert.Equal(ServiceParams(), Wait(ViewModelLocator.Resolve<ILocalStorageService>().ReadFileAsString("MikroDB_V16_DEMO", "param")));
            Assert.True(main.Myparams.ModulParams.DepoSayimAktif);
        }

        [Fact]
        public void Synchronisation_of_changes_brings_only_the_rows_changed_since()
        {
            // The service decides by GuncellemeTarihi >= the date sent (the last synchronisation's start).
            fixture.Scalar("UPDATE Stoklar SET GuncellemeTarihi = '2000-01-01T00:00:00'");
            var main = BehindLogin<MainPageViewModel>(typeof(MainPage));
            Aktar(main, main.VerileriGuncelleCommand, lang.DialogAktarimTipiTumu);
            var stokSayisi = Local("Stoklar");
            var store = ViewModelLocator.Resolve<IDataStoreAsync<Stoklar>>();
            var yerel = LocalStok("ST002");
            // This edit exists only on the device; the service's ST002 keeps its old date, so the
            // changes-only transfer must not overwrite it.
            yerel.StokIsmi = "yerel degisiklik";
            Assert.True(Wait(store.UpdateItemAsync(yerel)));

            // The "s" format gives a sortable timestamp in the same layout as the date written
            // above.
            var now = DateTime.Now.ToString("s");
            fixture.Scalar("UPDATE Stoklar SET StokIsmi = 'Un 5 kg', GuncellemeTarihi = @t WHERE StokKodu = 'ST001'", ("@t", now));
            fixture.Scalar("INSERT INTO Stoklar (StokGuid, StokKodu, StokIsmi, StokBirim1Ad, GuncellemeTarihi) VALUES (@g, 'ST901', 'Yeni stok', 'ADET', @t)", ("@g", Guid.NewGuid().ToString()), ("@t", now));
            Aktar(main, main.VerileriGuncelleCommand, lang.DialogAktarimTipiDegisen);

            Assert.Equal("Un 5 kg", LocalStok("ST001").StokIsmi);
            Assert.Equal("Yeni stok", LocalStok("ST901").StokIsmi);
            Assert.Equal("yerel degisiklik", LocalStok("ST002").StokIsmi);
            // Only ST901 is new, so the local count grows by exactly one.
            Assert.Equal(stokSayisi + 1, Local("Stoklar"));
        }

        [Fact]
        public void Sending_posts_a_stored_document_and_marks_it_sent()
        {
            var main = BehindLogin<MainPageViewModel>(typeof(MainPage));
            var store = ViewModelLocator.Resolve<IDataStoreAsync<DepolarArasiStokSevkOzet>>();
            // A random sequence number in [1000, 9999) lets the query below find this very
            // document among those sent by other tests.
            var sira = new Random().Next(1000, 9999);
            var satirlar = new List<DepolarArasiStokSevkHareket>
            {
                new DepolarArasiStokSevkHareket { DepoSevkHarGuid = Guid.NewGuid(), DepoSevkHarStokKodu = "ST001", DepoSevkHarMiktar = 3, DepoSevkHarKaynakDepo = 1, DepoSevkHarHedefDepo = 2 },
                new DepolarArasiStokSevkHareket { DepoSevkHarGuid = Guid.NewGuid(), DepoSevkHarStokKodu = "ST002", DepoSevkHarMiktar = 5, DepoSevkHarKaynakDepo = 1, DepoSevkHarHedefDepo = 2, DepoSevkHarSatirNo = 1 }
            };
            // The lines travel as a JSON string inside the summary record; quantities 3 and 5 are
            // expected to add up to 8 on the service.
            var evrak = new DepolarArasiStokSevkOzet
            {
                DepoSevkOzetEvrakTarihi = DateTime.Now, DepoSevkOzetEvrakSeri = "TST", DepoSevkOzetEvrakSira = sira, DepoSevkOzetKaynakDepo = 1, DepoSevkOzetHedefDepo = 2,
                DepoSevkHareketDetay = JsonConvert.SerializeObject(satirlar)
            };
            Assert.True(Wait(store.AddItemAsync(evrak)));

            Aktar(main, main.VerileriGonderCommand);

            var id = fixture.Scalar("SELECT EvrakId FROM Evrak WHERE EvrakTipi = 'DepoSevk' AND EvrakSeri = 'TST' AND EvrakSira = @s AND DepoNo = 1 AND HedefDepoNo = 2", ("@s", sira));
            Assert.NotNull(id);
            Assert.Equal(8.0, fixture.Scalar("SELECT SUM(Miktar) FROM EvrakSatir WHERE EvrakId = @id", ("@id", id)));
            // The local record is read back by evrak.Id as it stands after AddItemAsync, and it
            // must now be flagged as sent.
            Assert.True(Wait(store.GetItemAsync(i => i.Id == evrak.Id)).MikroyaGonderildi);
        }

        [Fact]
        public void Every_menu_entry_opens_its_page_without_an_error()
        {
            // Turns every "false" in the service's parameter string into "true", so that the menu
            // offers all of its entries.
            var all = ServiceParams().Replace("false", "true");
            BehindLogin<MainPageViewModel>(typeof(MainPage), all);
            var menu = MenuPageViewModel.Instance;
            // Takes the level-1 entries that have a page type from every menu group; the test
            // requires at least 20 of them.
            var entries = menu.ImageNodeInfo.SelectMany(f => f.SubMenu).Where(m => m.Level == 1 && m.PageName != null).ToList();
            Assert.True(entries.Count >= 20, "entries: " + entries.Count);
            var failed = new List<string>();
            foreach (var entry in entries)
            {
                Phone.Dialogs.Clear();
                menu.SelectionChangedCommand.Execute(new ItemSelectionChangedEventArgs(new List<object> { entry }));
                Until(() => !menu.IsBusy, entry.MenuName);
                var shown = Phone.Shown();
                // An entry fails if a different page is shown or if any dialog appeared. Failures
                // are collected rather than asserted one at a time, so a single run reports every
                // broken entry.
                if (shown.GetType() != entry.PageName || Phone.Dialogs.Count > 0)
                    failed.Add($"{entry.PageName.Name}: {shown.GetType().Name} {string.Join(" / ", Phone.Dialogs)}");
            }
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }
    }
}
