/*
 * Refit contract that posts a CariHesapAndAdress, the account and its address together, as one
 * JSON body; the BaseResponse carries only a boolean result from the server.
 */
using dalsanor.architecture.Models.Response;
using dalsanor.mobile.Models.Mobil.Base;
using Refit;
using System.Threading.Tasks;

namespace dalsanor.mobile.Endpoints.MikroXVI
{
    [Headers("Content-Type : application/json")]
    public interface IMikro_XVI_CariHesaplarEndPoint
    {
        // CARI HESAP VE ADRES KAYDET
        [Post("/api/Mikro_XVI_CariHesaplar/savecari/{server}/{db}/{user}/{psw}/{email}")]
        Task<BaseResponse<bool>> SaveCariHesapEndPoint(string server, string db, string user, string psw, string email, [Body] CariHesapAndAdress cari);
    }
}
