using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using dalsanor.architecture.Base;
using dalsanor.architecture.Models.Common;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using dalsanor.mobile.Services.Mobile.ErpSupports;
using dalsanor.mobile.Services.Mobile.MikroXVI;
using dalsanor.mobile.Services.Mobile.Other;
using Newtonsoft.Json;
using Plugin.Settings;
using Xunit;

namespace dalsanor.Tests
{
    /// <summary>
    /// Each route group of dalsanor.mobile's web service through the app's own service classes, resolved from its
    /// container, against the fixture's server; answers are checked against the rows in the service's database.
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

        private static T S<T>() => ViewModelLocator.Resolve<T>();

        private static string Seri() => "T" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

        // The signed-in user as the login route gives it (server, SQL user and password come from its company).
        private static async Task<MobilKullanicilarBase> User()
        {
            var res = await S<IMobilKullanicilarBaseServices>().GetMobilKullaniciBaseAsync(P, "demo@demo.com", "1234", Db, "");
            Assert.True(res.Result, res.Message + res.MyException);
            return res.Data;
        }

        private long Count(string sql, params (string, object)[] args) => Convert.ToInt64(fixture.Scalar(sql, args));

        private long Lines(string tipi, string seri) => Count("SELECT COUNT(*) FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId WHERE e.EvrakTipi = @t AND e.EvrakSeri = @s",
            ("@t", tipi), ("@s", seri));

        [Fact]
        public async Task ErpSupports_and_VeriTabani_list_the_languages_and_databases()
        {
            var lang = await S<IMobilErpSupportsServices>().GetMobilLanguageAsync(P);
            Assert.True(lang.Result);
            Assert.Equal(Count("SELECT COUNT(*) FROM MobilLanguage"), lang.Data.Count);
            Assert.Contains(lang.Data, l => l.MobilLangPage == "LoginPageLanguage" && l.MobilLangDetail.Contains("Giris"));

            var vt = await S<IMikro_XVI_VeriTabaniServices>().GetMikroVeriTabanlariAsync(P);
            Assert.True(vt.Result);
            Assert.Equal(new[] { "DEMO", "DEMO2" }, vt.Data.Select(v => v.MikroVtKodu));
        }

        [Fact]
        public async Task MobilKullanicilar_login_gives_the_user_without_licence_and_refuses_a_wrong_password()
        {
            var user = await User();
            Assert.Equal("demo@demo.com", user.KullaniciEposta);
            Assert.Null(user.Lisans);
            Assert.Equal(fixture.Scalar("SELECT FirmaSqlAdi FROM MobilFirmalar"), user.KullaniciFirma.FirmaSqlAdi);

            var wrong = await S<IMobilKullanicilarBaseServices>().GetMobilKullaniciBaseAsync(P, "demo@demo.com", "9999", Db, "");
            Assert.False(wrong.Result);
            Assert.Null(wrong.Data);
        }

