/*
 * Service contract for orders. It saves alınan Siparisler with server credentials and
 * VerilenSiparisler by firmaGuid, email and mikroDb. It lists a cari's CariSiparisFoyu filtered by
 * date range and a siparisdurum byte, and lists AlinanSiparisOnay rows for a date range. Onay and
 * kapat take a guid at row level, or evrakseri, evraksira and tarih at document level.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    /// <summary>
    /// The onay and kapat methods change state but are named Get..., so their names alone don't
    /// show whether the implementation issues a GET or a POST.
    /// </summary>
    public interface IMikro_XVI_SiparisServices : IBaseService
    {
        // SİPARİŞ
        Task<BaseResponse<bool>> PostMikroSiparisSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, Siparisler siparis);
        // VERİLEN SİPARİŞ
        Task<BaseResponse<bool>> SaveVerilenSiparisAsync(PriorityType priorityType, System.Guid firmaGuid, string email, string mikroDb, VerilenSiparisler siparis);
        // CARİ SİPARİŞ LİSTESİ
        Task<BaseResponse<List<CariSiparisFoyu>>> GetCariSiparisFoyuListAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string cariKodu, string ilkTarih, string sonTarih, byte siparisdurum);
        // SİPARIŞ ONAYLARA GÖRE LİSTELEME
        Task<BaseResponse<List<AlinanSiparisOnay>>> GetAlinanSiparisOnayListAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih);
        // ALINAN SİPARIŞ ONAYLA SATIR
        Task<BaseResponse<bool>> GetAlinanSiparisOnaySatirAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string guid);
        // ALINAN SİPARIŞ ONAYLA EVRAK
        Task<BaseResponse<bool>> GetAlinanSiparisOnayEvrakAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih);
        // ALINAN SIPARIŞ KAPAT SATIR
        Task<BaseResponse<bool>> GetAlinanSiparisSatirKapatAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string guid);
        // ALINAN SIPARIŞ KAPAT EVRAK
        Task<BaseResponse<bool>> GetAlinanSiparisEvrakKapatAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih);
    }
}
