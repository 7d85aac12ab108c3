/*
 * Service contract for pulling card data in pages. Most methods take skip and take plus a tarih
 * string, while GetMikroSQLiteKartlarAsync takes no paging at all. Six paged methods return the
 * shared MikroSQLiteKartlar aggregate, and five later ones return typed lists. Three Count methods
 * return bare ints that can size a paging loop: with take 200, a count of 450 needs calls at skip
 * 0, 200 and 400. The last two methods address the database by company Guid, email and mikroDb
 * instead of server credentials.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public interface IMikro_XVI_KartlarServices : IBaseService
    {
        // KARTLAR
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteKartlarAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, string tarih);
        // STOKLAR
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteStoklarAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        // CARILER
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteCarilerAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        // CARI ADRESLER
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteCariAdresAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        // BANKA
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteYerelBankaAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        // IS EMIRLERI
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteIsEmirleriAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        // URETIM MALZEME PLANLAMA
        Task<BaseResponse<MikroSQLiteKartlar>> GetMikroSQLiteUretimMalzemePlanlamaAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);

        /// <summary>
        /// Returns a bare int rather than a BaseResponse, so the result carries no status or
        /// message alongside the number; only stok, cari and yerel banka have a count method.
        /// </summary>
        Task<int> GetMikroSQLiteStokCountAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, string tarih);
        Task<int> GetMikroSQLiteCariCountAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, string tarih);
        Task<int> GetMikroSQLiteYerelBankaCountAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, string tarih);
        /// <summary>
        /// From here the paged methods return one typed list per card kind instead of the shared
        /// MikroSQLiteKartlar aggregate.
        /// </summary>
        Task<BaseResponse<List<PartiLot>>> GetMikroSQLitePartiAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        Task<BaseResponse<List<IhracatDosyalari>>> GetMikroSQLiteIhracatDosyalariAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        Task<BaseResponse<List<IthalatDosyalari>>> GetMikroSQLiteIthalatDosyalariAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        Task<BaseResponse<List<MasrafHesaplari>>> GetMikroSQLiteMasrafHesaplariAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        Task<BaseResponse<List<HizmetHesaplari>>> GetMikroSQLiteHizmetHesaplariAsync(PriorityType priorityType, string server, string db, string user, string psw, string userEmail, int skip, int take, string tarih);
        /// <summary>
        /// This method and the next one take firmaGuid, email and mikroDb in place of server, db,
        /// user and psw; the next one looks up a single StokFiyatGorBase by barkod.
        /// </summary>
        Task<BaseResponse<List<OdemePlani>>> GetOdemePlanlariAsync(PriorityType priorityType, System.Guid firmaGuid, string email, string mikroDb, string tarih);
        Task<BaseResponse<StokFiyatGorBase>> GetStokFiyatGorAsync(PriorityType priorityType, System.Guid firmaGuid, string email, string mikroDb, string barkod);
    }
}
