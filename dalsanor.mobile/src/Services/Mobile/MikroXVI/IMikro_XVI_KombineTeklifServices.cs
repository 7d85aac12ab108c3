/*
 * Service contract for verilen teklif documents. It saves a TeklifOzet, lists TeklifOperasyonlari,
 * and fetches a report PDF URL by evrak seri and sıra. Onay and kapat come in pairs: the row-level
 * method takes a guid, and the document-level method takes evrakseri, evraksira and tarih.
 * TeklifToSiparisAsync alone switches to firmaGuid, email and mikroDb addressing.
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
    /// Default values on an interface method apply when it is called through the interface type.
    /// With ilkTarih 01.01.1900, sonTarih 31.12.2099, teklifDurumu 0 and an empty cariKodu, a
    /// caller can omit all four filters and pass that wide span.
    /// </summary>
    public interface IMikro_XVI_KombineTeklifServices : IBaseService
    {
        // KOMBINE TEKLIF
        Task<BaseResponse<bool>> PostMikroVerilenTeklifSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, TeklifOzet teklif);
        // TEKLIF OPERASYONLARI
        Task<BaseResponse<IList<TeklifOperasyonlari>>> GetTeklifOperasyonlariListAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string ilkTarih = "01.01.1900", string sonTarih = "31.12.2099", byte teklifDurumu = 0, string cariKodu = "");
        // FORM PDF URL
        Task<BaseResponse<string>> GetReportPdfUrlAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakSeri, int evrakSira);
        // SATIRLARI ONAYLA
        Task<BaseResponse<bool>> GetVerilenTeklifOnaySatirAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string guid);
        // EVRAK ONAY
        Task<BaseResponse<bool>> GetVerilenTeklifOnayEvrakAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih);
        // SATIRLARI KAPAT
        Task<BaseResponse<bool>> GetVerilenTeklifSatirKapatAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string guid);
        // EVRAK KAPAT
        Task<BaseResponse<bool>> GetVerilenTeklifEvrakKapatAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih);
        // TEKLIF TO SIPARIS
        Task<BaseResponse<bool>> TeklifToSiparisAsync(PriorityType priorityType, System.Guid firmaGuid, string email, string mikroDb, TeklifToSiparis tektosip);
    }
}