        [Fact]
        public async Task Kartlar_gives_master_data_paged_and_changed_since_a_date()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var k = S<IMikro_XVI_KartlarServices>();
            var kartlar = await k.GetMikroSQLiteKartlarAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, null);
            Assert.True(kartlar.Result);
            Assert.Equal(Count("SELECT COUNT(*) FROM Depolar"), kartlar.Data.Depolar.Count);
            Assert.Equal(Count("SELECT COUNT(*) FROM StokBarkodTanimlari"), kartlar.Data.StokBarkodTanimlari.Count);
            Assert.Contains("DepoNoVarsayilan", Assert.Single(kartlar.Data.MobilParametreler).ParamsDetailClass);

            var page = await k.GetMikroSQLiteStoklarAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, 1, 2, null);
            Assert.Equal(new[] { fixture.Scalar("SELECT StokKodu FROM Stoklar ORDER BY rowid LIMIT 1 OFFSET 1"), fixture.Scalar("SELECT StokKodu FROM Stoklar ORDER BY rowid LIMIT 1 OFFSET 2") },
                page.Data.Stoklar.Select(s => (object)s.StokKodu));
            Assert.Equal(Count("SELECT COUNT(*) FROM Stoklar"), await k.GetMikroSQLiteStokCountAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, null));

            fixture.Scalar("UPDATE CariHesaplar SET GuncellemeTarihi = '2099-01-02T00:00:00' WHERE CariHesapKodu = '120.01.002'");
            var changed = await k.GetMikroSQLiteCarilerAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, 0, 100, "2099-01-01T00:00:00");
            Assert.Equal("120.01.002", Assert.Single(changed.Data.CariHesaplar).CariHesapKodu);
            fixture.Scalar("UPDATE CariHesaplar SET GuncellemeTarihi = strftime('%Y-%m-%dT%H:%M:%S', 'now') WHERE CariHesapKodu = '120.01.002'");

            var fiyat = await k.GetStokFiyatGorAsync(P, f.FirmaID, u.KullaniciEposta, Db, "8690000000011");
            Assert.Equal("ST001", fiyat.Data.StokKodu);
            Assert.Equal(Convert.ToDouble(fixture.Scalar("SELECT SfiyatListFiyat FROM StokSatisFiyatListeleri WHERE SfiyatListStokKodu = 'ST001' AND SfiyatListNo = 1")), fiyat.Data.StokSatisFiyati);
        }

        private static StokHareketleriOzet Belge(string seri, string cari, params (string kod, double miktar, double fiyat)[] lines) => new StokHareketleriOzet
        {
            SthEvrakSeri = seri,
            SthEvrakSira = 1,
            SthEvrakTarihi = DateTime.Today,
            SthCariKodu = cari,
            SthCikisDepoNo = 1,
            SthOzetGuid = Guid.NewGuid(),
            SthYekun = lines.Sum(l => l.miktar * l.fiyat),
            SthStokDetaylari = JsonConvert.SerializeObject(lines.Select((l, i) => new StokHareketleriDetay
            {
                SthSatirNo = i, SthStokKodu = l.kod, SthMiktar = l.miktar, SthBirimFiyat = l.fiyat, SthYekunToplam = l.miktar * l.fiyat, SthDetayGuid = Guid.NewGuid()
            }).ToList())
        };

        [Fact]
        public async Task StokHareketleri_stores_a_posted_delivery_note_with_its_lines()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var seri = Seri();
            var res = await S<IMikro_XVI_StokHareketleriServices>().PostMikroIrsaliyeSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta,
                Belge(seri, "120.01.001", ("ST001", 3, 30), ("ST002", 2, 40)));
            Assert.True(res.Result && res.Data, res.Message + res.MyException);
            Assert.Equal(2, Lines("SatisIrsaliye", seri));
            Assert.Equal(170.0, Convert.ToDouble(fixture.Scalar("SELECT Tutar FROM Evrak WHERE EvrakSeri = @s", ("@s", seri))));

            // The stock list shows what is left after the delivery.
            var stok = await S<IMikro_XVI_KartlarServices>().GetMikroSQLiteStoklarAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, 0, 0, null);
            Assert.True(stok.Result);
            Assert.Equal(Convert.ToDouble(fixture.Scalar("SELECT SUM(Miktar) FROM StokHareket WHERE StokKodu = 'ST001'")), stok.Data.Stoklar.Single(s => s.StokKodu == "ST001").StokEldekiMiktar);
        }

        [Fact]
        public async Task Siparis_stores_an_order_approves_and_closes_it_and_lists_it_on_the_order_sheet()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var sip = S<IMikro_XVI_SiparisServices>();
            var seri = Seri();
            var save = await sip.PostMikroSiparisSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new Siparisler
            {
                SiparisEvrakSeri = seri, SiparisEvrakSira = 1, SiparisTarih = DateTime.Today, SiparisCariKodu = "120.01.002", SiparisDepoNo = 1,
                SiparisStokDetay = JsonConvert.SerializeObject(new[]
                {
                    new SiparisStokDetaylari { SipSatirNo = 0, SipStokKodu = "ST001", SipMiktar = 5, SipBirimFiyat = 30, SipYekunToplam = 150, SipStokGuid = Guid.NewGuid() },
                    new SiparisStokDetaylari { SipSatirNo = 1, SipStokKodu = "ST004", SipMiktar = 10, SipBirimFiyat = 15, SipYekunToplam = 150, SipStokGuid = Guid.NewGuid() }
                })
            });
            Assert.True(save.Result && save.Data, save.Message + save.MyException);
            Assert.Equal(2, Lines("AlinanSiparis", seri));
            var bugun = DateTime.Today.ToString("dd.MM.yyyy");

            var onay = await sip.GetAlinanSiparisOnayListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, bugun, bugun);
            var bekleyen = onay.Data.Where(o => o.SiparisEvrakSeri == seri).ToList();
            Assert.Equal(2, bekleyen.Count);
            Assert.True((await sip.GetAlinanSiparisOnaySatirAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, bekleyen[0].SiparisGuid.ToString())).Data);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EvrakSatir WHERE Onay = 1 AND lower(SatirGuid) = @g", ("@g", bekleyen[0].SiparisGuid.ToString())));

            var foy = await sip.GetCariSiparisFoyuListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, "120.01.002", bugun, bugun, 0);
            Assert.Equal(new double?[] { 5, 10 }, foy.Data.Where(s => s.SipEvrakSeri == seri).Select(s => s.SipKalanMiktar));
            // A delivery note for part of the first line leaves the rest open.
            var irs = await S<IMikro_XVI_StokHareketleriServices>().SaveAlinanSiparisToIrsaliyeAsync(P, u.KullaniciFirmaID, u.KullaniciEposta, Db,
                new SiparisToIrssaliyeOrFatura { SiparisGuid = foy.Data.First(s => s.SipEvrakSeri == seri).SipKayitNo, EvrakSeri = seri, Miktar = 2, EvrakTarihi = DateTime.Today });
            Assert.True(irs.Result && irs.Data, irs.Message + irs.MyException);
            Assert.Equal(1, Lines("SatisIrsaliye", seri));
            foy = await sip.GetCariSiparisFoyuListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, "120.01.002", bugun, bugun, 0);
            Assert.Equal(new double?[] { 3, 10 }, foy.Data.Where(s => s.SipEvrakSeri == seri).Select(s => s.SipKalanMiktar));

            Assert.True((await sip.GetAlinanSiparisEvrakKapatAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, seri, 1, bugun)).Data);
            foy = await sip.GetCariSiparisFoyuListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, "120.01.002", bugun, bugun, 1);
            Assert.DoesNotContain(foy.Data, s => s.SipEvrakSeri == seri);
            foy = await sip.GetCariSiparisFoyuListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, "120.01.002", bugun, bugun, 0);
            Assert.Equal(2, foy.Data.Count(s => s.SipEvrakSeri == seri));
        }

        [Fact]
        public async Task KombineTeklif_stores_a_quote_approves_it_and_turns_it_into_an_order()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var tek = S<IMikro_XVI_KombineTeklifServices>();
            var seri = Seri();
            var save = await tek.PostMikroVerilenTeklifSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new TeklifOzet
            {
                TeklifEvrakSeri = seri, TeklifEvrakSira = 1, TeklifTarih = DateTime.Today, TeklifCariKodu = "120.01.001",
                TeklifStokDetay = JsonConvert.SerializeObject(new[]
                {
                    new TeklifStokDetaylari { TekSatirNo = 0, TekStokKodu = "ST002", TekMiktar = 4, TekBirimFiyat = 40, TekYekunToplam = 160, TekStokGuid = Guid.NewGuid() },
                    new TeklifStokDetaylari { TekSatirNo = 1, TekStokKodu = "ST003", TekMiktar = 1, TekBirimFiyat = 6, TekYekunToplam = 6, TekStokGuid = Guid.NewGuid() }
                })
            });
            Assert.True(save.Result && save.Data, save.Message + save.MyException);
            var bugun = DateTime.Today.ToString("dd.MM.yyyy");
            var ops = (await tek.GetTeklifOperasyonlariListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, bugun, bugun, 99, "120.01.001"))
                .Data.Where(t => t.TeklifEvrakSeri == seri).ToList();
            Assert.Equal(new[] { "ST002", "ST003" }, ops.Select(t => t.Kodu));
            // The page approves a line by its TeklifGuid.
            Assert.True((await tek.GetVerilenTeklifOnaySatirAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, ops[0].TeklifGuid.ToString())).Data);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EvrakSatir WHERE Onay = 1 AND lower(SatirGuid) = @g", ("@g", ops[0].TeklifGuid.ToString())));

            Assert.True((await tek.GetVerilenTeklifOnayEvrakAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, seri, 1, bugun)).Data);
            var onaysiz = (await tek.GetTeklifOperasyonlariListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, bugun, bugun, 3, "120.01.001")).Data;
            Assert.DoesNotContain(onaysiz, t => t.TeklifEvrakSeri == seri);
            Assert.Equal($"Teklif_{seri}_1.pdf", (await tek.GetReportPdfUrlAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, seri, 1)).Data);

            var siparisler = Count("SELECT COUNT(*) FROM Evrak WHERE EvrakTipi = 'AlinanSiparis' AND CariKodu = '120.01.001'");
            var toSip = await tek.TeklifToSiparisAsync(P, f.FirmaID, u.KullaniciEposta, Db, new TeklifToSiparis { TeklifEvrakSeri = seri, TeklifEvrakSiraNo = 1, TeklifSatirNo = -1, DepoNo = 1, EvrakTarihi = DateTime.Today });
            Assert.True(toSip.Result && toSip.Data, toSip.Message + toSip.MyException);
            Assert.Equal(siparisler + 1, Count("SELECT COUNT(*) FROM Evrak WHERE EvrakTipi = 'AlinanSiparis' AND CariKodu = '120.01.001'"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId WHERE e.EvrakSeri = @s AND s.Kapali = 1", ("@s", seri)));
        }

        [Fact]
        public async Task Siparis_closes_a_line_approves_the_order_and_invoices_part_of_the_other_line()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var sip = S<IMikro_XVI_SiparisServices>();
            var seri = Seri();
            var bugun = DateTime.Today.ToString("dd.MM.yyyy");
            var save = await sip.PostMikroSiparisSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new Siparisler
            {
                SiparisEvrakSeri = seri, SiparisEvrakSira = 1, SiparisTarih = DateTime.Today, SiparisCariKodu = "120.01.002", SiparisDepoNo = 1,
                SiparisStokDetay = JsonConvert.SerializeObject(new[]
                {
                    new SiparisStokDetaylari { SipSatirNo = 0, SipStokKodu = "ST001", SipMiktar = 5, SipBirimFiyat = 30, SipYekunToplam = 150, SipStokGuid = Guid.NewGuid() },
                    new SiparisStokDetaylari { SipSatirNo = 1, SipStokKodu = "ST004", SipMiktar = 10, SipBirimFiyat = 15, SipYekunToplam = 150, SipStokGuid = Guid.NewGuid() }
                })
            });
            Assert.True(save.Result && save.Data, save.Message + save.MyException);
            var satirlar = (await sip.GetAlinanSiparisOnayListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, bugun, bugun))
                .Data.Where(o => o.SiparisEvrakSeri == seri).ToList();

            var st004 = satirlar.Single(o => o.SiparisStokKodu == "ST004").SiparisGuid.ToString();
            Assert.True((await sip.GetAlinanSiparisSatirKapatAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, st004)).Data);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EvrakSatir WHERE Kapali = 1 AND lower(SatirGuid) = @g", ("@g", st004)));
            Assert.True((await sip.GetAlinanSiparisOnayEvrakAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, seri, 1, bugun)).Data);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId WHERE e.EvrakSeri = @s AND s.Onay = 1", ("@s", seri)));

            var fat = await S<IMikro_XVI_StokHareketleriServices>().SaveAlinanSiparisToFaturaAsync(P, u.KullaniciFirmaID, u.KullaniciEposta, Db,
                new SiparisToIrssaliyeOrFatura { SiparisGuid = satirlar.Single(o => o.SiparisStokKodu == "ST001").SiparisGuid, EvrakSeri = seri, Miktar = 2, EvrakTarihi = DateTime.Today });
            Assert.True(fat.Result && fat.Data, fat.Message + fat.MyException);
            Assert.Equal(1, Lines("SatisFatura", seri));
            var foy = await sip.GetCariSiparisFoyuListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, "120.01.002", bugun, bugun, 0);
            Assert.Equal(3.0, foy.Data.Single(s => s.SipEvrakSeri == seri && s.SipStokKodu == "ST001").SipKalanMiktar);
        }

        [Fact]
        public async Task KombineTeklif_closes_a_line_and_then_the_whole_quote()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var tek = S<IMikro_XVI_KombineTeklifServices>();
            var seri = Seri();
            var bugun = DateTime.Today.ToString("dd.MM.yyyy");
            var save = await tek.PostMikroVerilenTeklifSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new TeklifOzet
            {
                TeklifEvrakSeri = seri, TeklifEvrakSira = 1, TeklifTarih = DateTime.Today, TeklifCariKodu = "120.01.001",
                TeklifStokDetay = JsonConvert.SerializeObject(new[]
                {
                    new TeklifStokDetaylari { TekSatirNo = 0, TekStokKodu = "ST002", TekMiktar = 4, TekBirimFiyat = 40, TekYekunToplam = 160, TekStokGuid = Guid.NewGuid() },
                    new TeklifStokDetaylari { TekSatirNo = 1, TekStokKodu = "ST003", TekMiktar = 1, TekBirimFiyat = 6, TekYekunToplam = 6, TekStokGuid = Guid.NewGuid() }
                })
            });
            Assert.True(save.Result && save.Data, save.Message + save.MyException);
            var ilk = (await tek.GetTeklifOperasyonlariListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, bugun, bugun, 99, "120.01.001"))
                .Data.First(t => t.TeklifEvrakSeri == seri).TeklifGuid.ToString();

            Assert.True((await tek.GetVerilenTeklifSatirKapatAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, ilk)).Data);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId WHERE e.EvrakSeri = @s AND s.Kapali = 1", ("@s", seri)));
            Assert.True((await tek.GetVerilenTeklifEvrakKapatAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, seri, 1, bugun)).Data);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId WHERE e.EvrakSeri = @s AND s.Kapali = 1", ("@s", seri)));
        }

        [Fact]
        public async Task CariHareketleri_gives_the_statement_and_the_invoice_list_with_details()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var cha = S<IMikro_XVI_CariHareketleriServices>();
            var seri = Seri();
            var fat = await S<IMikro_XVI_StokHareketleriServices>().PostMikroFaturaSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta,
                Belge(seri, "120.01.002", ("ST001", 10, 30), ("ST002", 5, 40)));
            Assert.True(fat.Result && fat.Data, fat.Message + fat.MyException);
            var tah = await cha.PostMikroTahsilatTediyeSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new CariHesapHareketlerOzet
            {
                CariHarEvrakSeri = seri, CariHarEvrakSiraNo = 1, CariHarTarih = DateTime.Today, CariHarKodu = "120.01.002", CariHarToplamTutar = 100,
                CariHarDetay = JsonConvert.SerializeObject(new[] { new CariHesapHareketlerDetay { CariHarDetayGuid = Guid.NewGuid(), CariHarDetayCinsi = 0, CariHarDetayMeblag = 100 } })
            });
            Assert.True(tah.Result && tah.Data.MikroyaGonderildi, tah.Message + tah.MyException);

            var bugun = DateTime.Today.ToString("dd.MM.yyyy");
            var foy = await cha.GetCariHesapFoyuBaseListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, "120.01.002", "01.01.2000", bugun);
            Assert.Equal(Count("SELECT COUNT(*) FROM CariHareket WHERE CariKodu = '120.01.002'"), foy.Data.Count);
            var bakiye = Convert.ToDouble(fixture.Scalar("SELECT SUM(Borc - Alacak) FROM CariHareket WHERE CariKodu = '120.01.002'"));
            Assert.Equal(bakiye, foy.Data.Last().ChaAnaDovizBorcBakiye - foy.Data.Last().ChaAnaDovizAlacakBakiye);

            var list = await cha.GetFaturaListesiAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, "120.01.002", bugun, bugun, 0, 0);
            var fatura = Assert.Single(list.Data, l => l.ChaSeriNo == seri);
            Assert.Equal(500, fatura.ChaTutar);
            var detay = await cha.GetFaturaDetayListAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, fatura.ChaKayitNo.ToString());
            Assert.Equal(new[] { "ST001", "ST002" }, detay.Data.Select(d => d.SthStokKodu));
            var onay = await cha.UpdateCariHarFaturaOnayAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, fatura.ChaKayitNo.ToString());
            Assert.Equal("Onaylandi", onay.Data.ChaFatTeslimOnay);
        }

        [Fact]
        public async Task CariHesaplar_saves_a_new_customer_with_its_address_and_CariHesapPuan_gives_its_balance()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var kod = "120.09." + Seri();
            var save = await S<IMikro_XVI_CariHesaplarServices>().SaveCariHesaplar(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new CariHesapAndAdress
            {
                CariHesap = new CariHesaplar { CariHesapKodu = kod, CariHesapUnvan1 = "Yeni Musteri", CariVergiNo = "9999999999" },
                CariHesapAdresleri = new List<CariHesapAdresleri> { new CariHesapAdresleri { AdresNo = 1, AdresCadde = "Deniz Cad.", AdresIl = "Izmir" } }
            });
            Assert.True(save.Result && save.Data, save.Message + save.MyException);
            Assert.Equal("Yeni Musteri", fixture.Scalar("SELECT CariHesapUnvan1 FROM CariHesaplar WHERE CariHesapKodu = @k", ("@k", kod)));
            Assert.Equal("Izmir", fixture.Scalar("SELECT AdresIl FROM CariHesapAdresleri WHERE AdresCariKodu = @k AND AdresNo = 1", ("@k", kod)));

            var puan = await S<IMikro_XVI_CariHesapPuanServices>().GetCariHesapPuanAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, "120.01.001");
            Assert.Equal("Ornek Market Ltd.", puan.Data.CariUnvan);
            Assert.Equal(Convert.ToDouble(fixture.Scalar("SELECT IFNULL(SUM(Borc - Alacak), 0) FROM CariHareket WHERE CariKodu = '120.01.001'")), puan.Data.CariAnaDovizBakiye);
        }

        [Fact]
        public async Task Raporlar_compute_the_boss_report_daily_status_and_stock_pivot_from_the_rows()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var r = S<IMikro_XVI_RaporlarServices>();
            var bugun = DateTime.Today.ToString("dd.MM.yyyy");
            var boss = await r.GetBossReportAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, "01.01.2000", bugun);
            Assert.True(boss.Result, boss.Message + boss.MyException);
            Assert.Equal(Convert.ToDouble(fixture.Scalar("SELECT SUM(h.Miktar * s.StokStadartMaliyet) FROM StokHareket h JOIN Stoklar s ON s.StokKodu = h.StokKodu WHERE s.StokDovizIsmi = 'TL'")),
                boss.Data.StokMaliyets.Single(m => m.StokDovizCinsi == "TL").StokToplamMaliyet, 6);
            Assert.Equal(Convert.ToDouble(fixture.Scalar("SELECT SUM(BankaOrjinalBakiye) FROM Bankalar WHERE BankaDovizIsmi = 'USD'")),
                boss.Data.BankaBakiyeDurums.Single(b => b.BankaDovizCinsi == "USD").BankaBakiye);

            var gun = await r.GetMikroRprGunlukDurumAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, bugun);
            Assert.Equal(Convert.ToDouble(fixture.Scalar("SELECT IFNULL(SUM(Tutar), 0) FROM Evrak WHERE EvrakTipi = 'AlinanSiparis' AND date(EvrakTarihi) = date('now', 'localtime')")),
                gun.Data.ToplamSiparisTutar, 6);

            var pivot = await r.GetStokDepoMiktarPivotRpr(P, f.FirmaID, Db, 99, "ST001", "ST001", "", "1,2");
            var st001 = Assert.Single(pivot.Data);
            Assert.Equal(Convert.ToDouble(fixture.Scalar("SELECT SUM(Miktar) FROM StokHareket WHERE StokKodu = 'ST001' AND DepoNo = 2")), Convert.ToDouble(st001["Depo2"].ToString()));
            Assert.Equal(Convert.ToDouble(fixture.Scalar("SELECT SUM(Miktar) FROM StokHareket WHERE StokKodu = 'ST001' AND DepoNo IN (1, 2)")), Convert.ToDouble(st001["Toplam"].ToString()));
        }

        [Fact]
        public async Task EtiketBas_SayimSonuclari_and_UretimHar_store_their_documents_with_lines()
        {
            var u = await User();
            var f = u.KullaniciFirma;
            var seri = Seri();
            var etiket = await S<IMikro_XVI_EtiketBasServices>().SaveAsync(P, f.FirmaID, u.KullaniciEposta, Db, new StokEtiketBasimOzet
            {
                StkEtiketEvrakSeri = seri, StkEtiketEvrakSira = 1, StkEtiketEvrakTarih = DateTime.Today, StkEtiketDepoNo = 1,
                StkEtiketBasimDetayJson = JsonConvert.SerializeObject(new[]
                {
                    new StokEtiketBasimDetay { StkEtiketDtySatirNo = 0, StkEtiketDtyStokKodu = "ST001", StkEtiketDtyMiktar = 3, StkEtiketDtyGuid = Guid.NewGuid() },
                    new StokEtiketBasimDetay { StkEtiketDtySatirNo = 1, StkEtiketDtyStokKodu = "ST002", StkEtiketDtyMiktar = 1, StkEtiketDtyGuid = Guid.NewGuid() }
                })
            });
            Assert.True(etiket.Result && etiket.Data, etiket.Message + etiket.MyException);
            Assert.Equal(2, Lines("Etiket", seri));

            var sayim = await S<IMikro_XVI_SayimSonuclariServices>().PostMikroSayimSonuclariSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new DepoSayimSonuclari
            {
                SayimEvrakNo = 1, SayimTarihi = DateTime.Today, SayimDepoNo = 2,
                SayimHareketDetay = JsonConvert.SerializeObject(new[]
                {
                    new DepoSayimHareket { SayimSatirNo = 0, SayimStokKodu = "ST001", SayimMiktar1 = 48 },
                    new DepoSayimHareket { SayimSatirNo = 1, SayimStokKodu = "ST003", SayimMiktar1 = 7 }
                })
            });
            Assert.True(sayim.Result && sayim.Data.MikroyaGonderildi, sayim.Message + sayim.MyException);
            Assert.Equal(55.0, Convert.ToDouble(fixture.Scalar(@"SELECT SUM(s.Miktar) FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId
                WHERE e.EvrakId = (SELECT MAX(EvrakId) FROM Evrak WHERE EvrakTipi = 'Sayim') AND e.DepoNo = 2")));

            var urt = await S<IMikro_XVI_UretimHarServices>().PostMikroUretimHarSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, u.KullaniciEposta, new UretimHareketleri
            {
                UretimEvrakSeri = seri, UretimEvrakSira = 1, UretimEvrakTarihi = DateTime.Today, UretimIsEmriKodu = "IE001",
                UretimStokDetay = JsonConvert.SerializeObject(new[]
                {
                    new UretimStokDetaylari { UrtHarSatirNo = 0, UrtHarStokKodu = "ST004", UrtHarMiktar = 20, UrtHarDepoNo = 3, UrtHarGuid = Guid.NewGuid() },
                    new UretimStokDetaylari { UrtHarSatirNo = 1, UrtHarStokKodu = "ST001", UrtHarMiktar = 2, UrtHarDepoNo = 3, UrtHarGuid = Guid.NewGuid() }
                })
            });
            Assert.True(urt.Result && urt.Data.MikroyaGonderildi, urt.Message + urt.MyException);
            Assert.Equal(2, Lines("Uretim", seri));
        }

        [Fact]
        public async Task Magaza_pages_the_shop_stocks_and_Tepsi_totals_the_posted_tray_movements()
        {
            var shop = await S<IMikro_XVI_MagazaServices>().GetMagazaStoklar(P, "DEMO", 2, 2);
            Assert.Equal(new[] { fixture.Scalar("SELECT StokKodu FROM MagazaStoklar ORDER BY StokKodu LIMIT 1 OFFSET 2"), fixture.Scalar("SELECT StokKodu FROM MagazaStoklar ORDER BY StokKodu LIMIT 1 OFFSET 3") },
                shop.Data.Select(s => (object)s.StokKodu));

            var u = await User();
            var f = u.KullaniciFirma;
            var tepsi = S<ITepsiHareketleriServices>();
            var res = await tepsi.PostTepsiHareketSaveAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre, new TepsiHareketleri
            {
                TepsiHarTarih = DateTime.Today, TepsiHarSiparisSeri = Seri(), TepsiHarSiparisSira = 1, TepsiHarCariKodu = "320.01.001", TepsiHarMusteriCikan = 6, TepsiHarFirmaGiren = 2
            });
            Assert.True(res.Result && res.Data.MikroyaGonderildi, res.Message + res.MyException);
            var rpr = await tepsi.GetRprTepsiToplamCariDetayliAsync(P, f.FirmaSqlAdi, Db, f.FirmaSqlKullaniciAdi, f.FirmaSqlSifre);
            Assert.Equal("Tedarik Sanayi", Assert.Single(rpr.Data, t => t.CariKodu == "320.01.001").CariUnvan);
            Assert.Equal(Count("SELECT COUNT(DISTINCT CariKodu) FROM Evrak WHERE EvrakTipi = 'Tepsi'"), rpr.Data.Count);
        }
    }
}
