/*
 * Refit contract for current-account movement calls against a Mikro database, where every call
 * puts server, database, user and password into path segments and gets its result inside a
 * BaseResponse. The tahsilat/tediye save posts a CariHesapHareketlerOzet as its JSON body and
 * receives one back. The account sheet, invoice list and free-product invoice list filter by
 * cariKodu and an ilkTarih to sonTarih range sent as query strings, the two invoice lists adding
 * faturatipi and harekettipi. Invoice detail and delivery approval pick one invoice by a guid
 * string in the query.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    /// <summary>
    /// The Content-Type header set on the interface is sent with every method, including the GETs
    /// and the approval POST that carries no body.
    /// </summary>
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_CariHareketleriEndPoint
    {
        // TAHSILAT / TEDIYE
        [Post("/api/Mikro_XVI_CariHareketleri/savetahsilattediye/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<CariHesapHareketlerOzet>> PostMikroTahsilatTediyeSaveAsync(string server, string db, string user, string psw, string email, [Body] CariHesapHareketlerOzet carihar);
        // CARI HESAP FOYU (cariKodu, ilkTarih, sonTarih sorgu dizgisinde)
        [Get("/api/Mikro_XVI_CariHareketleri/carifoyu/{server}/{db}/{user}/{psw}")]
        Task<BaseResponse<List<CariHareketFoyuBase>>> GetCariHesapFoyuBaseListAsync(string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih);
        // FATURA LISTESI
        [Get("/api/Mikro_XVI_CariHareketleri/faturalistesi/{server}/{db}/{user}/{psw}")]
        Task<BaseResponse<List<FaturaListesi>>> GetFaturaListesiAsync(string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi);
        // BEDELSIZ URUN FATURALARI
        [Get("/api/Mikro_XVI_CariHareketleri/bedelsizfaturalar/{server}/{db}/{user}/{psw}")]
        Task<BaseResponse<List<FaturaListesi>>> GetFreeProductInvoiceListAsync(string server, string db, string user, string psw, string cariKodu, string ilkTarih, string sonTarih, int faturatipi, int harekettipi);
        // FATURA DETAYI
        [Get("/api/Mikro_XVI_CariHareketleri/faturadetay/{server}/{db}/{user}/{psw}")]
        Task<BaseResponse<List<FaturaDetayListesi>>> GetFaturaDetayListAsync(string server, string db, string user, string psw, string guid);
        // FATURA TESLIM ONAYI
        [Post("/api/Mikro_XVI_CariHareketleri/faturaonay/{server}/{db}/{user}/{psw}")]
        Task<BaseResponse<FaturaListesi>> UpdateCariHarFaturaOnayAsync(string server, string db, string user, string psw, string guid);
    }
}
