/*
 * Service contract for report queries: gunluk durum for one tarih, plus a boss report and a doviz
 * cinsi stok marka maliyet report over an ilk–son date range. The three take server credentials,
 * while the stok depo miktar pivot takes a firmaGuid and db and returns loosely shaped
 * DynamicModel rows.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    /// <summary>
    /// The pivot's defaults, aramaTipi 99 and empty ilkKod, sonKod, kodYapisi and depos strings,
    /// are filled in when it is called through this interface, so a caller may pass only firmaGuid
    /// and db.
    /// </summary>
    public interface IMikro_XVI_RaporlarServices : IBaseService
    {
        // GUNLUK DURUM
        Task<BaseResponse<RprGunlukDurum>> GetMikroRprGunlukDurumAsync(PriorityType priorityType, string server, string db, string user, string psw, string tarih);
        // BOSS REPORT
        Task<BaseResponse<BossReport>> GetBossReportAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih);
        // DOVİZ CİNSLERİNE GÖRE STOK MARKA MALİYER RAPORU
        Task<BaseResponse<IList<DovizCinslerineGoreStokMarkaMaliyetRaporu>>> GetStokMarkaMaliyetReportAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string dovizcinsi, string ilkTarih, string sonTarih);
        // STOK DEPO MİKTAR PIVOT RAPORU
        Task<BaseResponse<IList<DynamicModel>>> GetStokDepoMiktarPivotRpr(PriorityType priorityType, Guid firmaGuid, string db, byte aramaTipi = 99, string ilkKod = "", string sonKod = "", string kodYapisi = "", string depos = "");
    }
}
