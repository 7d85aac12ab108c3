/*
 * Refit contract for the mobile language list used by all pages; Refit issues the GET and unwraps
 * the JSON reply into a BaseResponse holding the languages.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.ErpSupports
{
    [Headers("Content-Type : application/json")]
    public interface IMobilErpSupportsEndPoint
    {
        // DIL LISTESI (TUM SAYFALAR)
        [Get("/api/ErpSupports/MobilLanguage/languages")]
        Task<BaseResponse<IList<MobilLanguage>>> GetMobilLanguage();
    }
}
