/*
 * Refit contract for order calls in a Mikro database. It saves received orders with server
 * credentials in the path and given orders addressed by company guid, lists order sheets and the
 * approval list, and approves or closes received orders. Approval and closing work either on one
 * line picked by guid or on a whole document picked by evrakseri, evraksira and tarih. Both save
 * calls return only a boolean.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    /// <summary>
    /// The order-sheet list filters by cariKodu, a date range and a siparisdurum byte, and the
    /// approval list filters by date range alone, all in the query string.
    /// </summary>
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_SiparisEndPoint
    {
        // ALINAN SIPARIS KAYDET
        [Post("/api/Mikro_XVI_Siparis/savesiparis/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> PostMikroSiparisSaveAsync(string server, string db, string user, string psw, string email, [Body] Siparisler siparis);
        // VERILEN SIPARIS KAYDET
        [Post("/api/Mikro_XVI_Siparis/saveverilensiparis/{firmaGuid}/{email}/{mikroDb}")]
        Task<BaseResponse<bool>> SaveVerilenSiparisAsync(Guid firmaGuid, string email, string mikroDb, [Body] VerilenSiparisler siparis);
        // CARI SIPARIS FOYU (cariKodu, ilkTarih, sonTarih, siparisdurum sorgu dizgisinde)
        [Get("/api/Mikro_XVI_Siparis/carisiparisfoyu/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<List<CariSiparisFoyu>>> GetCariSiparisFoyuListAsync(string server, string db, string user, string psw, string email, string cariKodu, string ilkTarih, string sonTarih, byte siparisdurum);
        // ALINAN SIPARIS ONAY LISTESI
        [Get("/api/Mikro_XVI_Siparis/alinansiparisonay/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<List<AlinanSiparisOnay>>> GetAlinanSiparisOnayListAsync(string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih);
        /// <summary>
        /// Line-level approval; this and the next three calls change state yet are GETs, so each
        /// selector travels in the query string.
        /// </summary>
        [Get("/api/Mikro_XVI_Siparis/onaysatir/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> GetAlinanSiparisOnaySatirAsync(string server, string db, string user, string psw, string email, string guid);
        /// <summary>
        /// Whole-document approval: the series, sequence number and tarih replace the line guid as
        /// the selector.
        /// </summary>
        [Get("/api/Mikro_XVI_Siparis/onayevrak/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> GetAlinanSiparisOnayEvrakAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih);
        /// <summary>
        /// Closing uses the same line and document selectors as approval and likewise returns a
        /// boolean result.
        /// </summary>
        [Get("/api/Mikro_XVI_Siparis/satirkapat/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> GetAlinanSiparisSatirKapatAsync(string server, string db, string user, string psw, string email, string guid);
        [Get("/api/Mikro_XVI_Siparis/evrakkapat/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> GetAlinanSiparisEvrakKapatAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih);
    }
}
