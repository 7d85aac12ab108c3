/*
 * Refit contract for offers given in a Mikro database: saving a TeklifOzet, listing offer
 * operations, fetching a report file name, approving or closing offers, and turning an offer into
 * an order by company guid. Approval and closing each come in two grains, a single line chosen by
 * its guid or a whole document chosen by evrakseri, evraksira and tarih, all sent as query
 * parameters. Every call returns its result inside a BaseResponse.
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
    /// The save and the offer-to-order call are the only POSTs with a JSON body; all other calls
    /// pass their filters and selectors in the query string.
    /// </summary>
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_KombineTeklifEndPoint
    {
        // VERILEN TEKLIF KAYDET
        [Post("/api/Mikro_XVI_KombineTeklif/saveteklif/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> PostMikroVerilenTeklifSaveAsync(string server, string db, string user, string psw, string email, [Body] TeklifOzet teklif);
        // TEKLIF OPERASYONLARI (ilkTarih, sonTarih, teklifDurumu, cariKodu sorgu dizgisinde)
        [Get("/api/Mikro_XVI_KombineTeklif/teklifoperasyonlari/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<IList<TeklifOperasyonlari>>> GetTeklifOperasyonlariListAsync(string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih, byte teklifDurumu, string cariKodu);
        // TEKLIF PDF DOSYA ADI (BaseEndPoint + "/Report/" + ad)
        [Get("/api/Mikro_XVI_KombineTeklif/reportpdf/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<string>> GetReportPdfUrlAsync(string server, string db, string user, string psw, string email, string evrakSeri, int evrakSira);
        /// <summary>
        /// Though they change server state, the four approval and close calls are GETs, so Refit
        /// sends them with no body and each selector in the query string.
        /// </summary>
        [Get("/api/Mikro_XVI_KombineTeklif/onaysatir/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> GetVerilenTeklifOnaySatirAsync(string server, string db, string user, string psw, string email, string guid);
        /// <summary>
        /// Document-level approval: the series and sequence number together with tarih take the
        /// place of the single line guid.
        /// </summary>
        [Get("/api/Mikro_XVI_KombineTeklif/onayevrak/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> GetVerilenTeklifOnayEvrakAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih);
        /// <summary>
        /// Closing mirrors approval with the same line and document parameter shapes, and each call
        /// returns only a boolean.
        /// </summary>
        [Get("/api/Mikro_XVI_KombineTeklif/satirkapat/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> GetVerilenTeklifSatirKapatAsync(string server, string db, string user, string psw, string email, string guid);
        [Get("/api/Mikro_XVI_KombineTeklif/evrakkapat/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> GetVerilenTeklifEvrakKapatAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih);
        // TEKLIFTEN SIPARIS
        [Post("/api/Mikro_XVI_KombineTeklif/tekliftosiparis/{firmaGuid}/{email}/{mikroDb}")]
        Task<BaseResponse<bool>> TeklifToSiparisAsync(Guid firmaGuid, string email, string mikroDb, [Body] TeklifToSiparis tektosip);
    }
}
