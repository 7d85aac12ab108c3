/*
 * Declares a Refit client whose seven POST methods send stock movement documents to the API:
 * irsaliye and fatura saves, alış irsaliye and alış fatura saves, a depolar arası sevk save, and
 * two saves that build an irsaliye or fatura from alınan siparişler. Refit generates the
 * implementation. Each method argument fills the route placeholder of the same name, and the
 * [Body] argument is serialized into the request body. The first five routes carry server, db,
 * user, psw and email as path segments. The two order-based routes name their target by firmaGuid,
 * email and mikroDb instead. Every call returns a BaseResponse<bool>.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using Refit;
using System;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    /// <summary>
    /// A Headers attribute on the interface applies to every method declared in it, so each request
    /// here carries the same Content-Type header without per-method attributes.
    /// </summary>
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_StokHareketleriEndPoint
    {
        // IRSALIYE
        [Post("/api/Mikro_XVI_StokHareket/saveirsaliye/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> PostMikroIrsaliyeSaveAsync(string server, string db, string user, string psw, string email, [Body] StokHareketleriOzet stokhareket);
        // FATURA
        [Post("/api/Mikro_XVI_StokHareket/savefatura/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> PostMikroFaturaSaveAsync(string server, string db, string user, string psw, string email, [Body] StokHareketleriOzet stokhareket);
        // ALIS_IRSALIYE
        [Post("/api/Mikro_XVI_StokHareket/savealisirsaliye/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> PostMikroAlisIrsaliyeSaveAsync(string server, string db, string user, string psw, string email, [Body] StokHareketleriOzet stokhareket);
        // ALİS_FATURA
        [Post("/api/Mikro_XVI_StokHareket/savealisfatura/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> PostMikroAlisFaturaSaveAsync(string server, string db, string user, string psw, string email, [Body] StokHareketleriOzet stokhareket);
        // DEPOLAR ARASI SEVK İRSALİYE
        [Post("/api/Mikro_XVI_StokHareket/savedepolararasisevk/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> PostMikroDepoSevkSaveAsync(string server, string db, string user, string psw, string email, [Body] DepolarArasiStokSevkOzet stokhareket);
        // ALINAN SİPARİŞLERE GORE İRSALİYE
        [Post("/api/Mikro_XVI_StokHareket/savesiptosatirs/{firmaGuid}/{email}/{mikroDb}")]
        Task<BaseResponse<bool>> SaveAlinanSiparisToIrsaliyeAsync(Guid firmaGuid, string email, string mikroDb, [Body] SiparisToIrssaliyeOrFatura item);
        // ALINAN SİPARİŞLERE GORE FATURA
        [Post("/api/Mikro_XVI_StokHareket/savesiptosatfat/{firmaGuid}/{email}/{mikroDb}")]
        Task<BaseResponse<bool>> SaveAlinanSiparisToFaturaAsync(Guid firmaGuid, string email, string mikroDb, [Body] SiparisToIrssaliyeOrFatura item);
    }
}
