/*
 * Refit contract for pulling Mikro card data to the device in pages, where each list call returns
 * one window chosen by skip and take and the count calls give the total rows for the same tarih.
 * The first seven calls all return a MikroSQLiteKartlar wrapper, the next three return a bare int,
 * and the remaining calls return typed lists. For example, a stock count of 2500 with take 1000 is
 * covered by skip values 0, 1000 and 2000. The last two calls name the company by guid instead of
 * server credentials.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    // Kart listeleri: skip, take ve tarih (bu tarihten sonra degisenler, bos ise hepsi) sorgu dizgisinde gider.
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_KartlarEndPoint
    {
        /// <summary>
        /// The only card call without skip and take, so it returns the whole MikroSQLiteKartlar set
        /// for the given tarih in one reply.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/kartlar/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteKartlarAsync(string server, string db, string user, string psw, string userEmail, string tarih);
        /// <summary>
        /// Stock pages; pair with GetMikroSQLiteStokCountAsync using the same tarih so the count
        /// and the pages describe the same set of rows.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/stoklar/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteStoklarAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        /// <summary>
        /// Current-account pages, counted by GetMikroSQLiteCariCountAsync with the same tarih.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/cariler/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteCarilerAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        /// <summary>
        /// This interface has no count call for addresses, so their total is not known before
        /// paging.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/cariadresler/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteCariAdreslerAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        /// <summary>
        /// Local bank pages, counted by GetMikroSQLiteYerelBankaCountAsync.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/yerelbanka/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteYerelBankaAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        /// <summary>
        /// This list and the next one also come back inside MikroSQLiteKartlar and have no count
        /// call.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/isemirleri/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteIsEmirleriAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        [Get("/api/Mikro_XVI_Kartlar/uretimmalzemeplanlama/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteUretimMalzemePlanlamaAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        /// <summary>
        /// Counts return a bare int with no BaseResponse wrapper, and they take only tarih, no skip
        /// or take.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/stokcount/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<int> GetMikroSQLiteStokCountAsync(string server, string db, string user, string psw, string userEmail, string tarih);
        [Get("/api/Mikro_XVI_Kartlar/caricount/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<int> GetMikroSQLiteCariCountAsync(string server, string db, string user, string psw, string userEmail, string tarih);
        [Get("/api/Mikro_XVI_Kartlar/yerelbankacount/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<int> GetMikroSQLiteYerelBankaCountAsync(string server, string db, string user, string psw, string userEmail, string tarih);
        /// <summary>
        /// From here on, each paged list returns its own typed List inside BaseResponse instead of
        /// MikroSQLiteKartlar.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/parti/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<List<PartiLot>>> GetMikroSQLitePartiAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        [Get("/api/Mikro_XVI_Kartlar/ihracatdosyalari/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<List<IhracatDosyalari>>> GetMikroSQLiteIhracatDosyalariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        [Get("/api/Mikro_XVI_Kartlar/ithalatdosyalari/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<List<IthalatDosyalari>>> GetMikroSQLiteIthalatDosyalariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        [Get("/api/Mikro_XVI_Kartlar/masrafhesaplari/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<List<MasrafHesaplari>>> GetMikroSQLiteMasrafHesaplariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        [Get("/api/Mikro_XVI_Kartlar/hizmethesaplari/{server}/{db}/{user}/{psw}/{userEmail}")]
        Task<BaseResponse<List<HizmetHesaplari>>> GetMikroSQLiteHizmetHesaplariAsync(string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        /// <summary>
        /// Payment plans take only tarih besides the path values, so they arrive in one unpaged
        /// reply.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/odemeplanlari/{firmaGuid}/{email}/{mikroDb}")]
        Task<BaseResponse<List<OdemePlani>>> GetOdemePlanlariAsync(Guid firmaGuid, string email, string mikroDb, string tarih);
        /// <summary>
        /// Looks up one stock's price view by barcode, sent as a query parameter, and returns a
        /// single StokFiyatGorBase rather than a list.
        /// </summary>
        [Get("/api/Mikro_XVI_Kartlar/stokfiyatgor/{firmaGuid}/{email}/{mikroDb}")]
        Task<BaseResponse<StokFiyatGorBase>> GetStokFiyatGorAsync(Guid firmaGuid, string email, string mikroDb, string barkod);
    }
}
