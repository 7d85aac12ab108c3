using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using dalsanor.dalvetia.CustomView;
using dalsanor.dalvetia.Pages;
using dalsanor.dalvetia.ViewModels;
using PhoneHost;
using Plugin.Settings;
using Rg.Plugins.Popup.Services;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xunit;
using static dalsanor.Tests.Screen;
using ZXing.Net.Mobile.Forms;
using Tapped = Syncfusion.ListView.XForms.ItemTappedEventArgs;

namespace dalsanor.Tests
{
    /// <summary>dalsanor.dalvetia's jobs from its login page, against the web-service stand-in.</summary>
    [Collection("app")]
    public class DalvetiaTests
    {
        /// <summary>
        /// Static, so all tests in the process share it. Cari increments it before each insert,
        /// which makes the first account 5001 and the next 5002, so no two accounts share a code or
        /// an e-mail.
        /// </summary>
        private static int lastKod = 5000;
        private readonly ErpFixture fixture;

        /// <summary>
        /// xUnit builds a new instance for each test, so the service address and the phone position
        /// are set again every time. The address sends the app to the fixture's local port. Tests
        /// of the "app" collection share this fixture, and xUnit runs them one at a time.
        /// </summary>
        public DalvetiaTests(ErpFixture fixture)
        {
            this.fixture = fixture;
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
            // The phone's position, given as to an emulator.
            Environment.SetEnvironmentVariable("PHONE_LOCATION", "39.92,32.85");
        }

        [Fact]
        public void Login_goes_by_account_type_and_refuses_empty_fields_and_a_wrong_password()
        {
            var musteri = Cari(2);
            var bayi = Cari(3);
            var login = Start();
            // The empty fields are refused one at a time. First the e-mail is blank; then a valid
            // e-mail is given while no password has been typed yet.
            login.MyCariHesap.CariEpostaAdresi = "";
            login.LoginCommand.Execute(null);
            Said("E-Posta Adresi Boş Geçilemez");
            login.MyCariHesap.CariEpostaAdresi = Mail(musteri);
            login.LoginCommand.Execute(null);
            Said("Şifre Boş Geçilemez");
            login.MyCariHesap.CariPassword = "yanlis";
            login.LoginCommand.Execute(null);
            Said("E-posta veya sifre hatali");
            // A wrong password must leave the login page on screen.
            Assert.IsType<LoginPage>(Top());

            login.MyCariHesap.CariPassword = "1234";
            login.LoginCommand.Execute(null);
            var customer = Vm<CustomerUserPage, CustomerUserPageViewModel>();
            // Cari names every account "Ad" plus its code, with the surname "Soyad", so code 5001
            // gives the title "Ad5001 Soyad".
            Until(() => customer.PageTitle == $"Ad{musteri} Soyad", "the customer's name as title");
            customer.MenuClose.Execute(null);
            login = Vm<LoginPage, LoginPageViewModel>();
            // Closing the menu goes back to login with the last e-mail still filled in.
            Assert.Equal(Mail(musteri), login.MyCariHesap.CariEpostaAdresi);
            login.MyCariHesap.CariEpostaAdresi = Mail(bayi);
            login.MyCariHesap.CariPassword = "1234";
            login.LoginCommand.Execute(null);
            // A CariTipi 3 account lands on the reseller page rather than the customer page.
            Vm<ResellerCustomerPage, ResellerCustomerPageViewModel>();
        }

        [Fact]
        public void Forgotten_password_is_recorded_for_the_account()
        {
            var musteri = Cari(2);
            Start().ForgotMyPasswordCommand.Execute(null);
            var popup = Popup<ForgetPswPopupPageViewModel>();
            popup.MyForgetPassword.PasswordEposta = Mail(musteri);
            popup.SendCommand.Execute(null);
            Said("Sifre yenileme kodunuz e-posta adresinize gonderildi");
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "popup closed");
            // Exactly one reset row is stored under the account's code.
            Assert.Equal(1L, fixture.Scalar("SELECT COUNT(*) FROM DalsanorPasswordForget WHERE PasswordCariKodu = @k", ("@k", musteri)));
            Vm<LoginPage, LoginPageViewModel>().ForgotMyPasswordCommand.Execute(null);
            // Reopening the popup gives a new view model, and its control code must differ from
            // the first one's.
            Assert.NotEqual(popup.MyForgetPassword.PasswordKontrolKodu, Popup<ForgetPswPopupPageViewModel>().MyForgetPassword.PasswordKontrolKodu);
        }

