/*
 * Service contract, extending IBaseService, that takes a PriorityType and returns the
 * MobilLanguage entries as an IList wrapped in BaseResponse.
 */
using dalsanor.architecture.Models.Common;
using dalsanor.architecture.Models.Response;
using dalsanor.architecture.Services;
using dalsanor.mobile.Models.Mobil;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Services.Mobile.ErpSupports
{
    public interface IMobilErpSupportsServices : IBaseService
    {
        Task<BaseResponse<IList<MobilLanguage>>> GetMobilLanguageAsync(PriorityType priorityType);
    }
}
