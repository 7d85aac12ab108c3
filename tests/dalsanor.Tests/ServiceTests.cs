/*
 * Calls the app's own service classes, resolved from its container, against the fixture's server
 * or against a local server that fails once. The constructor points the stored service URL at the
 * fixture before each test. The retry test changes that URL and the global retry count, then sets
 * both back in its finally so later calls reach the fixture again. The balance test creates a
 * customer with a fresh code, posts an invoice and a collection for it, and then reads its balance
 * back.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using dalsanor.architecture.Base;
using dalsanor.architecture.Helper;
using dalsanor.architecture.Models.Common;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.ErpSupports;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Plugin.Settings;
using Xunit;

namespace dalsanor.Tests
{
    /// <summary>
    /// A route of dalsanor.mobile's web service that no page calls, and the retry of a failed call, through the app's own
    /// service classes, resolved from its container, against the fixture's server (or a server that fails once).
    /// </summary>
    [Collection("app")]
    public class ServiceTests
    {
        private const PriorityType P = PriorityType.Normal;
        private const string Db = "MikroDB_V16_DEMO";
        private readonly ErpFixture fixture;

        public ServiceTests(ErpFixture fixture)
        {
            this.fixture = fixture;
            CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
        }

        /// <summary>
        /// Resolves a service the same way the app's pages do.
        /// </summary>
        private static T S<T>() => ViewModelLocator.Resolve<T>();

        /// <summary>
        /// A serial of "T" plus six uppercase hex digits from a new GUID, so each run's customer
        /// code and document serials do not clash with earlier runs.
        /// </summary>
        private static string Seri() => "T" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

        [Fact]
        public async Task CariHesapPuan_gives_a_new_customers_balance_from_its_invoice_and_collection()
        {
            // The login result supplies the company's SQL name and credentials, which every later
            // call passes on.
            var u = (await S<IMobilKullanicilarBaseServices>().GetMobilKullaniciBaseAsync(P, "demo@demo.com", "1234", Db, "")).Data;
            var f = u.KullaniciFirma;
            var kod = "120.09." + Seri();
            var save = await S<IMikro_XVI_CariHesaplarServices>().SaveCariHesaplar(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta,
                new CariHesapAndAdress { CariHesap = new CariHesaplar { CariHesapKodu = kod, CariHesapUnvan1 = "Yeni Musteri" } });
            Assert.True(save.Result && save.Data, save.Message + save.MyException);
            // 10 x 30 + 5 x 40 = 500, matching the invoice total set below.
            var lines = new[] { ("ST001", 10.0, 30.0), ("ST002", 5.0, 40.0) };
            var fat = await S<IMikro_XVI_StokHareketleriServices>().PostMikroFaturaSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new StokHareketleriOzet
            {
                SthEvrakSeri = Seri(), SthEvrakSira = 1, SthEvrakTarihi = DateTime.Today, SthCariKodu = kod, SthCikisDepoNo = 1, SthOzetGuid = Guid.NewGuid(), SthYekun = 500,
                SthStokDetaylari = JsonConvert.SerializeObject(lines.Select((l, i) => new StokHareketleriDetay
                {
                    SthSatirNo = i, SthStokKodu = l.Item1, SthMiktar = l.Item2, SthBirimFiyat = l.Item3, SthYekunToplam = l.Item2 * l.Item3, SthDetayGuid = Guid.NewGuid()
                }).ToList())
            });
            Assert.True(fat.Result && fat.Data, fat.Message + fat.MyException);
            var tah = await S<IMikro_XVI_CariHareketleriServices>().PostMikroTahsilatTediyeSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new CariHesapHareketlerOzet
            {
                CariHarEvrakSeri = Seri(), CariHarEvrakSiraNo = 1, CariHarTarih = DateTime.Today, CariHarKodu = kod, CariHarToplamTutar = 100,
                CariHarDetay = JsonConvert.SerializeObject(new[] { new CariHesapHareketlerDetay { CariHarDetayGuid = Guid.NewGuid(), CariHarDetayCinsi = 0, CariHarDetayMeblag = 100 } })
            });
            Assert.True(tah.Result && tah.Data.MikroyaGonderildi, tah.Message + tah.MyException);

            var puan = await S<IMikro_XVI_CariHesapPuanServices>().GetCariHesapPuanAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, kod);
            Assert.Equal("Yeni Musteri", puan.Data.CariUnvan);
            // 500 invoiced less 100 collected leaves a balance of 400.
            Assert.Equal(400, puan.Data.CariAnaDovizBakiye);
        }

        [Fact]
        public async Task A_call_the_service_fails_once_is_sent_again()
        {
            var hits = 0;
            // Port 0 lets the system choose a free port; the real address is read from Urls once
            // the server has started.
            var flaky = WebApplication.CreateBuilder(new[] { "--urls", "http://127.0.0.1:0" }).Build();
            // The first request gets 503, and every later one gets a one-entry database list.
            flaky.MapGet("/api/Mikro_XVI_Veritabani/veritabanlari", () => ++hits == 1
                ? Results.StatusCode(503)
                : Results.Json(new { Result = true, Message = "succses", Data = new[] { new { MikroVtKodu = "DEMO" } } }));
            await flaky.StartAsync();
            try
            {
                // One retry allows exactly two requests, which the hit count then checks.
                GlobalSettings.Instance.ServiceRetryCount = 1;
                CrossSettings.Current.AddOrUpdateValue("servisurl", flaky.Urls.First());
                var vt = await S<IMikro_XVI_VeriTabaniServices>().GetMikroVeriTabanlariAsync(P);
                Assert.True(vt.Result, vt.Message + vt.MyException);
                Assert.Equal("DEMO", vt.Data.Single().MikroVtKodu);
                Assert.Equal(2, hits);
            }
            finally
            {
                // Sets the retry count back to 3 and points the service URL at the fixture again.
                GlobalSettings.Instance.ServiceRetryCount = 3;
                CrossSettings.Current.AddOrUpdateValue("servisurl", $"http://127.0.0.1:{fixture.Port}");
                await flaky.StopAsync();
            }
        }
    }
}