        [Fact]
        public void New_user_is_saved_as_a_customer_awaiting_approval()
        {
            Start().NewUserCommad.Execute(null);
            var page = Vm<CreateUserPage, CreateUserPageViewModel>();
            Fill(page, "yeni@test.com");
            page.SaveCommand.Execute(null);
            Said("Kaydiniz alindi");
            var login = Vm<LoginPage, LoginPageViewModel>();
            // New sign-ups are stored as customers (CariTipi 2). The latitude 39.92 comes from the
            // PHONE_LOCATION set in the constructor, which shows the app stored the phone's
            // position.
            Assert.Equal(2L, fixture.Scalar("SELECT CariTipi FROM DalsanorCariHesaplar WHERE CariEpostaAdresi = 'yeni@test.com'"));
            Assert.Equal(39.92, fixture.Scalar("SELECT CariEnlem FROM DalsanorCariHesaplar WHERE CariEpostaAdresi = 'yeni@test.com'"));

            login.MyCariHesap.CariEpostaAdresi = "yeni@test.com";
            login.MyCariHesap.CariPassword = "9999";
            login.LoginCommand.Execute(null);
            // The new account is not approved yet, so even its right password keeps it on the
            // login page.
            Said("Hesabiniz henuz onaylanmadi");
            Assert.IsType<LoginPage>(Top());
        }

        [Fact]
        public void Account_forms_refuse_a_known_email_a_mismatched_password_and_an_unknown_email()
        {
            var musteri = Cari(2);
            var login = Start();
            login.NewUserCommad.Execute(null);
            var page = Vm<CreateUserPage, CreateUserPageViewModel>();
            Fill(page, Mail(musteri));
            // The mismatched confirmation is tried first. A matching one follows, so the second
            // refusal is about the e-mail that is already registered.
            page.PasswordDogrulama = "1111";
            page.SaveCommand.Execute(null);
            Said("Şifre Uyumsuz");
            page.PasswordDogrulama = "9999";
            page.SaveCommand.Execute(null);
            Said("Bu e-posta adresi kayitli");
            // The row count is still one, so the refused sign-up stored nothing.
            Assert.Equal(1L, fixture.Scalar("SELECT COUNT(*) FROM DalsanorCariHesaplar WHERE CariEpostaAdresi = @e", ("@e", Mail(musteri))));

            Vm<LoginPage, LoginPageViewModel>().ForgotMyPasswordCommand.Execute(null);
            var popup = Popup<ForgetPswPopupPageViewModel>();
            popup.MyForgetPassword.PasswordEposta = "yok@test.com";
            popup.SendCommand.Execute(null);
            Said("E-posta adresi bulunamadi");
            // An unknown e-mail leaves no reset row behind.
            Assert.Equal(0L, fixture.Scalar("SELECT COUNT(*) FROM DalsanorPasswordForget WHERE PasswordEposta = 'yok@test.com'"));
        }

        [Fact]
        public void Scanning_a_product_code_credits_the_customer()
        {
            var musteri = Cari(2);
            // An unused code worth 50 puan. Its guid is the text the scanner stub reports.
            var code = Code(50);
            var customer = Login<CustomerUserPage, CustomerUserPageViewModel>(musteri);
            Scan(customer, code);
            // Both expected texts are built with the current culture, so the test matches whatever
            // decimal mark the app shows.
            Said("TEBRİKLER! " + 50.0.ToString("n2") + " TL Hesabınıza Yüklendi");
            Vm<CustomerUserPage, CustomerUserPageViewModel>();
            Assert.Contains("Label: " + string.Format("₺ {0:N2}", 50.0), Phone.ShownTexts());
            // The code is now marked as used and tied to this customer.
            Assert.Equal((long)musteri, fixture.Scalar("SELECT StokCariKodu FROM DalsanorPuanHareket WHERE StokGuid = @g AND StokBarkodKullanildi = 1", ("@g", code)));
        }

