/*
 * Tests the store pages against the fixture. Each test first inserts its own stocks, under a brand
 * prefix of its own, straight into the service's MagazaStoklar table. It then opens the store
 * either as a customer's main page after a written login, or from the login page's store button.
 * Finally it checks the listing, the search, brand filtering and the drawer toggle. Because
 * assertions look only at that brand's names, stocks added by other tests do not disturb them. The
 * constructor points the settings at the fixture, and Dispose removes the user file that
 * OpenShopAfterLogin writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using dalsanor.architecture.Base;
using dalsanor.architecture.Services.Navigation;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Pages.Magaza;
using dalsanor.mobile.ViewModels.Magaza;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Navigation;
using Newtonsoft.Json.Linq;
using PhoneHost;
using Plugin.Settings;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xunit;
using static dalsanor.Tests.Screen;

namespace dalsanor.Tests
{
    /// <summary>dalsanor.mobile's store pages: ShopMainPage after a customer's login, MagazaPage from the login page.</summary>
    [Collection("app")]
    public class StoreTests : IDisposable
    {
        /// <summary>
        /// DoNotVerify returns the path without checking or creating the folder, so
        /// OpenShopAfterLogin creates the directory before writing.
        /// </summary>
        private static readonly string UserFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Emfyazilim", "mobileuser");
        private readonly ErpFixture fixture;

        public StoreTests(ErpFixture fixture)
        {
            this.fixture = fixture;
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
            CrossSettings.Current.AddOrUpdateValue("selectedDB", "DEMO");
        }

        // The user file that a login leaves is written here; none is left behind for the other tests.
        public void Dispose() => File.Delete(UserFile);

        [Fact]
        public void ShopMainPage_after_a_customers_login_lists_the_store_narrows_by_search_and_toggles_its_drawer()
        {
            AddStocks("SHP", 3);
            ListsSearchesAndToggles(OpenShopAfterLogin(), "SHP");
        }

        [Fact]
        public void MagazaPage_from_the_login_page_lists_the_store_narrows_by_search_and_toggles_its_drawer()
        {
            AddStocks("MGZ", 3);
            MobileStartTests.StartMobile();
            // The assertion requires that the tap found the store button on the login page.
            Assert.True(Phone.Tap("Mağaza"));
            // The store page is expected as the current page inside the navigation page that is
            // the app's main page.
            var page = (DrawerPage)((NavigationPage)Application.Current.MainPage).CurrentPage;
            Assert.IsType<MagazaPage>(page);
            ListsSearchesAndToggles(page, "MGZ");
        }

        [Fact]
        public void A_brand_tapped_in_the_drawer_narrows_the_list_and_a_search_stays_inside_it()
        {
            AddStocks("BRA", 2);
            AddStocks("BRB", 2);
            var page = OpenShopAfterLogin();
            var vm = (ShopMainPageViewModel)page.BindingContext;
            var list = page.FindByName<SfListView>("LstMagazaStokList");
            Until(() => vm.MyStokGrups.Any(g => g.GrupKodu == "BRB"), "the store's brands downloaded");
            // Tapping the BRA entry in the drawer's group list filters the stock list to that
            // brand.
            page.FindByName<SfListView>("LstGrup").TapItem(vm.MyStokGrups.First(g => g.GrupKodu == "BRA"));
            Until(() => Names(list).SequenceEqual(new[] { "BRA urun 1", "BRA urun 2" }), "the brand's stocks");
            Search(page, "urun 1");
            // Searching within the brand keeps only its matching stock, so the search does not
            // widen back to other brands.
            Until(() => Names(list).SequenceEqual(new[] { "BRA urun 1" }), "the brand's stock matching the search");
        }

        /// <summary>The state a login leaves for a customer with online ordering, then the page the login opens.</summary>
        private DrawerPage OpenShopAfterLogin()
        {
            // The login data comes from the service; it is then marked as a customer with online
            // ordering before being written as the user file.
            var user = JObject.Parse(new HttpClient().GetStringAsync($"http://127.0.0.1:{fixture.Port}/api/ErpSupports/MobilKullanicilar/login/demo@demo.com/1234/DEMO").Result)["Data"];
            user["KullaniciCarimi"] = true;
            user["KullaniciOnlineIslemAktif"] = true;
            // File.WriteAllText does not create missing folders.
            Directory.CreateDirectory(Path.GetDirectoryName(UserFile));
            File.WriteAllText(UserFile, user.ToString());
            MobileStartTests.StartMobile();
            var navigation = ViewModelLocator.Resolve<INavigationService>();
            // The navigation bar is turned on before the page is set; the drawer's menu button is
            // later found in the page's title view.
            navigation.HasNavigationBar = true;
            Wait(navigation.SetMainPageAsync<ShopMainPageViewModel>());
            return Assert.IsType<ShopMainPage>(((NavigationPage)Application.Current.MainPage).CurrentPage);
        }

        private void ListsSearchesAndToggles(DrawerPage page, string brand)
        {
            var vm = (ShopMainPageViewModel)page.BindingContext;
            var list = page.FindByName<SfListView>("LstMagazaStokList");
            Until(() => vm.MyStokGrups.Any(g => g.GrupKodu == brand), "the store's stocks and brands downloaded");
            // Only names starting with the brand are compared, in list order, since earlier tests
            // may have added other stocks.
            Assert.Equal(new[] { brand + " urun 1", brand + " urun 2", brand + " urun 3" }, Names(list).Where(n => n.StartsWith(brand)));

            // The lowercased query must still find the stock, and must narrow the list to that one
            // stock.
            Search(page, brand.ToLower() + " urun 2");
            Until(() => Names(list).SequenceEqual(new[] { brand + " urun 2" }), "the search's one stock");

            // The first ImageButton in the title view is taken as the drawer toggle; clicking it
            // twice must open the drawer and then close it.
            var menu = ((StackLayout)NavigationPage.GetTitleView(page)).Children.OfType<ImageButton>().First();
            ((IButtonController)menu).SendClicked();
            Assert.True(page.IsDrawerOpened);
            ((IButtonController)menu).SendClicked();
            Assert.False(page.IsDrawerOpened);
        }

        private static void Search(Page page, string text)
        {
            var search = page.FindByName<TextEdit>("TxtSearch");
            search.Text = text;
            // Sets the text and then raises Completed, because the search is triggered by
            // completion.
            search.SendCompleted();
        }

        private static string[] Names(SfListView list) => list.ItemsSource.Cast<MagazaStoklar>().Select(s => s.StokIsmi).ToArray();

        private void AddStocks(string brand, int count)
        {
            // A recursive CTE counts i from 1 to count and inserts one stock per value. For
            // example, ("SHP", 3) gives codes SHP0001 to SHP0003 and names "SHP urun 1" to "SHP
            // urun 3", with i zero-padded into the fixed GUID pattern.
            fixture.Scalar("WITH RECURSIVE k(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM k WHERE i < @n) " +
                "INSERT INTO MagazaStoklar (StokGuid, StokKodu, StokIsmi, StokMarkaKodu, StokMarkaIsmi, StokResimUrl, StokSlide) " +
                "SELECT printf('6f1c2a10-0000-4000-8099-%012d', i), @b || printf('%04d', i), @b || ' urun ' || i, @b, @b, '', '' FROM k",
                ("@n", count), ("@b", brand));
        }
    }
}
