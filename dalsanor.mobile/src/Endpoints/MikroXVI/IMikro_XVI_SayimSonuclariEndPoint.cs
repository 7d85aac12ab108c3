/*
 * Refit contract that posts a DepoSayimSonuclari as the JSON body, with connection details and
 * email in the path, and gets a DepoSayimSonuclari back in the BaseResponse rather than a bare
 * flag.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using Refit;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_SayimSonuclariEndPoint
    {
        // DEPO SAYIM SONUCLARI KAYDET
        [Post("/api/Mikro_XVI_SayimSonuclari/savesayim/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<DepoSayimSonuclari>> PostMikroSayimSonuclariSaveAsync(string server, string db, string user, string psw, string email, [Body] DepoSayimSonuclari sayim);
    }
}