        [Fact]
        public void Scanning_refuses_an_invalid_an_unknown_and_a_used_code()
        {
            var musteri = Cari(2);
            var customer = Login<CustomerUserPage, CustomerUserPageViewModel>(musteri);
            // Three refusals follow: a text that is not a guid, a guid that has no row, and a code
            // another customer already used (Code with usedBy).
            Scan(customer, "not-a-code");
            Said("Geçersiz Barkod");
            Scan(customer, Guid.NewGuid().ToString());
            Said("Urun kodu bulunamadi");
            Scan(customer, Code(40, Cari(2)));
            Said("Bu urun kodu daha once kullanilmis");
            // None of the three adds to the balance.
            Assert.Equal(0, customer.MyTools.ToplamPuan);
        }

        [Fact]
        public void Payout_request_checks_its_limits_and_its_receipt_shows_once_paid()
        {
            var musteri = Cari(2, puan: 150);
            var customer = Login<CustomerUserPage, CustomerUserPageViewModel>(musteri);
            customer.RequestPaymetCommand.Execute(null);
            var popup = Popup<PaymentPopupPageViewModel>();
            // The balance is 150, from one used code. 50 is below the minimum payout and 200 is
            // more than the balance; 100 passes and leaves 150 − 100 = 50.
            popup.Tutar = "50";
            popup.OnaylaCommand.Execute(null);
            Said("Minimum Ödeme Limitinizden Büyük Olmalıdır");
            popup.Tutar = "200";
            popup.OnaylaCommand.Execute(null);
            Said("Toplam Puanınızdan Büyük");
            popup.Tutar = "100";
            popup.OnaylaCommand.Execute(null);
            Said("Ödeme Talebiniz Alınmıştır");
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "popup closed");
            Assert.Equal(50, customer.MyTools.ToplamPuan);
            Assert.Equal(100.0, fixture.Scalar("SELECT OdmTalepTutar FROM DalsanorOdemeTalepleri WHERE OdmTelepCariKodu = @k", ("@k", musteri)));

            customer.RequestPaymetReportCommand.Execute(null);
            var history = Vm<RequestPaymentRprPage, RequestPaymentRprPageViewModel>();
            Until(() => history.MyOdemeTalep.Count == 1, "one request listed");
            // An unpaid request has no receipt, so tapping it keeps the list on screen.
            history.ListViewSelectedItemCommand.Execute(new Tapped(history.MyOdemeTalep[0]));
            Assert.IsType<RequestPaymentRprPage>(Top());

