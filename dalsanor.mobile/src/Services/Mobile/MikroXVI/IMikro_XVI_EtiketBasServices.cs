/*
 * Service contract that saves a StokEtiketBasimOzet. It addresses the target by company Guid,
 * email and mikroDb rather than server credentials, and returns a bool result.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using System;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.MikroXVI
{
    public interface IMikro_XVI_EtiketBasServices : IBaseService
    {
        // STOK ETİKET BASIM
        Task<BaseResponse<bool>> SaveAsync(PriorityType priorityType, Guid firmaGuid, string email, string mikroDb, StokEtiketBasimOzet etiket);
    }
}
