/*
 * Drives the mobile app's login page and settings popup through the PhoneHost phone, against the
 * service of the shared "app" collection fixture. Each test writes or removes the CrossSettings
 * keys it depends on, starts a fresh App with StartMobile, runs a view-model command, and uses
 * Screen.Until to pump the phone's main thread until the expected dialog or popup state appears.
 * Settings and the popup stack are shared between tests, so no test relies on what an earlier one
 * left.
 */
using System.Linq;
using dalsanor.architecture.Helper;
using dalsanor.language.Mobile;
using dalsanor.mobile.ViewModels;
using dalsanor.mobile.ViewModels.Popup;
using Plugin.Settings;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using static dalsanor.Tests.Screen;
using PhoneHost;

namespace dalsanor.Tests
{
    /// <summary>dalsanor.mobile's start: the login page, its empty-field check and the settings popup.</summary>
    [Collection("app")]
    public class MobileStartTests
    {
        private readonly ErpFixture fixture;

        public MobileStartTests(ErpFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The check by full type name makes an unexpected start page fail here with a clear
        /// message rather than at the cast of its binding context.
        /// </summary>
        internal static LoginPageViewModel StartMobile()
        {
            var app = new dalsanor.mobile.App();
            Phone.Start(app);
            var login = ((NavigationPage)app.MainPage).CurrentPage;
            Assert.Equal("dalsanor.mobile.Pages.LoginPage", login.GetType().FullName);
            return (LoginPageViewModel)login.BindingContext;
        }

        [Fact]
        public void Start_shows_the_login_page_with_its_texts()
        {
            StartMobile();
            // Texts come as "Kind: text", so the title and button must match exactly while the
            // remember-me text only has to be contained in one of them.
            var texts = Phone.ShownTexts();
            var lang = new LoginPageLanguage();
            Assert.Contains("Title: " + lang.PageTitle, texts);
            Assert.Contains("Button: " + lang.Giris, texts);
            Assert.Contains(texts, t => t.Contains(lang.BeniHatirla));
        }

        [Fact]
        public void Login_with_an_empty_user_name_shows_its_message()
        {
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
            // No user kept from an earlier login.
            Wait(new dalsanor.architecture.Services.LocalStorage.LocalStorageService().DeleteFileAsync("Emfyazilim", "mobileuser"));
            var vm = StartMobile();
            vm.UserName = "";
            // Clearing just before the command means Until can only be satisfied by a message from
            // this login, not one left by an earlier test.
            Phone.Dialogs.Clear();
            vm.LoginCommand.Execute(null);
            Until(() => Phone.Dialogs.Any(d => d.Contains(new LoginPageViewModelLanguage().MsgKullaniciAdiSifreBosMessage)), "empty user name message");
        }

        // Signs in against the service at the port (the settings as the popup leaves them) and waits for the message.
        private static void LoginEndsIn(int port, string password, System.Func<LoginPageViewModelLanguage, string> message)
        {
            // These two keys stand for a saved settings popup, so the login needs no popup step;
            // the message is picked by a delegate because the language model comes from the
            // started view model.
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{port}");
            CrossSettings.Current.AddOrUpdateValue("selectedDB", "DEMO");
            var vm = StartMobile();
            vm.UserName = "demo@demo.com";
            vm.Password = password;
            Phone.Dialogs.Clear();
            vm.LoginCommand.Execute(null);
            Until(() => Phone.Dialogs.Any(d => d.Contains(message(vm.Langmodel))), "login message");
        }

        [Fact]
        public void Login_as_the_demo_user_ends_in_the_licence_message()
        {
            // With the right demo password the expected end is the licence message, not a
            // user-name message.
            LoginEndsIn(fixture.Port, "1234", l => l.MsgLisansHatasiMessage);
        }

        [Fact]
        public void Login_with_a_wrong_password_shows_the_wrong_user_message()
        {
            LoginEndsIn(fixture.Port, "4321", l => l.MsgKullaniciAdiHataliMessage);
        }

        [Fact]
        public void Login_without_remember_me_sends_the_typed_user()
        {
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
            CrossSettings.Current.AddOrUpdateValue("selectedDB", "DEMO");
            var vm = StartMobile();
            vm.BeniHatirla = false;
            vm.UserName = "yok@demo.com";
            vm.Password = "1234";
            Phone.Dialogs.Clear();
            vm.LoginCommand.Execute(null);
            Until(() => Phone.Dialogs.Any(d => d.Contains(vm.Langmodel.MsgKullaniciAdiHataliMessage)), "wrong user message");
        }

        [Fact]
        public void Login_with_the_service_stopped_shows_the_unreachable_message()
        {
            // Port 0 lets the system pick a free loopback port; stopping the listener leaves
            // nothing listening there, so the login's request cannot connect.
            var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            var port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            LoginEndsIn(port, "1234", l => l.MsgInternetYokMessage);
        }

        [Fact]
        public void Settings_popup_saves_what_GlobalSettings_then_gives()
        {
            CrossSettings.Current.Remove("servisurl");
            var vm = StartMobile();
            vm.SettingCommand.Execute(null);
            var popup = PopupNavigation.Instance.PopupStack.Last();
            var settings = (SettingsPopupPageViewModel)popup.BindingContext;
            settings.ServisUrl = "127.0.0.1";
            settings.ServisPort = fixture.Port.ToString();
            settings.MusteriVergiNo = "1234567890";
            // The service test fills the popup's database and language lists; the pickers can only
            // be set once both are filled, hence the wait.
            settings.ServisTestCommand.Execute(null);
            Until(() => settings.MikroVeriTabanlari.Count > 0 && settings.MyLangSingle.Count > 0, "the service's databases and languages");
            popup.FindByName<Picker>("PickerDatabaseList").SelectedIndex = 0;
            popup.FindByName<Picker>("PickerLanguageList").SelectedIndex = 0;
            settings.SaveCommand.Execute(null);

            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "popup closed");
            Assert.Equal($"http://127.0.0.1:{fixture.Port}", GlobalSettings.Instance.BaseEndPoint);
            Assert.Equal(fixture.Port, GlobalSettings.Instance.Port);
            Assert.Equal(settings.MikroVeriTabanlari[0].MikroVtKodu, CrossSettings.Current.GetValueOrDefault("selectedDB", null));
            Assert.True(CrossSettings.Current.Contains("language"));
            // Saving again without touching the pickers checks that the stored database and
            // language alone let the popup close.
            vm.SettingCommand.Execute(null);
            settings = (SettingsPopupPageViewModel)PopupNavigation.Instance.PopupStack.Last().BindingContext;
            Until(() => settings.MyLangSingle.Count > 0, "the languages again");
            settings.SaveCommand.Execute(null);
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "saved again with the stored database and language");
        }

        [Fact]
        public void Settings_popup_refuses_to_save_without_a_database()
        {
            CrossSettings.Current.Remove("servisurl");
            CrossSettings.Current.Remove("selectedDB");
            var vm = StartMobile();
            vm.SettingCommand.Execute(null);
            var popup = PopupNavigation.Instance.PopupStack.Last();
            var settings = (SettingsPopupPageViewModel)popup.BindingContext;
            settings.ServisUrl = "127.0.0.1";
            // No service test runs here, so no database list is loaded and none is selected.
            settings.MusteriVergiNo = "1";
            Phone.Dialogs.Clear();
            settings.SaveCommand.Execute(null);
            Until(() => Phone.Dialogs.Any(d => d.Contains(settings.Langmodel.MsgVeriTabaniBosMessage)), "no database message");
            Assert.Same(popup, PopupNavigation.Instance.PopupStack.Last());
            // Pops the refused popup so tests that wait for an empty popup stack do not find it.
            PopupNavigation.Instance.PopAsync();
        }
    }
}