            // The company pays it on its side.
            fixture.Scalar("UPDATE DalsanorOdemeTalepleri SET OdmTalepOdendi = 1, OdmTalepOdemeTarihi = @d WHERE OdmTelepCariKodu = @k", ("@d", DateTime.Now.ToString("s")), ("@k", musteri));
            // Used to reload the list, so the paid flag written straight into the database is
            // read.
            history.FirstDateSelectedCommand.Execute(null);
            Until(() => history.MyOdemeTalep.Count == 1 && history.MyOdemeTalep[0].OdmTalepOdendi, "listed as paid");
            history.ListViewSelectedItemCommand.Execute(new Tapped(history.MyOdemeTalep[0]));
            var pdf = Vm<PdfViewPage, PdfViewPageViewModel>();
            // A paid request opens its receipt. The wait ends once the PDF stream has arrived.
            Until(() => pdf.PdfDocumentStream != null, "receipt downloaded");
        }

        [Fact]
        public void Payout_and_promotion_are_refused_below_the_limits_for_irregular_payers_and_without_an_iban()
        {
            // A balance of 60 is refused by both the payout check and the promotion check. In the
            // other tests, balances of 150 for payout and of 100 or 145 for promotions get past
            // these checks.
            var customer = Login<CustomerUserPage, CustomerUserPageViewModel>(Cari(2, puan: 60));
            customer.RequestPaymetCommand.Execute(null);
            Said("Minimum Ödeme Talep Limitiniz");
            customer.RequestPromosyonCommand.Execute(null);
            Said("Minimum Promosyon Talep Limitiniz");

            var duzensiz = Cari(2, puan: 500);
            // The account is flagged irregular in the database before the login.
            fixture.Scalar("UPDATE DalsanorCariHesaplar SET CariOdemeDuzensiz = 1 WHERE CariKodu = @k", ("@k", duzensiz));
            customer = Login<CustomerUserPage, CustomerUserPageViewModel>(duzensiz);
            customer.RequestPaymetCommand.Execute(null);
            customer.RequestPromosyonCommand.Execute(null);
            // The refusal must be counted twice, once for each request; Said alone would pass on
            // the first refusal.
            Until(() => Phone.Dialogs.Count(d => d.Contains("Ödemeniz Düzensiz")) == 2, "both refused");

            // A valid account with no IBAN: the payout is refused before its popup opens, so the
            // popup stack stays empty.
            customer = Login<CustomerUserPage, CustomerUserPageViewModel>(Cari(2, puan: 500, iban: null));
            customer.RequestPaymetCommand.Execute(null);
            Said("Banka IBAN Bilginiz Tanımlı Değil");
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }

        [Fact]
        public void Promotion_request_takes_quantities_shows_photos_and_is_listed()
        {
            var musteri = Cari(2, puan: 145);
            var customer = Login<CustomerUserPage, CustomerUserPageViewModel>(musteri);
            customer.RequestPromosyonCommand.Execute(null);
            var page = Vm<RequestPromotionPage, RequestPromotionPageViewModel>();
            Until(() => page.MyPromosyon.Count == 2, "two promotion products");
            // Every product starts with a quantity of 0.
            Assert.All(page.MyPromosyon, p => Assert.Equal(0, p.PromosyonMiktar));
            var sapka = page.MyPromosyon.Single(p => p.PromosyonKodu == "PRM2");

            // The phone host answers the next action sheet with this entry, so it has to be queued
            // before the tap that shows the sheet.
            Phone.Answers.Enqueue("Miktar Girişi");
            page.ListViewSelectedItemCommand.Execute(new Tapped(sapka));
            var quantity = Popup<QuantityPopupPageViewModel>();
            quantity.Miktar = "2";
            quantity.AddCommand.Execute(null);
            // Two hats make 120, so one hat costs 60.
            Until(() => page.SeciliPromosyonToplam == 120, "total of two hats");

            Phone.Answers.Enqueue("Resim Görüntüle");
            page.ListViewSelectedItemCommand.Execute(new Tapped(sapka));
            var photo = Popup<PhotoPopupPageViewModel>();
            // Loading the photo must not have shown an error dialog.
            Assert.DoesNotContain(Phone.Dialogs, d => d.StartsWith("Hata"));
            photo.CloseCommand.Execute(null);
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "photo closed");

            page.RequestPromosyonCommand.Execute(null);
            Said("Promosyon Talebiniz Alınmıştır");
            Vm<CustomerUserPage, CustomerUserPageViewModel>();
            // After the request, 145 − 120 = 25 remains.
            Assert.Equal(25, customer.MyTools.ToplamPuan);
            Assert.Equal(120.0, fixture.Scalar("SELECT OdmTalepPrmTutar FROM DalsanorOdemeTalepPromosyon WHERE OdmTalepPrmCariKodu = @k AND OdmTalepPrmKodu = 'PRM2' AND OdmTalepPrmMiktar = 2", ("@k", musteri)));

            customer.RequestPromotionReportCommand.Execute(null);
            var history = Vm<RequestPromotionRprPage, RequestPromotionRprPageViewModel>();
            Until(() => history.MyOdemeTalepPromosyon.Count == 1, "one request listed");
            Assert.Equal("Sapka", history.MyOdemeTalepPromosyon[0].PromosyonUrunIsmi);
        }

        [Fact]
        public void Promotion_refuses_an_empty_request_and_a_quantity_over_the_balance()
        {
            var customer = Login<CustomerUserPage, CustomerUserPageViewModel>(Cari(2, puan: 100));
            customer.RequestPromosyonCommand.Execute(null);
            var page = Vm<RequestPromotionPage, RequestPromotionPageViewModel>();
            Until(() => page.MyPromosyon.Count == 2, "two promotion products");
            page.RequestPromosyonCommand.Execute(null);
            Said("Lütfen Öncelikle Promosyon Seçimi Yapınız");

            // One PRM1 already costs more than the balance of 100. The quantity is refused, and
            // the product's quantity and the selected total both stay 0.
            var termos = page.MyPromosyon.Single(p => p.PromosyonKodu == "PRM1");
            Phone.Answers.Enqueue("Miktar Girişi");
            page.ListViewSelectedItemCommand.Execute(new Tapped(termos));
            var quantity = Popup<QuantityPopupPageViewModel>();
            quantity.Miktar = "1";
            quantity.AddCommand.Execute(null);
            Said("Toplam Para Puanınız Seçili Miktarda Ürünün Alımı İçin Yeterli Değildir");
            Assert.Equal(0, termos.PromosyonMiktar);
            Assert.Equal(0, page.SeciliPromosyonToplam);
        }

        [Fact]
        public void Profile_edit_saves_the_account_and_its_address()
        {
            var musteri = Cari(2);
            var customer = Login<CustomerUserPage, CustomerUserPageViewModel>(musteri);
            customer.MenuCustomerEditCommand.Execute(null);
            var page = Vm<EditCustomerUserPage, EditCustomerUserPageViewModel>();
            // TR12 is too short and is refused; the 26-character IBAN below is accepted.
            page.MyCariHesap.CariBankaHesapNo = "TR12";
            page.MenuSaveCommand.Execute(null);
            Said("Geçersiz IBAN");
            page.MyCariHesap.CariBankaHesapNo = "TR990006100519786457841399";
            page.MyCariAdres.CariAdres1 = "Ataturk Bulvari 1";
            page.MyCariAdres.CariAdresIl = "Ankara";
            page.MenuSaveCommand.Execute(null);
            Said("Bilgileriniz guncellendi");
            Vm<CustomerUserPage, CustomerUserPageViewModel>();
            Assert.Equal("TR990006100519786457841399", fixture.Scalar("SELECT CariBankaHesapNo FROM DalsanorCariHesaplar WHERE CariKodu = @k", ("@k", musteri)));
            // Cari stored a latitude of 41.0, so 39.92 shows that the save wrote the phone's
            // position.
            Assert.Equal(39.92, fixture.Scalar("SELECT CariEnlem FROM DalsanorCariHesaplar WHERE CariKodu = @k", ("@k", musteri)));
            Assert.Equal("Ankara", fixture.Scalar("SELECT CariAdresIl FROM DalsanorCariHesapAdresleri WHERE CariAdresCariKodu = @k", ("@k", musteri)));
        }

        [Fact]
        public void Reseller_lists_flags_and_follows_its_sub_customers()
        {
            // The reseller has two direct sub-customers. altAlt hangs under alt, so it belongs in
            // alt's list and not in the reseller's.
            var bayi = Cari(3);
            var alt = Cari(2, bagli: bayi);
            Cari(2, bagli: bayi);
            var altAlt = Cari(2, bagli: alt);
            var now = DateTime.Now.ToString("s");
            // A promotion request for alt and a payout request for altAlt are inserted directly,
            // so the lists opened below have something to show.
            fixture.Scalar("INSERT INTO DalsanorOdemeTalepPromosyon (OdmTalepPrmGuid, OdmTalepPrmTarih, OdmTalepPrmCariKodu, OdmTalepPrmKodu, OdmTalepPrmMiktar, OdmTalepPrmTutar, OdmTalepPrmOdendi) VALUES (@g, @d, @k, 'PRM1', 1, 150, 0)",
                ("@g", Guid.NewGuid().ToString()), ("@d", now), ("@k", alt));
            fixture.Scalar("INSERT INTO DalsanorOdemeTalepleri (OdmTlpGuid, OdmTalepTarih, OdmTelepCariKodu, OdmTalepTutar, OdmTalepOdendi) VALUES (@g, @d, @k, 100, 0)",
                ("@g", Guid.NewGuid().ToString()), ("@d", now), ("@k", altAlt));

            var reseller = Login<ResellerCustomerPage, ResellerCustomerPageViewModel>(bayi);
            // Only the two direct sub-customers are listed; altAlt is not among them.
            Until(() => reseller.MyCariList.Count == 2, "two sub-customers");
            // Filters by alt's name, which is "Ad" plus its code.
            reseller.AramaFiltre = "Ad" + alt;
            reseller.BtnCariAraCommand.Execute(null);
            Until(() => reseller.MyCariList.Count == 1, "filtered to one");
            var row = reseller.MyCariList[0];

            // Every tap on the same row opens an action sheet, and the queued answer picks the
            // entry; here it opens the edit popup.
            Phone.Answers.Enqueue("Düzenle");
            reseller.GridOneTabbedCommand.Execute(new GridTappedEventArgs(row, null));
            var edit = Popup<CustomerEditPoupPageViewModel>();
            edit.Resellarmodel.SelectedCariHesap.CariOdemeDuzensiz = true;
            edit.Resellarmodel.SelectedCariHesap.CariAciklama = "odemiyor";
            edit.UpdateCommand.Execute(null);
            Said("Cari bilgileri guncellendi");
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0, "popup closed");
            Assert.Equal(1L, fixture.Scalar("SELECT CariOdemeDuzensiz FROM DalsanorCariHesaplar WHERE CariKodu = @k AND CariAciklama = 'odemiyor'", ("@k", alt)));

            Phone.Answers.Enqueue("Promosyon Talepleri Listesi");
            reseller.GridOneTabbedCommand.Execute(new GridTappedEventArgs(row, null));
            var promotions = Vm<RequestPromotionRprPage, RequestPromotionRprPageViewModel>();
            Until(() => promotions.MyOdemeTalepPromosyon.Count == 1, "the sub-customer's promotion request");
            // Pops the promotion list, so the reseller page is on top again for the next tap.
            Back();

            Phone.Answers.Enqueue("Bağlı Alt Carileri Listele");
            reseller.GridOneTabbedCommand.Execute(new GridTappedEventArgs(row, null));
            var sub = Vm<SubCustomerPage, SubCustomerPageViewModel>();
            Until(() => sub.MyCariList.Count == 1 && sub.MyCariList[0].CariKodu == altAlt, "its own sub-customer");
            Phone.Answers.Enqueue("Ödeme Talepleri Listesi");
            sub.GridOneTabbedCommand.Execute(new GridTappedEventArgs(sub.MyCariList[0], null));
            var payouts = Vm<RequestPaymentRprPage, RequestPaymentRprPageViewModel>();
            // This is altAlt's payout request of 100 from the inserts above.
            Until(() => payouts.MyOdemeTalep.Count == 1 && payouts.MyOdemeTalep[0].OdmTalepTutar == 100, "its payout request");
        }

        [Fact]
        public void Contact_footer_opens_whatsapp_and_the_phone()
        {
            Start();
            var footer = Tree(Top()).OfType<ContactViewPage>().Single();
            var links = Tree(footer).OfType<Label>().Where(l => l.GestureRecognizers.Count > 0).ToList();
            Assert.Equal(new[] { "Mesaj Yolla", "Telefon Et" }, links.Select(l => l.Text));
            // Fires each label's tap handler directly. The WhatsApp and dialer stubs only print,
            // so after the text check this step needs only that no handler throws.
            links.ForEach(l => ((TapGestureRecognizer)l.GestureRecognizers[0]).SendTapped(l));
        }

        // A customer of the service (CariTipi 2 customer, 3 reseller) whose e-mail is Mail(kod) and password 1234, with puan already earned.
        private int Cari(int tipi, int? bagli = null, double puan = 0, string iban = "TR330006100519786457841326")
        {
            // 'Ad' || @k joins strings in SQL, so code 5001 is named Ad5001. Every account is
            // active and approved, with password 1234 and position 41.0, 29.0.
            var kod = Interlocked.Increment(ref lastKod);
            fixture.Scalar(@"INSERT INTO DalsanorCariHesaplar (CariGuid, CariKodu, CariUnvani, CariAdi, CariSoyadi, CariTipi, CariBagliCariKodu, CariEpostaAdresi, CariCepTelNo,
                CariVergiNo, CariPassword, CariOdemeDuzensiz, CariAktif, CariOnayli, CariBankaHesapAdi, CariBankaHesapNo, CariEnlem, CariBoylam)
                VALUES (@g, @k, '', 'Ad' || @k, 'Soyad', @t, @b, @e, '5551112233', '1234567890', '1234', 0, 1, 1, 'Ad Soyad', @i, 41.0, 29.0)",
                ("@g", Guid.NewGuid().ToString()), ("@k", kod), ("@t", tipi), ("@b", (object)bagli ?? DBNull.Value), ("@e", Mail(kod)), ("@i", (object)iban ?? DBNull.Value));
            // A balance is given as one used code credited to this account; for example, puan 150
            // adds one row worth 150.
            if (puan > 0)
            {
                Code(puan, kod);
            }
            return kod;
        }

        private static string Mail(int kod) => $"c{kod}@test.com";

        // A product code printed by the company; usedBy: already scanned by that customer.
        private string Code(double puan, int? usedBy = null)
        {
            // The guid is both the row's key and the QR text a scan must carry.
            var guid = Guid.NewGuid().ToString();
            // With usedBy, the code is stored as used and owned by that account; when usedBy is
            // null the code is free and has no owner.
            fixture.Scalar(@"INSERT INTO DalsanorPuanHareket (StokGuid, StokOlusturmaTarihi, StokKodu, StokIsmi, StokPuan, StokBarkodKullanildi, StokCariKodu, StokPuanCariYuzde)
                VALUES (@g, '2024-01-01T00:00:00', 'ST001', 'Un 1 kg', @p, @u, @c, 100)", ("@g", guid), ("@p", puan), ("@u", usedBy == null ? 0 : 1), ("@c", (object)usedBy ?? DBNull.Value));
            return guid;
        }

        /// <summary>
        /// Fills every sign-up field, with password and confirmation both 9999, so a test changes
        /// only the e-mail or the confirmation.
        /// </summary>
        private static void Fill(CreateUserPageViewModel page, string mail)
        {
            page.MyCariHesap.CariAdi = "Yeni";
            page.MyCariHesap.CariSoyadi = "Usta";
            page.MyCariHesap.CariEpostaAdresi = mail;
            page.MyCariHesap.CariCepTelNo = "5551234567";
            page.MyCariHesap.CariVergiNo = "12345678901";
            page.MyCariHesap.CariPassword = "9999";
            page.PasswordDogrulama = "9999";
        }

        // The app started afresh on the phone, on its login page.
        private static LoginPageViewModel Start()
        {
            // Phone.Start gets a new App every time, so each test begins from the login page.
            Phone.Start(new dalsanor.dalvetia.App());
            return Vm<LoginPage, LoginPageViewModel>();
        }

        private static TVm Login<TPage, TVm>(int kod) where TPage : Page
        {
            // Uses the password 1234 that Cari gives every account, then waits for the page this
            // account type leads to.
            var login = Start();
            login.MyCariHesap.CariEpostaAdresi = Mail(kod);
            login.MyCariHesap.CariPassword = "1234";
            login.LoginCommand.Execute(null);
            return Vm<TPage, TVm>();
        }

        private static void Scan(CustomerUserPageViewModel customer, string text)
        {
            // Must be set before the command opens the scanner page. The stub reports the text
            // once the page has appeared and a handler is listening, and at most once per page.
            ZXingScannerPage.NextScanText = text;
            customer.WinPaymentCommand.Execute(null);
        }

        /// <summary>
        /// Waits for the pop to finish, so the page below is on top before the next step.
        /// </summary>
        private static void Back() => Wait(Application.Current.MainPage.Navigation.PopAsync());

        // The page on screen: the top popup or modal page, else the navigation page's current page.
        private static Page Top()
        {
            var main = Application.Current.MainPage;
            // Looks only at the modal stack and the navigation page; popups are found through
            // Popup instead.
            return main.Navigation.ModalStack.LastOrDefault() ?? (main as NavigationPage)?.CurrentPage ?? main;
        }

        private static TVm Vm<TPage, TVm>() where TPage : Page
        {
            // Checks the binding context as well, so the cast below cannot fail.
            Until(() => Top() is TPage && Top().BindingContext is TVm, typeof(TPage).Name + " shown");
            return (TVm)Top().BindingContext;
        }

        private static TVm Popup<TVm>()
        {
            // Waits until the topmost popup carries a TVm, so an older popup beneath it does not
            // count.
            Until(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is TVm, typeof(TVm).Name + " open");
            return (TVm)PopupNavigation.Instance.PopupStack.Last().BindingContext;
        }

        /// <summary>
        /// Passes when any recorded dialog contains the text, so a short fragment matches a longer
        /// message.
        /// </summary>
        private static void Said(string text) => Until(() => Phone.Dialogs.ToList().Any(d => d.Contains(text)), "dialog saying " + text);

        /// <summary>
        /// Walks the logical children depth-first, listing each element before its children.
        /// </summary>
        private static IEnumerable<Element> Tree(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Tree));
    }
}
