/*
 * Refit contract that fetches a current account's point status; carikodu has no path placeholder,
 * so it travels as a query parameter beside the path-bound connection details and email.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil;
using Refit;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_CariHesapPuanEndPoint
    {
        // CARI PUAN DURUMU
        [Get("/api/Mikro_XVI_CariHesapPuan/puan/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<CariHesapPuan>> GetCariHesapPuan(string server, string db, string user, string psw, string email, string carikodu);
    }
}
