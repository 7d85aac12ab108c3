// Stand-in for the company's web service (ERP bridge): answers every route of the apps' endpoint interfaces from one SQLite file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;

namespace ErpServer
{
    /// <summary>
    /// Builds the web app, opens ErpDb at the configured path and lets Routes map its routes onto
    /// SQL over that one database. Answers take two shapes: R3 and Fail3 report success under
    /// Result, R6 and Fail6 under Succsess, and both leave Data out when it is null. Handlers read
    /// route and query values through Q, and dates go through ErpDb.IsoDate, with From giving the
    /// earliest date when none is given and To giving one day past the end. Posted bodies arrive as
    /// JsonNode and are mostly flattened by ErpDb.Flat.
    /// </summary>
    public static class ErpServerApp
    {
        public static void Main(string[] args) => Create(args).Run();

        // The database file: setting "ErpDb" (command line --ErpDb=..., or environment variable ErpDb), default erp.db in the content root.
        public static WebApplication Create(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var path = app.Configuration["ErpDb"] ?? System.IO.Path.Combine(app.Environment.ContentRootPath, "erp.db");
            new Routes(new ErpDb(path)).Map(app);
            return app;
        }
    }

    internal class Routes
    {
        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        private const string All3 = "{server}/{db}/{user}/{psw}/{email}";
        private const string Srv = "{server}/{db}/{user}/{psw}";
        private const string Firma = "{firmaGuid}/{email}/{mikroDb}";
        private readonly ErpDb db;

        public Routes(ErpDb db)
        {
            this.db = db;
        }

        // dalsanor.mobile's BaseResponse: Data, Result, Message ("succses" is what its pages check).
        private static IResult R3(object data, string message = "succses") => Results.Json(Response("Result", true, data, message), Json);
        private static IResult Fail3(string message) => Results.Json(Response("Result", false, null, message), Json);
        // dalsanor.dalvetia's BaseResponse (dalsanor.modelentity): Data, Succsess, Message (a message on success is shown as a notice).
        private static IResult R6(object data, string message = null) => Results.Json(Response("Succsess", true, data, message), Json);
        // A refusal: the app reads a failure's text only from MyException, which JSON cannot carry, so a refusal is a notice.
        private static IResult Fail6(string message) => Results.Json(Response("Succsess", true, null, message), Json);

        // A path the service serves ("/...") as a full URL of this service.
        private static string Url(HttpContext c, object path) => path is string p && p.StartsWith("/") ? $"{c.Request.Scheme}://{c.Request.Host}{p}" : path as string;

        private static Dictionary<string, object> Response(string successKey, bool ok, object data, string message)
        {
            var r = new Dictionary<string, object> { [successKey] = ok, ["Message"] = message };
            if (data != null)
            {
                r["Data"] = data;
            }
            return r;
        }

        // A route or query value (query values may be absent, empty or blank: null).
        private static string Q(HttpContext c, string name)
        {
            // A route value wins over a query value of the same name; names match in any case, and
            // a missing query key reads as empty text and so gives null.
            var v = c.Request.RouteValues.FirstOrDefault(r => r.Key.Equals(name, StringComparison.OrdinalIgnoreCase)).Value?.ToString()
                ?? c.Request.Query.FirstOrDefault(q => q.Key.Equals(name, StringComparison.OrdinalIgnoreCase)).Value.ToString();
            return string.IsNullOrWhiteSpace(v) ? null : Uri.UnescapeDataString(v);
        }

        private static int QInt(HttpContext c, string name, int def) => int.TryParse(Q(c, name), out var v) ? v : def;

        private static string From(HttpContext c, string name) => ErpDb.IsoDate(Q(c, name)) ?? "0001-01-01T00:00:00";

        // The end of a date range is inclusive: everything before the next day.
        private static string To(HttpContext c, string name) => ErpDb.IsoDate(Q(c, name)) is string s ? DateTime.Parse(s).AddDays(1).ToString("s") : "9999-12-31T00:00:00";

        private static string Now => DateTime.Now.ToString("s");

        private void Get(RouteGroupBuilder g, string pattern, Func<HttpContext, IResult> h) => g.MapGet(pattern, h);

        private void Post(RouteGroupBuilder g, string pattern, Func<HttpContext, JsonNode, IResult> h)
        {
            // Typed as a Func so that minimal API writes the IResult (a plain HttpContext lambda would bind as a RequestDelegate).
            Func<HttpContext, Task<IResult>> f = async c => h(c, c.Request.ContentLength == 0 ? null : await JsonNode.ParseAsync(c.Request.Body));
            g.MapPost(pattern, f);
        }

        public void Map(WebApplication app)
        {
            MapMobile(app);
            MapDalvetia(app);
            app.MapGet("/Report/{name}", (string name) => TeklifPdf(name));
        }

