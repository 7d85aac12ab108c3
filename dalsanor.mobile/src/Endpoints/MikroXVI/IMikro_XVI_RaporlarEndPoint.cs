/*
 * Refit contract for Mikro reports, each a GET returning its report inside a BaseResponse. Date
 * ranges, dovizcinsi and other filters travel as query parameters while connection details fill
 * the path. The stock-warehouse pivot report instead names the company by firmaGuid and database
 * only. It returns its rows as DynamicModel items, with aramaTipi, the ilkKod to sonKod range,
 * kodYapisi and depos all in the query string.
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
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_RaporlarEndPoint
    {
        // GUNLUK DURUM
        [Get("/api/Mikro_XVI_Raporlar/gunlukdurum/{server}/{db}/{user}/{psw}")]
        Task<BaseResponse<RprGunlukDurum>> GetMikroRprGunlukDurumAsyncEndPoint(string server, string db, string user, string psw, string tarih);
        // PATRON RAPORU
        [Get("/api/Mikro_XVI_Raporlar/bossreport/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<BossReport>> GetBossReportAsyncEndPoint(string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih);
        // DOVIZ CINSINE GORE STOK MARKA MALIYET
        [Get("/api/Mikro_XVI_Raporlar/stokmarkamaliyet/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<IList<DovizCinslerineGoreStokMarkaMaliyetRaporu>>> GetStokMarkaMaliyetReportAsyncEndPoint(string server, string db, string user, string psw, string email, string dovizcinsi, string ilkTarih, string sonTarih);
        // STOK DEPO MIKTAR PIVOT
        [Get("/api/Mikro_XVI_Raporlar/stokdepopivot/{firmaGuid}/{db}")]
        Task<BaseResponse<IList<DynamicModel>>> GetStokDepoMiktarPivotRprEndPoint(Guid firmaGuid, string db, byte aramaTipi, string ilkKod, string sonKod, string kodYapisi, string depos);
    }
}
