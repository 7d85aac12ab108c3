/*
 * Refit client with one POST that sends an UretimHareketleri body to a route built from server,
 * db, user, psw and email, and gets that same model type back in BaseResponse.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using Refit;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_UretimHarEndPoint
    {
        // URETIM İRSALİYE
        [Post("/api/Mikro_XVI_UretimHar/saveurt/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<UretimHareketleri>> PostMikroUretimHarSaveAsync(string server, string db, string user, string psw, string email, [Body] UretimHareketleri urt);
    }
}
