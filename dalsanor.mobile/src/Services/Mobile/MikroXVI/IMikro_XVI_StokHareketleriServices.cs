/*
 * Service contract with the same seven saves as IMikro_XVI_StokHareketleriEndPoint, by the same
 * names and parameters, each with a leading PriorityType and a BaseResponse<bool> result. Four
 * saves share StokHareketleriOzet, and the depo sevk save takes DepolarArasiStokSevkOzet. The two
 * order-based saves take SiparisToIrssaliyeOrFatura with a company Guid in place of server
 * credentials.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using dalsanor.mobile.Models.Mobil.Base;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    /// <summary>
    /// The member order here differs from the endpoint, which lists fatura before alış irsaliye, so
    /// match members by name rather than by position.
    /// </summary>
    public interface IMikro_XVI_StokHareketleriServices : IBaseService
    {
        // IRSALIYE
        Task<BaseResponse<bool>> PostMikroIrsaliyeSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, StokHareketleriOzet stokhareket);
        // ALINAN İRSALİYE
        Task<BaseResponse<bool>> PostMikroAlisIrsaliyeSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, StokHareketleriOzet stokhareket);
        // FATURA
        Task<BaseResponse<bool>> PostMikroFaturaSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, StokHareketleriOzet stokhareket);
        // ALINAN FATURA
        Task<BaseResponse<bool>> PostMikroAlisFaturaSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, StokHareketleriOzet stokhareket);
        // DEPOLAR ARASI İRSALİYE
        Task<BaseResponse<bool>> PostMikroDepoSevkSaveAsync(PriorityType priorityType, string server, string db, string user, string psw, string email, DepolarArasiStokSevkOzet stokhareket);
        // ALINAN SİPARİŞLERE GORE İRSALİYE
        Task<BaseResponse<bool>> SaveAlinanSiparisToIrsaliyeAsync(PriorityType priorityType, System.Guid firmaGuid, string email, string mikroDb, SiparisToIrssaliyeOrFatura item);
        // ALINAN SİPARİŞLERE GORE FATURA
        Task<BaseResponse<bool>> SaveAlinanSiparisToFaturaAsync(PriorityType priorityType, System.Guid firmaGuid, string email, string mikroDb, SiparisToIrssaliyeOrFatura item);
    }
}