        private void MapMobile(WebApplication app)
        {
            var erp = app.MapGroup("/api/ErpSupports");
            Get(erp, "/MobilLanguage/languages", c => R3(db.Rows("SELECT * FROM MobilLanguage ORDER BY MobilLangName, MobilLangPage")));
            Get(erp, "/MobilKullanicilar/login/{email}/{password}/{mikrodb}", Login);

            var vt = app.MapGroup("/api/Mikro_XVI_Veritabani");
            Get(vt, "/veritabanlari", c => R3(db.Rows("SELECT * FROM VeriTabanlari ORDER BY MikroVtKodu")));

            var sth = app.MapGroup("/api/Mikro_XVI_StokHareket");
            Post(sth, "/saveirsaliye/" + All3, (c, b) => SaveDoc(c, b, "SatisIrsaliye"));
            Post(sth, "/savefatura/" + All3, (c, b) => SaveDoc(c, b, "SatisFatura"));
            Post(sth, "/savealisirsaliye/" + All3, (c, b) => SaveDoc(c, b, "AlisIrsaliye"));
            Post(sth, "/savealisfatura/" + All3, (c, b) => SaveDoc(c, b, "AlisFatura"));
            Post(sth, "/savedepolararasisevk/" + All3, (c, b) => SaveDoc(c, b, "DepoSevk"));
            Post(sth, "/savesiptosatirs/" + Firma, (c, b) => SiparisToBelge(c, b, "SatisIrsaliye"));
            Post(sth, "/savesiptosatfat/" + Firma, (c, b) => SiparisToBelge(c, b, "SatisFatura"));

            Post(app.MapGroup("/api/Mikro_XVI_UretimHar"), "/saveurt/" + All3, (c, b) => SaveDoc(c, b, "Uretim", true));
            Post(app.MapGroup("/api/Mikro_XVI_SayimSonuclari"), "/savesayim/" + All3, (c, b) => SaveDoc(c, b, "Sayim", true));
            Post(app.MapGroup("/api/Mikro_XVI_EtiketBas"), "/save/" + Firma, (c, b) => SaveDoc(c, b, "Etiket"));

            var tepsi = app.MapGroup("/api/TepsiHareketleri");
            Post(tepsi, "/save/" + Srv, (c, b) =>
            {
                var h = ErpDb.Flat(b);
                var id = db.SaveEvrak("Tepsi", b, null);
                // A tray movement is one document with a single line: Miktar holds
                // TepsiHarMusteriCikan and TeslimMiktar holds TepsiHarFirmaGiren, so
                // tepsitoplamcari's Miktar - TeslimMiktar per customer is what remains with that
                // customer.
                db.Exec("INSERT INTO EvrakSatir (EvrakId, SatirNo, Miktar, TeslimMiktar) VALUES (@p0, 0, @p1, @p2)", id, h.GetValueOrDefault("TepsiHarMusteriCikan") ?? 0, h.GetValueOrDefault("TepsiHarFirmaGiren") ?? 0);
                return R3(Sent(b));
            });
            Get(tepsi, "/tepsitoplamcari/" + Srv, c => R3(db.Rows(@"SELECT e.CariKodu, IFNULL(MAX(c.CariHesapUnvan1), '') AS CariUnvan,
                SUM(s.Miktar) AS ToplamTeslimEdilen, SUM(s.TeslimMiktar) AS ToplamTeslimAlinan, SUM(s.Miktar - s.TeslimMiktar) AS MusterininElindekiMiktar
                FROM Evrak e JOIN EvrakSatir s ON s.EvrakId = e.EvrakId LEFT JOIN CariHesaplar c ON c.CariHesapKodu = e.CariKodu
                WHERE e.EvrakTipi = 'Tepsi' GROUP BY e.CariKodu ORDER BY e.CariKodu")));

            var cha = app.MapGroup("/api/Mikro_XVI_CariHareketleri");
            // CariHarEvrakTipi 0 is a collection (Tahsilat), 1 a payment (Tediye).
            Post(cha, "/savetahsilattediye/" + All3, (c, b) => SaveDoc(c, b, ErpDb.Flat(b).GetValueOrDefault("CariHarEvrakTipi") is long t && t == 1 ? "Tediye" : "Tahsilat", true));
            Get(cha, "/carifoyu/" + Srv, CariFoyu);
            Get(cha, "/faturalistesi/" + Srv, c => R3(Faturalar(c, false, null)));
            Get(cha, "/bedelsizfaturalar/" + Srv, c => R3(Faturalar(c, true, null)));
            Get(cha, "/faturadetay/" + Srv, c => R3(db.Rows(@"SELECT s.StokKodu AS SthStokKodu, st.StokIsmi AS SthStokIsmi, s.Miktar AS SthMiktar, st.StokBirim1Ad AS SthBirim,
                s.Tutar AS SthTutar, s.Miktar * s.BirimFiyat - s.Tutar AS SthToplamIskonto, IFNULL(st.StokDovizIsmi, 'TL') AS SthHarDovizCinsi,
                s.Miktar * IFNULL(st.StokBirim1Agirlik, 0) AS SthNetAgirlik, s.Miktar * IFNULL(st.StokBirim1Agirlik, 0) AS SthBurutAgirlik
                FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId LEFT JOIN Stoklar st ON st.StokKodu = s.StokKodu
                WHERE lower(e.EvrakGuid) = lower(@p0) ORDER BY s.SatirNo", Q(c, "guid"))));
            Post(cha, "/faturaonay/" + Srv, (c, b) =>
            {
                db.Exec("UPDATE Evrak SET Onay = 1 WHERE lower(EvrakGuid) = lower(@p0)", Q(c, "guid"));
                var f = Faturalar(c, false, Q(c, "guid")).FirstOrDefault();
                return f == null ? Fail3("Fatura bulunamadi") : R3(f);
            });

            Post(app.MapGroup("/api/Mikro_XVI_CariHesaplar"), "/savecari/" + All3, SaveCari);
            Get(app.MapGroup("/api/Mikro_XVI_CariHesapPuan"), "/puan/" + All3, c =>
            {
                // Points are one hundredth of the customer's SatisFatura total in CariHareket,
                // rounded to two places (12345 gives 123.45); both balance columns hold Borc -
                // Alacak.
                var p = db.Row(@"SELECT c.CariHesapGuid AS CariGuid, c.CariHesapKodu AS CariKodu, c.CariHesapUnvan1 AS CariUnvan, c.CariHesapUnvan2 AS CariUnvan2,
                    b.Bakiye AS CariAnaDovizBakiye, b.Bakiye AS CariOrjinalDovizBakiye, ROUND(b.Satis / 100.0, 2) AS CariPuan, ROUND(b.Satis / 100.0, 2) AS CariPuanKarsiligiTutar
                    FROM CariHesaplar c, (SELECT IFNULL(SUM(Borc - Alacak), 0) AS Bakiye, IFNULL(SUM(CASE WHEN EvrakTipi = 'SatisFatura' THEN Tutar END), 0) AS Satis
                    FROM CariHareket WHERE CariKodu = @p0) b WHERE c.CariHesapKodu = @p0", Q(c, "carikodu"));
                return p == null ? Fail3("Cari bulunamadi") : R3(p);
            });

            MapKartlar(app.MapGroup("/api/Mikro_XVI_Kartlar"));
            MapTeklif(app.MapGroup("/api/Mikro_XVI_KombineTeklif"));
            MapSiparis(app.MapGroup("/api/Mikro_XVI_Siparis"));
            MapRaporlar(app.MapGroup("/api/Mikro_XVI_Raporlar"));

            Get(app.MapGroup("/api/Mikro_XVI_Magaza"), "/stoklar/{db}", c => R3(db.Rows("SELECT * FROM MagazaStoklar ORDER BY StokKodu LIMIT @p0 OFFSET @p1",
                QInt(c, "take", -1), QInt(c, "skip", 0)), "Success"));
        }

        private IResult Login(HttpContext c)
        {
            var user = db.Row("SELECT * FROM MobilKullanicilar WHERE KullaniciEposta = @p0 COLLATE NOCASE AND KullaniciSifre = @p1", Q(c, "email"), Q(c, "password"));
            if (user == null)
            {
                return Fail3("Kullanici adi veya sifre hatali");
            }
            user["KullaniciFirma"] = db.Row("SELECT * FROM MobilFirmalar WHERE FirmaID = @p0", user["KullaniciFirmaID"]);
            // No "Lisans": this service grants no licence, so the app stops at its licence message.
            return R3(user);
        }

        // The posted object as the answer (for routes whose answer is the saved document), marked as sent.
        private static JsonNode Sent(JsonNode b)
        {
            if (b is JsonObject o)
            {
                foreach (var k in o.Select(p => p.Key).Where(k => k.EndsWith("MikroyaGonderildi", StringComparison.OrdinalIgnoreCase)).ToList())
                {
                    o[k] = true;
                }
            }
            return b;
        }

        private IResult SaveDoc(HttpContext c, JsonNode b, string tipi, bool returnBody = false)
        {
            if (b is not JsonObject)
            {
                return Fail3("Belge bos");
            }
            db.SaveEvrak(tipi, b, Q(c, "email"));
            return returnBody ? R3(Sent(b)) : R3(true);
        }

        // Delivery note or invoice for (part of) a received order line; the order line's delivered quantity grows.
        private IResult SiparisToBelge(HttpContext c, JsonNode b, string tipi)
        {
            var h = ErpDb.Flat(b);
            var sip = db.Row(@"SELECT s.*, e.CariKodu, e.DepoNo FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId
                WHERE e.EvrakTipi = 'AlinanSiparis' AND lower(s.SatirGuid) = lower(@p0)", h.GetValueOrDefault("SiparisGuid")?.ToString());
            if (sip == null)
            {
                return Fail3("Siparis satiri bulunamadi");
            }
            var miktar = Convert.ToDouble(h.GetValueOrDefault("Miktar") ?? 0);
            var fiyat = Convert.ToDouble(sip["BirimFiyat"]);
            var doc = new JsonObject
            {
                ["EvrakSeri"] = h.GetValueOrDefault("EvrakSeri")?.ToString(),
                ["EvrakSira"] = h.TryGetValue("EvrakSira", out var sira) && Convert.ToInt64(sira) > 0 ? Convert.ToInt64(sira) : db.NextSira(tipi),
                ["EvrakTarihi"] = ErpDb.IsoDate(h.GetValueOrDefault("EvrakTarihi")) ?? Now,
                ["CariKodu"] = (string)sip["CariKodu"],
                ["DepoNo"] = sip.TryGetValue("DepoNo", out var d) ? (long)d : 0,
                ["Detay"] = new JsonArray(new JsonObject { ["StokKodu"] = (string)sip["StokKodu"], ["Miktar"] = miktar, ["BirimFiyat"] = fiyat, ["Tutar"] = miktar * fiyat })
            };
            var id = db.SaveEvrak(tipi, doc, Q(c, "email"));
            db.Exec("UPDATE EvrakSatir SET BagliGuid = @p1 WHERE EvrakId = @p0", id, sip["SatirGuid"]);
            // SQLite evaluates every SET expression on the row as it was before the update, so
            // Kapali compares the old TeslimMiktar plus this quantity with Miktar: ordered 10,
            // delivered 6, now 4 gives 10 >= 10 and closes the line.
            db.Exec("UPDATE EvrakSatir SET TeslimMiktar = TeslimMiktar + @p1, Kapali = (TeslimMiktar + @p1 >= Miktar) WHERE SatirId = @p0", sip["SatirId"], miktar);
            return R3(true);
        }

        private IResult CariFoyu(HttpContext c)
        {
            // The inner query keeps every movement before the day after sonTarih and computes the
            // running balance in date, then EvrakId, order; ilkTarih filters only outside it, so
            // the first row shown still carries everything earlier.
            return R3(db.Rows(@"SELECT * FROM (SELECT h.EvrakGuid AS ChaKayitNo, h.EvrakTarihi AS ChaTarih, h.EvrakTarihi AS ChaVadeTarih, h.EvrakTipi AS ChaEvrakTipi,
                h.EvrakTipi AS ChaCinsi, h.CariKodu AS ChaCariKodu, c.CariHesapUnvan1 AS ChaCariIsmi, h.EvrakSeri AS ChaEvrakSeri, h.EvrakSira AS ChaEvrakSira,
                h.EvrakSeri || h.EvrakSira AS ChaBelgeNo, CASE h.NormalIade WHEN 1 THEN 'Iade' ELSE 'Normal' END AS ChaNormalIade,
                CASE WHEN h.Borc > 0 THEN 'Borc' ELSE 'Alacak' END AS ChaBorcAlacak, h.Borc AS ChaAnaDovizBorc, h.Alacak AS ChaAnaDovizAlacak,
                h.Borc AS ChaOrjDovizBorc, h.Alacak AS ChaOrjDovizAlacak, (SELECT k.DovizSatis FROM DovizKurlari k
                WHERE k.DovizNo = IFNULL(c.CariDovizCinsi, 0) AND k.DovizTarih <= h.EvrakTarihi ORDER BY k.DovizTarih DESC LIMIT 1) AS ChaOrjDovizKur,
                SUM(h.Borc - h.Alacak) OVER (ORDER BY h.EvrakTarihi, h.EvrakId) AS Bakiye
                FROM CariHareket h LEFT JOIN CariHesaplar c ON c.CariHesapKodu = h.CariKodu WHERE h.CariKodu = @p0 AND h.EvrakTarihi < @p2)
                WHERE ChaTarih >= @p1", Q(c, "cariKodu"), From(c, "ilkTarih"), To(c, "sonTarih"))
                .Select(r =>
                {
                    // A positive balance fills the Borc balance columns and a negative one fills
                    // the Alacak columns as a positive amount: -250 gives 0 and 250.
                    var bakiye = Convert.ToDouble(r["Bakiye"]);
                    r.Remove("Bakiye");
                    r["ChaAnaDovizBorcBakiye"] = r["ChaOrjDovizBorcBakiye"] = Math.Max(bakiye, 0);
                    r["ChaAnaDovizAlacakBakiye"] = r["ChaOrjDovizAlacakBakiye"] = Math.Max(-bakiye, 0);
                    return r;
                }).ToList());
        }

        // Invoice list: faturatipi 0 sales / 1 purchase (else both), harekettipi 0 normal / 1 return (else both); bedelsiz: invoices with a zero-price line.
        private List<Dictionary<string, object>> Faturalar(HttpContext c, bool bedelsiz, string guid)
        {
            // With a guid (@p5), only that invoice is returned and all other filters are skipped.
            // Without one, faturatipi and harekettipi default to -1, which lies outside (0, 1), so
            // both kinds pass; @p6 adds the zero-price-line test only for bedelsiz.
            return db.Rows(@"SELECT e.EvrakGuid AS ChaKayitNo, e.EvrakSeri AS ChaSeriNo, e.EvrakSira AS ChaSiraNo, e.EvrakSeri || '-' || e.EvrakSira AS ChaSeriSira,
                e.EvrakTarihi AS ChaTarihi, e.EvrakTarihi AS ChaFatTeslimTarihi, CASE e.Onay WHEN 1 THEN 'Onaylandi' ELSE 'Onay Bekliyor' END AS ChaFatTeslimOnay,
                'Cari' AS ChaCariCinsi, e.CariKodu AS ChaCariKodu, c.CariHesapUnvan1 AS ChaCariUnavn, e.Tutar AS ChaTutar, IFNULL(c.CariDovizIsmi, 'TL') AS ChaDovizCinsi,
                CASE e.EvrakTipi WHEN 'SatisFatura' THEN 'Satis' ELSE 'Alis' END AS ChaTipi, 'Fatura' AS ChaCinsi,
                CASE e.EvrakTipi WHEN 'SatisFatura' THEN 'Satis Faturasi' ELSE 'Alis Faturasi' END AS ChaEvrakAdi, 'Acik' AS ChaAcikKapali,
                CASE e.NormalIade WHEN 1 THEN 'Iade' ELSE 'Normal' END AS ChaNormalIade, e.EvrakSeri || printf('%09d', e.EvrakSira) AS ChaGibFaturaNo
                FROM Evrak e LEFT JOIN CariHesaplar c ON c.CariHesapKodu = e.CariKodu
                WHERE e.EvrakTipi IN ('SatisFatura', 'AlisFatura') AND (@p5 IS NULL OR lower(e.EvrakGuid) = lower(@p5)) AND (@p5 IS NOT NULL OR (
                    (@p0 IS NULL OR e.CariKodu = @p0) AND e.EvrakTarihi >= @p1 AND e.EvrakTarihi < @p2
                    AND (@p3 NOT IN (0, 1) OR e.EvrakTipi = CASE @p3 WHEN 0 THEN 'SatisFatura' ELSE 'AlisFatura' END)
                    AND (@p4 NOT IN (0, 1) OR e.NormalIade = @p4)
                    AND (@p6 = 0 OR EXISTS (SELECT 1 FROM EvrakSatir s WHERE s.EvrakId = e.EvrakId AND s.BirimFiyat = 0))))
                ORDER BY e.EvrakTarihi, e.EvrakSira", Q(c, "cariKodu"), From(c, "ilkTarih"), To(c, "sonTarih"), QInt(c, "faturatipi", -1), QInt(c, "harekettipi", -1), guid, bedelsiz ? 1 : 0);
        }

        // A customer and its addresses (CariHesapAndAdress: flat or with nested customer/address objects); new or updated by code.
        private IResult SaveCari(HttpContext c, JsonNode b)
        {
            // Scalar fields of the body and of every nested object, array or JSON-text array are
            // merged into one map in which the first value of a name wins; a nested item with any
            // field starting with Adres is also kept as an address.
            var all = ErpDb.Flat(b);
            var adresler = new List<Dictionary<string, object>>();
            foreach (var p in (b as JsonObject) ?? new JsonObject())
            {
                var nested = p.Value is JsonValue v && v.GetValueKind() == JsonValueKind.String && v.GetValue<string>().TrimStart().StartsWith("[") ? JsonNode.Parse(v.GetValue<string>()) : p.Value;
                foreach (var item in nested is JsonArray a ? a.ToList() : nested is JsonObject ? new List<JsonNode> { nested } : new List<JsonNode>())
                {
                    var f = ErpDb.Flat(item);
                    if (f.Keys.Any(k => k.StartsWith("Adres", StringComparison.OrdinalIgnoreCase)))
                    {
                        adresler.Add(f);
                    }
                    foreach (var kv in f.Where(kv => !all.ContainsKey(kv.Key)))
                    {
                        all[kv.Key] = kv.Value;
                    }
                }
            }
            if (adresler.Count == 0 && all.Keys.Any(k => k.StartsWith("Adres", StringComparison.OrdinalIgnoreCase)))
            {
                adresler.Add(all);
            }
            var kod = all.GetValueOrDefault("CariHesapKodu")?.ToString();
            if (string.IsNullOrWhiteSpace(kod))
            {
                return Fail3("Cari kodu bos");
            }
            all["GuncellemeTarihi"] = Now;
            // An existing code is updated (Update never sets the key column); a new one gets a
            // fresh guid and is inserted without CariHesapId.
            if (db.Scalar("SELECT COUNT(*) FROM CariHesaplar WHERE CariHesapKodu = @p0", kod) is long n && n > 0)
            {
                db.Update("CariHesaplar", all, "CariHesapKodu", kod);
            }
            else
            {
                all["CariHesapGuid"] = Guid.NewGuid().ToString();
                all.Remove("CariHesapId");
                db.Insert("CariHesaplar", all);
            }
            foreach (var a in adresler)
            {
                a["AdresCariKodu"] = kod;
                a["AdresGuid"] = a.GetValueOrDefault("AdresGuid") is string g && g != Guid.Empty.ToString() ? g : Guid.NewGuid().ToString();
                a["GuncellemeTarihi"] = Now;
                // Each address replaces the stored one with the same customer code and AdresNo;
                // the delete takes 1 when AdresNo is missing.
                db.Exec("DELETE FROM CariHesapAdresleri WHERE AdresCariKodu = @p0 AND AdresNo = @p1", kod, a.GetValueOrDefault("AdresNo") ?? 1);
                db.Insert("CariHesapAdresleri", a);
            }
            return R3(true);
        }

        // Master data changed since "tarih" (all when empty), paged by skip/take.
        private List<Dictionary<string, object>> Since(HttpContext c, string table, string select = "t.*")
            => db.Rows($"SELECT {select} FROM {table} t WHERE (@p0 IS NULL OR t.GuncellemeTarihi >= @p0) ORDER BY t.rowid LIMIT @p1 OFFSET @p2",
                ErpDb.IsoDate(Q(c, "tarih")), QInt(c, "take", 0) > 0 ? QInt(c, "take", 0) : -1, QInt(c, "skip", 0));

        private const string StokSelect = "t.*, IFNULL((SELECT SUM(Miktar) FROM StokHareket h WHERE h.StokKodu = t.StokKodu), 0) AS StokEldekiMiktar";
        private static readonly string CariSelect = "t.*, IFNULL((SELECT SUM(Borc - Alacak) FROM CariHareket h WHERE h.CariKodu = t.CariHesapKodu), 0) AS CariAnaDovizBakiye, "
            + CariDovizBakiye("CariDovizCinsi1") + " AS CariAlternatifDovizBakiye, " + CariDovizBakiye("CariDovizCinsi") + " AS CariOrjinalDovizBakiye";

        // The balance in one of the customer's currencies: each movement at that currency's last rate up to its date (else the first after).
        private static string CariDovizBakiye(string cinsi) => $@"IFNULL((SELECT SUM((h.Borc - h.Alacak) / (SELECT k.DovizAlis FROM DovizKurlari k WHERE k.DovizNo = t.{cinsi}
            ORDER BY k.DovizTarih > h.EvrakTarihi, k.DovizTarih DESC LIMIT 1)) FROM CariHareket h WHERE h.CariKodu = t.CariHesapKodu), 0)";

        /// <summary>
        /// Every list here except MobilParametreler and stokfiyatgor goes through Since: tarih
        /// keeps the rows whose GuncellemeTarihi is on or after it, a take of 0 or none means no
        /// limit (LIMIT -1), skip offsets, and rows come in rowid order. MobilParametreler is read
        /// in full for the user's e-mail.
        /// </summary>
        private void MapKartlar(RouteGroupBuilder g)
        {
            const string U = "{server}/{db}/{user}/{psw}/{userEmail}";
            // MikroSQLiteKartlar: one list a table, named as the table (= the model class).
            Get(g, "/kartlar/" + U, c =>
            {
                var kartlar = new Dictionary<string, object>();
                foreach (var t in new[] { "Depolar", "Dovizler", "DovizKurlari", "Bankalar", "Kasalar", "StokBarkodTanimlari", "StokSatisFiyatListeleri", "StokSatisFiyatListeTanimlari",
                    "StokMarkalar", "StokKategoriTanimlari", "StokReyonTanimlari", "StokAnaGruplari", "StokAltGruplari", "StokCariIskontoTanimlari", "TeslimTurleri", "Projeler",
                    "SorumlulukMerkezleri", "CariPersonelTanimlari", "IsMerkezleri", "BarkodEtiketTanimlari", "OdemePlani", "MasrafHesaplari", "HizmetHesaplari" })
                {
                    kartlar[t] = Since(c, t);
                }
                kartlar["MobilParametreler"] = db.Rows("SELECT * FROM MobilParametreler WHERE ParamsUserEmail = @p0 COLLATE NOCASE", Q(c, "userEmail"));
                return R3(kartlar);
            });
            Get(g, "/stoklar/" + U, c => R3(new Dictionary<string, object> { ["Stoklar"] = Since(c, "Stoklar", StokSelect) }));
            Get(g, "/cariler/" + U, c => R3(new Dictionary<string, object> { ["CariHesaplar"] = Since(c, "CariHesaplar", CariSelect) }));
            Get(g, "/cariadresler/" + U, c => R3(new Dictionary<string, object> { ["CariHesapAdresleri"] = Since(c, "CariHesapAdresleri") }));
            Get(g, "/yerelbanka/" + U, c => R3(new Dictionary<string, object> { ["YerelBankaKodlari"] = Since(c, "YerelBankaKodlari") }));
            Get(g, "/isemirleri/" + U, c => R3(new Dictionary<string, object> { ["IsEmirleri"] = Since(c, "IsEmirleri") }));
            Get(g, "/uretimmalzemeplanlama/" + U, c => R3(new Dictionary<string, object> { ["UretimMalzemePlanlama"] = Since(c, "UretimMalzemePlanlama") }));
            Get(g, "/stokcount/" + U, c => Results.Json(Since(c, "Stoklar").Count));
            Get(g, "/caricount/" + U, c => Results.Json(Since(c, "CariHesaplar").Count));
            Get(g, "/yerelbankacount/" + U, c => Results.Json(Since(c, "YerelBankaKodlari").Count));
            Get(g, "/parti/" + U, c => R3(Since(c, "PartiLot")));
            Get(g, "/ihracatdosyalari/" + U, c => R3(Since(c, "IhracatDosyalari")));
            Get(g, "/ithalatdosyalari/" + U, c => R3(Since(c, "IthalatDosyalari")));
            Get(g, "/masrafhesaplari/" + U, c => R3(Since(c, "MasrafHesaplari")));
            Get(g, "/hizmethesaplari/" + U, c => R3(Since(c, "HizmetHesaplari")));
            Get(g, "/odemeplanlari/" + Firma, c => R3(Since(c, "OdemePlani")));
            Get(g, "/stokfiyatgor/" + Firma, c =>
            {
                var s = db.Row(@"SELECT st.StokGuid, st.StokKodu, st.StokIsmi, st.StokKisaIsmi, st.StokYabanciIsmi, st.StokBirim1Ad,
                    IFNULL(f.SfiyatListFiyat, st.StokSatisFiyati) AS StokSatisFiyati, st.StokSatisDovizIsmi
                    FROM Stoklar st LEFT JOIN StokSatisFiyatListeleri f ON f.SfiyatListStokKodu = st.StokKodu AND f.SfiyatListNo = 1
                    WHERE st.StokKodu = @p0 OR st.StokKodu IN (SELECT BarkodStokKodu FROM StokBarkodTanimlari WHERE Barkod = @p0) LIMIT 1", Q(c, "barkod"));
                return s == null ? Fail3("Barkod bulunamadi") : R3(s);
            });
        }

        // Approve or close one line (by guid) or a whole document (by series/number) of a kind.
        private void MapOnay(RouteGroupBuilder g, string tipi)
        {
            // Registers four routes for each kind. Onaysatir and satirkapat set Onay or Kapali on
            // one line found by guid; onayevrak and evrakkapat set it on the matching documents
            // and all their lines. Answers are true only when at least one line changed, and lines
            // of another kind are never touched.
            foreach (var (verb, column) in new[] { ("onay", "Onay"), ("kapat", "Kapali") })
            {
                var satir = verb == "onay" ? "/onaysatir/" : "/satirkapat/";
                var evrak = verb == "onay" ? "/onayevrak/" : "/evrakkapat/";
                Get(g, satir + All3, c => R3(db.Exec($"UPDATE EvrakSatir SET {column} = 1 WHERE lower(SatirGuid) = lower(@p0) AND EvrakId IN (SELECT EvrakId FROM Evrak WHERE EvrakTipi = @p1)",
                    Q(c, "guid"), tipi) > 0));
                Get(g, evrak + All3, c =>
                {
                    var ids = "SELECT EvrakId FROM Evrak WHERE EvrakTipi = @p0 AND EvrakSeri = @p1 AND EvrakSira = @p2";
                    db.Exec($"UPDATE Evrak SET {column} = 1 WHERE EvrakId IN ({ids})", tipi, Q(c, "evrakseri") ?? "", QInt(c, "evraksira", 0));
                    return R3(db.Exec($"UPDATE EvrakSatir SET {column} = 1 WHERE EvrakId IN ({ids})", tipi, Q(c, "evrakseri") ?? "", QInt(c, "evraksira", 0)) > 0);
                });
            }
        }

        // Line state: 0 open, 1 approved, 2 closed.
        private const string Durum = "(CASE WHEN s.Kapali OR (s.TeslimMiktar >= s.Miktar AND s.Miktar > 0) THEN 2 WHEN s.Onay THEN 1 ELSE 0 END)";

        private void MapTeklif(RouteGroupBuilder g)
        {
            Post(g, "/saveteklif/" + All3, (c, b) => SaveDoc(c, b, "VerilenTeklif"));
            // One row a quote line; TeklifGuid is the line's (the page approves and closes a line by it).
            // teklifDurumu as the page's chips send it: 3 unapproved, 0 open (not closed), 1 closed, anything else (2) all.
            Get(g, "/teklifoperasyonlari/" + All3, c => R3(db.Rows($@"SELECT s.SatirGuid AS TeklifGuid, 'Verilen Teklif' AS TeklifCinsi, s.SatirGuid AS Guid, s.StokKodu AS Kodu,
                st.StokIsmi AS Isim, st.StokBirim1Ad AS Birim, 0 AS HareketTipi, e.EvrakSeri AS TeklifEvrakSeri, e.EvrakSira AS TeklifEvrakSira,
                e.EvrakSeri || '-' || e.EvrakSira AS TeklifEvrakSeriSira, s.SatirNo AS TeklifSiraNo, e.EvrakTarihi AS TeklifEvrakTarihi, e.CariKodu AS TeklifCariKodu,
                c.CariHesapUnvan1 AS TeklifCariIsmi, s.Miktar AS TeklifMiktar, s.TeslimMiktar AS TeklifTamamlananMiktar, s.Miktar - s.TeslimMiktar AS TeklifKalanMiktar,
                s.Miktar * s.BirimFiyat AS TeklifBrutTutar, s.Tutar AS TeklifNetTutar, s.BirimFiyat AS TeklifBrutBirimFiyat,
                CASE WHEN s.Miktar > 0 THEN s.Tutar / s.Miktar ELSE s.BirimFiyat END AS TeklifNetBirimFiyat, IFNULL(st.StokDovizIsmi, 'TL') AS TeklifDovizCinsi, s.SatirNo AS TeklifSatirNo,
                CASE {Durum} WHEN 2 THEN 'Kapali' WHEN 1 THEN 'Onaylandi' ELSE 'Acik' END AS TekifDurumu1, CAST({Durum} AS TEXT) AS TeklifDurumNo
                FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId LEFT JOIN Stoklar st ON st.StokKodu = s.StokKodu LEFT JOIN CariHesaplar c ON c.CariHesapKodu = e.CariKodu
                WHERE e.EvrakTipi = 'VerilenTeklif' AND e.EvrakTarihi >= @p0 AND e.EvrakTarihi < @p1 AND CASE @p2 WHEN 3 THEN {Durum} = 0 WHEN 0 THEN {Durum} < 2 WHEN 1 THEN {Durum} = 2 ELSE 1 END AND (@p3 IS NULL OR e.CariKodu = @p3)
                ORDER BY e.EvrakTarihi, e.EvrakSeri, e.EvrakSira, s.SatirNo", From(c, "ilkTarih"), To(c, "sonTarih"), QInt(c, "teklifDurumu", 99), Q(c, "cariKodu"))));
            Get(g, "/reportpdf/" + All3, c => db.Scalar("SELECT COUNT(*) FROM Evrak WHERE EvrakTipi = 'VerilenTeklif' AND EvrakSeri = @p0 AND EvrakSira = @p1",
                Q(c, "evrakSeri") ?? "", QInt(c, "evrakSira", 0)) is long n && n > 0 ? R3($"Teklif_{Q(c, "evrakSeri")}_{QInt(c, "evrakSira", 0)}.pdf") : Fail3("Teklif bulunamadi"));
            MapOnay(g, "VerilenTeklif");
            // Quote (one line by TeklifSatirNo, or all open lines when no such line) to a received order; the quote lines are closed.
            Post(g, "/tekliftosiparis/" + Firma, (c, b) =>
            {
                var h = ErpDb.Flat(b);
                // A TeklifSatirNo of -1 (none posted), or a number that no line of the quote has,
                // selects every open line of that quote.
                var args = new object[] { h.GetValueOrDefault("TeklifEvrakSeri") ?? "", h.GetValueOrDefault("TeklifEvrakSiraNo") ?? 0, h.GetValueOrDefault("TeklifSatirNo") ?? -1 };
                var lines = db.Rows(@"SELECT s.*, e.CariKodu FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId WHERE e.EvrakTipi = 'VerilenTeklif' AND e.EvrakSeri = @p0
                    AND e.EvrakSira = @p1 AND s.Kapali = 0 AND (s.SatirNo = @p2 OR NOT EXISTS (SELECT 1 FROM EvrakSatir x WHERE x.EvrakId = e.EvrakId AND x.SatirNo = @p2))", args);
                if (lines.Count == 0)
                {
                    return Fail3("Acik teklif satiri bulunamadi");
                }
                var detay = new JsonArray(lines.Select(l => (JsonNode)new JsonObject { ["StokKodu"] = (string)l["StokKodu"], ["Miktar"] = Convert.ToDouble(l["Miktar"]) - Convert.ToDouble(l["TeslimMiktar"]), ["BirimFiyat"] = Convert.ToDouble(l["BirimFiyat"]), ["Tutar"] = Convert.ToDouble(l["Tutar"]) }).ToArray());
                db.SaveEvrak("AlinanSiparis", new JsonObject
                {
                    ["EvrakSeri"] = "SIP", ["EvrakSira"] = db.NextSira("AlinanSiparis"), ["EvrakTarihi"] = ErpDb.IsoDate(h.GetValueOrDefault("EvrakTarihi")) ?? Now,
                    ["CariKodu"] = (string)lines[0]["CariKodu"], ["DepoNo"] = Convert.ToInt64(h.GetValueOrDefault("DepoNo") ?? 1L), ["Detay"] = detay
                }, Q(c, "email"));
                foreach (var l in lines)
                {
                    // Closing the quote lines and setting TeslimMiktar to Miktar keeps them out of
                    // the Kapali = 0 query above, so a line is never turned into an order twice.
                    db.Exec("UPDATE EvrakSatir SET Kapali = 1, TeslimMiktar = Miktar WHERE SatirId = @p0", l["SatirId"]);
                }
                // TeklifToSiparisPopup takes only Messages.Ok as success.
                return R3(true, "Ok");
            });
        }

        private void MapSiparis(RouteGroupBuilder g)
        {
            Post(g, "/savesiparis/" + All3, (c, b) => SaveDoc(c, b, "AlinanSiparis"));
            Post(g, "/saveverilensiparis/" + Firma, (c, b) => SaveDoc(c, b, "VerilenSiparis"));
            const string lines = @"FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId LEFT JOIN Stoklar st ON st.StokKodu = s.StokKodu
                LEFT JOIN CariHesaplar c ON c.CariHesapKodu = e.CariKodu LEFT JOIN Depolar d ON d.DepoNo = e.DepoNo WHERE e.EvrakTipi = 'AlinanSiparis'";
            // siparisdurum 1 open lines / 2 closed lines, anything else (0) all.
            Get(g, "/carisiparisfoyu/" + All3, c => R3(db.Rows($@"SELECT s.SatirGuid AS SipKayitNo, e.CariKodu AS SipCariKodu, c.CariHesapUnvan1 AS SipCariUnvan, e.EvrakSeri AS SipEvrakSeri,
                e.EvrakSira AS SipEvrakSira, e.EvrakTarihi AS SipEvrakTarihi, s.SatirNo AS SipSatirNo, s.StokKodu AS SipStokKodu, st.StokIsmi AS SipStokIsmi,
                s.Miktar AS SipMiktar, s.TeslimMiktar AS SipTeslimMiktar, s.Miktar - s.TeslimMiktar AS SipKalanMiktar, s.BirimFiyat AS SipBirimFiyat, s.Tutar AS SipTutar, e.DepoNo AS SipDepoNo
                {lines} AND (@p0 IS NULL OR e.CariKodu = @p0) AND e.EvrakTarihi >= @p1 AND e.EvrakTarihi < @p2
                AND (@p3 NOT IN (1, 2) OR ({Durum} = 2) = (@p3 = 2)) ORDER BY e.EvrakTarihi, e.EvrakSira, s.SatirNo",
                Q(c, "cariKodu"), From(c, "ilkTarih"), To(c, "sonTarih"), QInt(c, "siparisdurum", 99))));
            // Lines waiting for approval (neither approved nor closed).
            Get(g, "/alinansiparisonay/" + All3, c => R3(db.Rows($@"SELECT s.SatirGuid AS SiparisGuid, 'Alinan Siparis' AS SiparisCinsi, e.EvrakTarihi AS SiparisTarih,
                e.EvrakTarihi AS SiparisTeslimTarih, e.EvrakSeri AS SiparisEvrakSeri, e.EvrakSira AS SiparisEvrakSira, e.EvrakSeri || '-' || e.EvrakSira AS SiparisEvrakSeriSira,
                e.CariKodu AS SiparisMusteriKodu, c.CariHesapUnvan1 AS SiparisMusteriUnvan, s.StokKodu AS SiparisStokKodu, st.StokIsmi AS SiparisStokIsmi,
                st.StokBirim1Ad AS SiparisBirim, IFNULL(st.StokDovizIsmi, 'TL') AS SiparisDovizCinsi, d.DepoAdi AS SiparisDepoIsmi, e.DepoNo AS SiparisDepoNo,
                s.BirimFiyat AS SiparisBirimFiyat, s.Miktar AS SiparisMiktar, s.TeslimMiktar AS SiparisTeslimMiktari, s.Miktar - s.TeslimMiktar AS SiparisKalanMiktar,
                s.Tutar AS SiparisTutar, s.Miktar * s.BirimFiyat - s.Tutar AS SiparisToplamIskonto, s.SatirNo AS SiparisSatirNo
                {lines} AND {Durum} = 0 AND e.EvrakTarihi >= @p0 AND e.EvrakTarihi < @p1 ORDER BY e.EvrakTarihi, e.EvrakSira, s.SatirNo", From(c, "ilkTarih"), To(c, "sonTarih"))));
            MapOnay(g, "AlinanSiparis");
        }

        private void MapRaporlar(RouteGroupBuilder g)
        {
            // Totals cover the calendar day of tarih, today when it is missing or unreadable,
            // since date() drops the time. The order and invoice totals are subqueries, and an
            // aggregate with no GROUP BY always yields one row, so a day without collections still
            // answers with zeros.
            Get(g, "/gunlukdurum/" + Srv, c =>
            {
                var day = ErpDb.IsoDate(Q(c, "tarih")) ?? Now;
                // Collections by kind (CariHarDetayCinsi): 0 cash, 1 cheque, 2 bond, anything else credit card.
                return R3(db.Row(@"SELECT 1 AS RprGunId,
                    IFNULL((SELECT SUM(Tutar) FROM Evrak WHERE EvrakTipi = 'AlinanSiparis' AND date(EvrakTarihi) = date(@p0)), 0) AS ToplamSiparisTutar,
                    IFNULL((SELECT SUM(Tutar) FROM Evrak WHERE EvrakTipi = 'SatisFatura' AND date(EvrakTarihi) = date(@p0)), 0) AS ToplamSatisFaturasiTutar,
                    IFNULL((SELECT SUM(Tutar) FROM Evrak WHERE EvrakTipi = 'AlisFatura' AND date(EvrakTarihi) = date(@p0)), 0) AS ToplamAlisFaturasiTutar,
                    IFNULL(SUM(CASE WHEN s.Cinsi = '0' OR s.Cinsi IS NULL THEN s.Tutar END), 0) AS ToplamNakitTutar,
                    IFNULL(SUM(CASE WHEN s.Cinsi = '1' THEN s.Tutar END), 0) AS ToplamCekTutar,
                    IFNULL(SUM(CASE WHEN s.Cinsi = '2' THEN s.Tutar END), 0) AS ToplamSenetTutar,
                    IFNULL(SUM(CASE WHEN s.Cinsi NOT IN ('0', '1', '2') THEN s.Tutar END), 0) AS ToplamKrediKartiTutar
                    FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId WHERE e.EvrakTipi = 'Tahsilat' AND date(e.EvrakTarihi) = date(@p0)", day));
            });
            // Every part counts movements before the day after sonTarih (all of them when none is
            // given), grouped by currency, with TL for none. Cash takes only cash lines and finds
            // its box through the line's stored JSON; bank balances ignore the date.
            Get(g, "/bossreport/" + All3, c =>
            {
                var to = To(c, "sonTarih");
                return R3(new Dictionary<string, object>
                {
                    ["StokMaliyets"] = db.Rows(@"SELECT IFNULL(st.StokDovizIsmi, 'TL') AS StokDovizCinsi, SUM(h.Miktar * IFNULL(st.StokStadartMaliyet, 0)) AS StokToplamMaliyet
                        FROM StokHareket h JOIN Stoklar st ON st.StokKodu = h.StokKodu WHERE h.EvrakTarihi < @p0 GROUP BY 1", to),
                    ["CariBakiyeDurum"] = db.Rows(@"SELECT IFNULL(c.CariDovizIsmi, 'TL') AS CariDovizCinsi, SUM(h.Borc) AS CariBorcBakiye, SUM(h.Alacak) AS CariAlacakBakiye,
                        SUM(h.Borc - h.Alacak) AS CariKalanBakiye, CASE WHEN SUM(h.Borc - h.Alacak) >= 0 THEN 'B' ELSE 'A' END AS CariDurum
                        FROM CariHareket h LEFT JOIN CariHesaplar c ON c.CariHesapKodu = h.CariKodu WHERE h.EvrakTarihi < @p0 GROUP BY 1", to),
                    ["KasaBakiyeDurums"] = db.Rows(@"SELECT IFNULL(k.KasaDovizIsmi, 'TL') AS KasaDovizCinsi, SUM(CASE WHEN e.EvrakTipi = 'Tahsilat' THEN s.Tutar ELSE 0 END) AS KasaBorcBakiye,
                        SUM(CASE WHEN e.EvrakTipi = 'Tediye' THEN s.Tutar ELSE 0 END) AS KasaAlacakBakiye
                        FROM EvrakSatir s JOIN Evrak e ON e.EvrakId = s.EvrakId LEFT JOIN Kasalar k ON k.KasaKodu = json_extract(s.Json, '$.CariHarDetayKarsiCariKodu')
                        WHERE e.EvrakTipi IN ('Tahsilat', 'Tediye') AND IFNULL(s.Cinsi, '0') = '0' AND e.EvrakTarihi < @p0 GROUP BY 1", to),
                    ["BankaBakiyeDurums"] = db.Rows("SELECT BankaDovizIsmi AS BankaDovizCinsi, SUM(BankaOrjinalBakiye) AS BankaBakiye FROM Bankalar GROUP BY 1"),
                    ["CariIrsaliyeBakiye"] = db.Rows(@"SELECT IFNULL(c.CariDovizIsmi, 'TL') AS IrsaliyeDovizCinsi, SUM(e.Tutar) AS IrsaliyeBakiye FROM Evrak e
                        LEFT JOIN CariHesaplar c ON c.CariHesapKodu = e.CariKodu WHERE e.EvrakTipi = 'SatisIrsaliye' AND e.EvrakTarihi < @p0 GROUP BY 1", to)
                });
            });
            Get(g, "/stokmarkamaliyet/" + All3, c => R3(db.Rows(@"SELECT st.StokMarkaKodu, st.StokMarkaIsmi, IFNULL(st.StokDovizIsmi, 'TL') AS StokDovizCinsi,
                SUM(h.Miktar * IFNULL(st.StokStadartMaliyet, 0)) AS StokToplamMaliyet
                FROM StokHareket h JOIN Stoklar st ON st.StokKodu = h.StokKodu
                WHERE h.EvrakTarihi < @p1 AND (@p0 IS NULL OR st.StokDovizIsmi = @p0 OR CAST(st.StokDovizCinsi AS TEXT) = @p0)
                GROUP BY 1, 2, 3 ORDER BY 1", Q(c, "dovizcinsi"), To(c, "sonTarih"))));
            // One row a stock, one column a warehouse ("Depo<No>", every one of "depos" (1,2,...), else of Depolar), and the total; codes from ilkKod to sonKod.
            Get(g, "/stokdepopivot/{firmaGuid}/{db}", c =>
            {
                // Depos is split on commas or semicolons: "1; 3" gives columns Depo1 and Depo3 and
                // drops other warehouses' movements. Without it, every Depolar row becomes a
                // column and Toplam counts every movement.
                var depos = (Q(c, "depos") ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
                var kolonlar = depos.Count > 0 ? depos : db.Rows("SELECT DepoNo FROM Depolar ORDER BY DepoNo").Select(r => r["DepoNo"].ToString()).ToList();
                var rows = db.Rows(@"SELECT st.StokKodu, st.StokIsmi, h.DepoNo, SUM(h.Miktar) AS Miktar FROM Stoklar st JOIN StokHareket h ON h.StokKodu = st.StokKodu
                    WHERE (@p0 IS NULL OR st.StokKodu >= @p0) AND (@p1 IS NULL OR st.StokKodu <= @p1) GROUP BY 1, 2, 3 ORDER BY 1, 3", Q(c, "ilkKod"), Q(c, "sonKod"))
                    .Where(r => depos.Count == 0 || depos.Contains(r["DepoNo"].ToString()));
                return R3(rows.GroupBy(r => (string)r["StokKodu"]).Select(s =>
                {
                    var p = new Dictionary<string, object> { ["StokKodu"] = s.Key, ["StokIsmi"] = s.First().GetValueOrDefault("StokIsmi") };
                    foreach (var d in kolonlar)
                    {
                        p["Depo" + d] = s.Where(r => r["DepoNo"].ToString() == d).Sum(r => Convert.ToDouble(r["Miktar"]));
                    }
                    p["Toplam"] = s.Sum(r => Convert.ToDouble(r["Miktar"]));
                    return p;
                }).ToList());
            });
        }

        // dalsanor.dalvetia: points earned by scanned product codes, less payout and promotion requests.
        private double Puan(long cariKodu)
        {
            // For each used code, earned points are StokPuan times the customer's share when it is
            // the holder (100% when none is stored), plus the parent's share when it is the
            // parent: 50 points at 80% give 40. Every payout and promotion request, paid or not,
            // is subtracted.
            var earned = db.Scalar(@"SELECT IFNULL(SUM(CASE WHEN StokCariKodu = @p0 THEN StokPuan * IFNULL(StokPuanCariYuzde, 100) / 100.0 ELSE 0 END
                + CASE WHEN StokBagliCariKodu = @p0 THEN StokPuan * IFNULL(StokPuanBagliCariYuzde, 0) / 100.0 ELSE 0 END), 0)
                FROM DalsanorPuanHareket WHERE StokBarkodKullanildi = 1", cariKodu);
            var spent = db.Scalar(@"SELECT IFNULL((SELECT SUM(OdmTalepTutar) FROM DalsanorOdemeTalepleri WHERE OdmTelepCariKodu = @p0), 0)
                + IFNULL((SELECT SUM(OdmTalepPrmTutar) FROM DalsanorOdemeTalepPromosyon WHERE OdmTalepPrmCariKodu = @p0), 0)", cariKodu);
            return Math.Round(Convert.ToDouble(earned) - Convert.ToDouble(spent), 2);
        }

        private Dictionary<string, object> Cari(Dictionary<string, object> cari)
        {
            if (cari != null)
            {
                var kod = (long)cari["CariKodu"];
                cari["CariToplamPuan"] = Puan(kod);
                cari["AltCariToplamPuan"] = db.Rows("SELECT CariKodu FROM DalsanorCariHesaplar WHERE CariBagliCariKodu = @p0", kod).Sum(r => Puan((long)r["CariKodu"]));
                cari["CariTipiAciklama"] = db.Scalar("SELECT CariTipAciklama FROM DalsanorCariTipleri WHERE CariTipNo = @p0", cari.GetValueOrDefault("CariTipi"));
                if (cari.GetValueOrDefault("CariBagliCariKodu") is long bagli)
                {
                    var bagliCari = db.Row("SELECT CariUnvani, CariAdi, CariSoyadi FROM DalsanorCariHesaplar WHERE CariKodu = @p0", bagli);
                    foreach (var kv in bagliCari ?? new Dictionary<string, object>())
                    {
                        cari["Bagli" + kv.Key] = kv.Value;
                    }
                }
            }
            return cari;
        }

        private Dictionary<string, object> CariByLogin(HttpContext c) => Cari(db.Row("SELECT * FROM DalsanorCariHesaplar WHERE CariEpostaAdresi = @p0 COLLATE NOCASE AND CariPassword = @p1",
            Q(c, "eposta"), Q(c, "password")));

        private Dictionary<string, object> Parametre(long kod) => db.Row("SELECT * FROM DalsanorPuanParametre WHERE ParamCariKodu IN (@p0, 0) ORDER BY ParamCariKodu DESC", kod);

        private void MapDalvetia(WebApplication app)
        {
            var g = app.MapGroup("/api/ErpSupports");
            Get(g, "/DalsanorCariHesaplar/cari/{eposta}/{password}", c => CariByLogin(c) is { } cari ? R6(cari) : Fail6("E-posta veya sifre hatali"));
            Get(g, "/DalsanorCariHesaplar/cari/list/{carikodu}", c => R6(db.Rows("SELECT * FROM DalsanorCariHesaplar WHERE CariBagliCariKodu = @p0 ORDER BY CariKodu",
                QInt(c, "carikodu", 0)).Select(Cari).ToList()));
            Get(g, "/DalsanorCariHesaplar/cari/tools/{eposta}/{password}", c =>
            {
                var cari = CariByLogin(c);
                if (cari == null)
                {
                    return Fail6("E-posta veya sifre hatali");
                }
                var kod = (long)cari["CariKodu"];
                var tools = new Dictionary<string, object>
                {
                    ["MyCariHesap"] = cari,
                    ["MyPuanParametre"] = Parametre(kod),
                    ["ToplamPuan"] = cari["CariToplamPuan"],
                    ["OdemeTalebiVarmi"] = (long)db.Scalar("SELECT COUNT(*) FROM DalsanorOdemeTalepleri WHERE OdmTelepCariKodu = @p0 AND OdmTalepOdendi = 0", kod) > 0,
                    ["PromosyonTalebiVarmi"] = (long)db.Scalar("SELECT COUNT(*) FROM DalsanorOdemeTalepPromosyon WHERE OdmTalepPrmCariKodu = @p0 AND OdmTalepPrmOdendi = 0", kod) > 0,
                    ["MyCariAdres"] = db.Row("SELECT * FROM DalsanorCariHesapAdresleri WHERE CariAdresCariKodu = @p0 ORDER BY CariAdresNo", kod)
                };
                return !(bool)cari["CariAktif"] || !(bool)cari["CariOnayli"] ? R6(tools, "Hesabiniz henuz onaylanmadi") : R6(tools);
            });
            Post(g, "/DalsanorCariHesaplar/cari/save", (c, b) =>
            {
                var cari = ErpDb.Flat(b);
                if ((long)db.Scalar("SELECT COUNT(*) FROM DalsanorCariHesaplar WHERE CariEpostaAdresi = @p0 COLLATE NOCASE", cari.GetValueOrDefault("CariEpostaAdresi")) > 0)
                {
                    return Fail6("Bu e-posta adresi kayitli");
                }
                cari["CariGuid"] = Guid.NewGuid().ToString();
                cari["CariKodu"] = db.Scalar("SELECT IFNULL(MAX(CariKodu), 1000) + 1 FROM DalsanorCariHesaplar");
                cari["CariCreateDate"] = cari["CariUpdateDate"] = Now;
                cari["CariTipi"] = cari.GetValueOrDefault("CariTipi") is long tip && tip > 0 ? tip : 2L;
                db.Insert("DalsanorCariHesaplar", cari);
                return R6(true, "Kaydiniz alindi, hesabiniz onaylaninca giris yapabilirsiniz");
            });
            Post(g, "/DalsanorCariHesaplar/cari/update", (c, b) => UpdateCari(ErpDb.Flat(b)) ? R6(true, "Cari bilgileri guncellendi") : Fail6("Cari bulunamadi"));
            Post(g, "/DalsanorCariHesaplar/carioradres/update", (c, b) =>
            {
                var cari = ErpDb.Flat(b?["CariHesap"] ?? b?["cariHesap"]);
                var adres = ErpDb.Flat(b?["CariAdres"] ?? b?["cariAdres"]);
                if (!UpdateCari(cari))
                {
                    return Fail6("Cari bulunamadi");
                }
                if (adres.Count > 0)
                {
                    adres["CariAdresCariKodu"] = cari["CariKodu"];
                    adres["CariAdresUpdateDate"] = Now;
                    adres["CariAdresNo"] = adres.GetValueOrDefault("CariAdresNo") is long no && no > 0 ? no : 1L;
                    db.Exec("DELETE FROM DalsanorCariHesapAdresleri WHERE CariAdresCariKodu = @p0 AND CariAdresNo = @p1", cari["CariKodu"], adres["CariAdresNo"]);
                    adres["CariAdresGuid"] = Guid.NewGuid().ToString();
                    db.Insert("DalsanorCariHesapAdresleri", adres);
                }
                return R6(true, "Bilgileriniz guncellendi");
            });
            Get(g, "/DalsanorOdemeTalepPromosyon/promosyon/list/{cariKodu}/{ilkTarih}/{sonTarih}", c => R6(db.Rows(@"SELECT t.*, p.PromosyonIsmi AS PromosyonUrunIsmi, p.PromosyonPhotoPath AS PromosyonUrunImage
                FROM DalsanorOdemeTalepPromosyon t LEFT JOIN DalsanorPromosyonUrunler p ON p.PromosyonKodu = t.OdmTalepPrmKodu
                WHERE t.OdmTalepPrmCariKodu = @p0 AND t.OdmTalepPrmTarih >= @p1 AND t.OdmTalepPrmTarih < @p2 ORDER BY t.OdmTalepPrmTarih",
                QInt(c, "cariKodu", 0), From(c, "ilkTarih"), To(c, "sonTarih")).Select(r => { r["PromosyonUrunImage"] = Url(c, r.GetValueOrDefault("PromosyonUrunImage")); return r; }).ToList()));
            Post(g, "/DalsanorOdemeTalepPromosyon/promosyon/save", (c, b) =>
            {
                var list = (b as JsonArray ?? new JsonArray()).Select(ErpDb.Flat).ToList();
                if (list.Count == 0)
                {
                    return Fail6("Talep bos");
                }
                var kod = Convert.ToInt64(list[0].GetValueOrDefault("OdmTalepPrmCariKodu") ?? 0L);
                foreach (var t in list)
                {
                    // The unit price is the promotion product's when one exists, else the posted
                    // one, else 0; the amount is price times quantity, with a quantity of 1 when
                    // none is given: 3 at 25 gives 75.
                    var fiyat = Convert.ToDouble(db.Scalar("SELECT PromosyonBirimFiyat FROM DalsanorPromosyonUrunler WHERE PromosyonKodu = @p0", t.GetValueOrDefault("OdmTalepPrmKodu")) ?? t.GetValueOrDefault("OdmTalepPrmBirimFiyat") ?? 0);
                    t["OdmTalepPrmBirimFiyat"] = fiyat;
                    t["OdmTalepPrmTutar"] = fiyat * Convert.ToDouble(t.GetValueOrDefault("OdmTalepPrmMiktar") ?? 1L);
                }
                var tutar = list.Sum(t => (double)t["OdmTalepPrmTutar"]);
                var param = Parametre(kod);
                if (tutar > Puan(kod))
                {
                    return R6(false, "Puaniniz bu talep icin yeterli degil");
                }
                var sira = db.Scalar("SELECT IFNULL(MAX(OdmTalepPrmSira), 0) + 1 FROM DalsanorOdemeTalepPromosyon");
                foreach (var t in list)
                {
                    t["OdmTalepPrmGuid"] = Guid.NewGuid().ToString();
                    t["OdmTalepPrmTarih"] = Now;
                    t["OdmTalepPrmSeri"] = param?.GetValueOrDefault("ParamCariEvrakSeri") ?? "PRM";
                    t["OdmTalepPrmSira"] = sira;
                    t["OdmTalepPrmOdendi"] = 0;
                    db.Insert("DalsanorOdemeTalepPromosyon", t);
                }
                return R6(true);
            });
            Get(g, "/DalsanorOdemeTalepleri/talep/list/{cariKodu}/{ilkTarih}/{sonTarih}", c => R6(db.Rows(@"SELECT * FROM DalsanorOdemeTalepleri
                WHERE OdmTelepCariKodu = @p0 AND OdmTalepTarih >= @p1 AND OdmTalepTarih < @p2 ORDER BY OdmTalepTarih", QInt(c, "cariKodu", 0), From(c, "ilkTarih"), To(c, "sonTarih"))
                .Select(r => { r["OdmTalepFilePath"] = r.GetValueOrDefault("OdmTalepOdendi") is true ? Url(c, $"/Dekont/{r["OdmTlpGuid"]}.pdf") : r.GetValueOrDefault("OdmTalepFilePath"); return r; }).ToList()));
            Post(g, "/DalsanorOdemeTalepleri/talep/save", (c, b) =>
            {
                var t = ErpDb.Flat(b);
                var kod = Convert.ToInt64(t.GetValueOrDefault("OdmTelepCariKodu") ?? 0L);
                var tutar = Convert.ToDouble(t.GetValueOrDefault("OdmTalepTutar") ?? 0L);
                var min = Convert.ToDouble(Parametre(kod)?.GetValueOrDefault("ParamCariOdemeMinLimit") ?? 0L);
                if (tutar <= 0 || tutar < min || tutar > Puan(kod))
                {
                    return R6(false, $"Talep tutari en az {min} ve en fazla puaniniz ({Puan(kod)}) kadar olabilir");
                }
                t["OdmTlpGuid"] = Guid.NewGuid().ToString();
                t["OdmTalepTarih"] = Now;
                t["OdmTalepSeri"] = "ODM";
                t["OdmTalepSiraNo"] = db.Scalar("SELECT IFNULL(MAX(OdmTalepSiraNo), 0) + 1 FROM DalsanorOdemeTalepleri");
                t["OdmTalepOdendi"] = 0;
                db.Insert("DalsanorOdemeTalepleri", t);
                return R6(true);
            });
            Post(g, "/DalsanorPasswordForget/psw/save", (c, b) =>
            {
                var p = ErpDb.Flat(b);
                var kod = db.Scalar("SELECT CariKodu FROM DalsanorCariHesaplar WHERE CariEpostaAdresi = @p0 COLLATE NOCASE", p.GetValueOrDefault("PasswordEposta"));
                if (kod == null)
                {
                    return Fail6("E-posta adresi bulunamadi");
                }
                p["PasswordGuid"] = Guid.NewGuid().ToString();
                p["PasswordCariKodu"] = kod;
                p["PasswordCreateDate"] = Now;
                p["PasswordTimeOut"] = DateTime.Now.AddHours(1).ToString("s");
                p["PasswordKontrolKodu"] = Random.Shared.Next(100000, 999999).ToString();
                p["PasswordKullanildi"] = 0;
                db.Insert("DalsanorPasswordForget", p);
                return R6(true, "Sifre yenileme kodunuz e-posta adresinize gonderildi");
            });
            // A scanned product code: credited once to the customer (and its parent's share); a used code answers with a notice.
            Post(g, "/DalsanorPuanHareket/product/update/{carikodu}/{guid}", (c, b) =>
            {
                var kod = QInt(c, "carikodu", 0);
                var kart = db.Row("SELECT * FROM DalsanorPuanHareket WHERE lower(StokGuid) = lower(@p0)", Q(c, "guid"));
                if (kart == null)
                {
                    return Fail6("Urun kodu bulunamadi");
                }
                if ((bool)kart["StokBarkodKullanildi"])
                {
                    return R6(0.0, "Bu urun kodu daha once kullanilmis");
                }
                var cari = db.Row("SELECT * FROM DalsanorCariHesaplar WHERE CariKodu = @p0", kod);
                if (cari == null)
                {
                    return Fail6("Cari bulunamadi");
                }
                var bagli = cari.GetValueOrDefault("CariBagliCariKodu");
                var param = Parametre(kod);
                // Without a parent, the customer gets 100%; with one, both shares come from
                // Parametre, 100 and 0 when missing. The answer is the customer's share: 40 points
                // at 75% gives 30.
                var yuzde = bagli == null ? 100.0 : Convert.ToDouble(param?.GetValueOrDefault("ParamCariPuanYuzde") ?? 100.0);
                var bagliYuzde = bagli == null ? 0.0 : Convert.ToDouble(param?.GetValueOrDefault("ParamBagliCariPuanYuzde") ?? 0.0);
                db.Exec(@"UPDATE DalsanorPuanHareket SET StokBarkodKullanildi = 1, StokBarkodKullanimTarihi = @p1, StokCariKodu = @p2, StokBagliCariKodu = @p3,
                    StokPuanCariYuzde = @p4, StokPuanBagliCariYuzde = @p5 WHERE lower(StokGuid) = lower(@p0)", Q(c, "guid"), Now, kod, bagli, yuzde, bagliYuzde);
                return R6(Math.Round(Convert.ToDouble(kart["StokPuan"]) * yuzde / 100.0, 2));
            });
            Get(g, "/DalsanorPromosyonUrunler/promosyon/urunler", c => R6(db.Rows("SELECT * FROM DalsanorPromosyonUrunler WHERE PromosyonAktif = 1 ORDER BY PromosyonKodu")
                .Select(r => { r["PromosyonPhotoPath"] = Url(c, r.GetValueOrDefault("PromosyonPhotoPath")); return r; }).ToList()));
            // The receipt of a paid payout request (the company marks a request paid on its side) and the promotion photos.
            app.MapGet("/Dekont/{guid}.pdf", (string guid) => Dekont(guid));
            app.MapGet("/Promosyon/{kod}.png", (string kod) => Results.File(Png(kod), "image/png"));
        }

        private IResult Dekont(string guid)
        {
            var t = db.Row(@"SELECT t.*, c.CariUnvani, c.CariAdi, c.CariSoyadi, c.CariBankaHesapNo FROM DalsanorOdemeTalepleri t
                LEFT JOIN DalsanorCariHesaplar c ON c.CariKodu = t.OdmTelepCariKodu WHERE lower(t.OdmTlpGuid) = lower(@p0) AND t.OdmTalepOdendi = 1", guid);
            if (t == null)
            {
                return Results.NotFound();
            }
            return Results.File(Pdf(new[]
            {
                $"Odeme Dekontu {t.GetValueOrDefault("OdmTalepSeri")}-{t.GetValueOrDefault("OdmTalepSiraNo")}",
                $"Talep tarihi: {t["OdmTalepTarih"]}  Odeme tarihi: {t.GetValueOrDefault("OdmTalepOdemeTarihi")}",
                $"Cari: {t["OdmTelepCariKodu"]} {t.GetValueOrDefault("CariUnvani")} {t.GetValueOrDefault("CariAdi")} {t.GetValueOrDefault("CariSoyadi")}",
                $"IBAN: {t.GetValueOrDefault("CariBankaHesapNo")}",
                $"Tutar: {t["OdmTalepTutar"]}"
            }), "application/pdf", guid + ".pdf");
        }

        // A 16x16 PNG in one colour taken from the code (no image files are kept).
        private static byte[] Png(string kod)
        {
            // Every pixel copies the first three bytes of the code's MD5 hash, so one code always
            // gives the same colour. Each of the 16 rows of raw is 49 bytes, a zero byte followed
            // by 16 pixels of three bytes, and the i / 16 * 49 + 1 + i % 16 * 3 offset walks that
            // layout.
            var rgb = System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(kod));
            var raw = new byte[16 * 49];
            for (int i = 0; i < 16 * 16; i++)
            {
                Array.Copy(rgb, 0, raw, i / 16 * 49 + 1 + i % 16 * 3, 3);
            }
            var idat = new System.IO.MemoryStream();
            using (var z = new System.IO.Compression.ZLibStream(idat, System.IO.Compression.CompressionLevel.Optimal, true))
            {
                z.Write(raw);
            }
            var png = new System.IO.MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            void U32(uint v)
            {
                var n = new byte[4];
                System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(n, v);
                png.Write(n);
            }
            void Chunk(string type, byte[] data)
            {
                var body = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
                uint crc = 0xFFFFFFFF;
                foreach (var b in body)
                {
                    crc ^= b;
                    for (int k = 0; k < 8; k++)
                    {
                        crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                    }
                }
                U32((uint)data.Length);
                png.Write(body);
                U32(~crc);
            }
            Chunk("IHDR", new byte[] { 0, 0, 0, 16, 0, 0, 0, 16, 8, 2, 0, 0, 0 });
            Chunk("IDAT", idat.ToArray());
            Chunk("IEND", new byte[0]);
            return png.ToArray();
        }

        private bool UpdateCari(Dictionary<string, object> cari)
        {
            cari["CariUpdateDate"] = Now;
            foreach (var k in new[] { "CariToplamPuan", "AltCariToplamPuan", "CariCreateDate", "CariGuid" })
            {
                cari.Remove(k);
            }
            return db.Update("DalsanorCariHesaplar", cari, "CariKodu", cari.GetValueOrDefault("CariKodu")) > 0;
        }

        // The quote as a one-page PDF (the app downloads BaseEndPoint/Report/<name> from GetReportPdfUrlAsync).
        private IResult TeklifPdf(string name)
        {
            var parts = System.IO.Path.GetFileNameWithoutExtension(name).Split('_');
            var e = parts.Length == 3 ? db.Row("SELECT * FROM Evrak WHERE EvrakTipi = 'VerilenTeklif' AND EvrakSeri = @p0 AND EvrakSira = @p1", parts[1], parts[2]) : null;
            if (e == null)
            {
                return Results.NotFound();
            }
            var text = new List<string> { $"Teklif {e["EvrakSeri"]}-{e["EvrakSira"]}  {e["EvrakTarihi"]}", $"Cari: {e.GetValueOrDefault("CariKodu")}", "" };
            text.AddRange(db.Rows(@"SELECT s.StokKodu, IFNULL(st.StokIsmi, '') AS StokIsmi, s.Miktar, s.BirimFiyat, s.Tutar FROM EvrakSatir s LEFT JOIN Stoklar st ON st.StokKodu = s.StokKodu
                WHERE s.EvrakId = @p0 ORDER BY s.SatirNo", e["EvrakId"]).Select(r => $"{r.GetValueOrDefault("StokKodu")}  {r["StokIsmi"]}  {r["Miktar"]} x {r["BirimFiyat"]} = {r["Tutar"]}"));
            text.Add("");
            text.Add($"Toplam: {e.GetValueOrDefault("Tutar")}");
            return Results.File(Pdf(text), "application/pdf", name);
        }

        // A minimal one-page PDF with lines of Helvetica text.
        private static byte[] Pdf(IEnumerable<string> lines)
        {
            // Backslashes are escaped before parentheses so that the backslashes added for
            // parentheses are not doubled; each line is shown by Tj, and T* moves down 14 points,
            // starting from 50, 800.
            var content = "BT /F1 11 Tf 50 800 Td 14 TL " + string.Concat(lines.Select(l => "(" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T* ")) + "ET";
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                $"<< /Length {System.Text.Encoding.Latin1.GetByteCount(content)} >>\nstream\n{content}\nendstream"
            };
            var sb = new System.Text.StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(System.Text.Encoding.Latin1.GetByteCount(sb.ToString()));
                sb.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var xref = System.Text.Encoding.Latin1.GetByteCount(sb.ToString());
            sb.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            offsets.ForEach(o => sb.Append($"{o:D10} 00000 n \n"));
            sb.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return System.Text.Encoding.Latin1.GetBytes(sb.ToString());
        }
    }
}
