/*
 * Service contract that looks up one MobilKullanicilarBase from an email, password, mikrodb and
 * vkn, returning it inside BaseResponse with PriorityType as the leading argument.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil.Base;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.ErpSupports
{
    public interface IMobilKullanicilarBaseServices : IBaseService
    {
        Task<BaseResponse<MobilKullanicilarBase>> GetMobilKullaniciBaseAsync(PriorityType priorityType, string email, string password, string mikrodb, string vkn);
    }
}
