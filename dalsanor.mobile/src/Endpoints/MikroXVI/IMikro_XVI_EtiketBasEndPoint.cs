/*
 * Refit contract that posts a StokEtiketBasimOzet as JSON, naming the company by firmaGuid and
 * mikroDb in the path instead of server credentials, and gets a boolean result.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using Refit;
using System;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_EtiketBasEndPoint
    {
        // ETIKET BASIM KAYDET
        [Post("/api/Mikro_XVI_EtiketBas/save/{firmaGuid}/{email}/{mikroDb}")]
        Task<BaseResponse<bool>> Save(Guid firmaGuid, string email, string mikroDb, [Body] StokEtiketBasimOzet etiket);
    }
}
